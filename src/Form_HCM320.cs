/*
 * Shows and edits the settings of a Modbus TCP device with sixteen analog inputs and four holding
 * registers. Form_HCM320_Load sizes the shared buffers in mModbusReqReg and starts a repeating
 * timer that calls SocketOne_TimerTask. displayForm_UI takes a one-letter mode and, through
 * Invoke, runs the matching UI step on the form's thread: 'I' shows inputBuf, 'H' shows
 * holdingBuf, 'P' decodes sParamentRegs into the settings controls, and 'x' or '2' set the connect
 * button. SocketSendMsg writes frames to ModbusSocketOne and, when a send throws, clears
 * SocketOneState and resets that button.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Timers;


namespace MODBUS_Tool
{
    public partial class Form_HCM320 : Form
    {
        /// <summary>
        /// Built once in Form_HCM320_Load with the tag "MD00", 9600 and 8; no other method here
        /// reads it.
        /// </summary>
        private ComDeviceEnty mComDeviceEnty;

        #region 结构体定义
        #region 服务器

        private const int C_MAXHOLDING_NUM = 11;
        private const int C4AIO_MAXHOLDING_NUM = 9;
        private const int C_PARAMENT_ORG = 0x00;

        /// <summary>
        /// Slot indexes into sParamentRegs. Trust how parament_UI_set uses them, not their names:
        /// slot 1 holds the input modes for channels 0 to 7, slot 7 holds those for channels 8 to
        /// 15, and slot 10 holds the low word of the device IP. The literals 9 and 17 to 20 are
        /// used there for the other address words.
        /// </summary>
        private const int C_POS_SCAN_LVCYCLE = 0;
        private const int C_POS_CAN_LVCOUNT = 1;
        private const int C_POS_SLAVE_ADDR = 2;
        private const int C_POS_COM2PARA_VALUE = 3;
        private const int C_POS_MSGFINISH_TIME = 4;
        private const int C_POS_DISCCHK_MODE = 5;
        private const int C_POS_DA0OUT_VALUE = 6;
        private const int C_POS_SCANAD_CYCLE = 7;
        private const int C_POS_BUSERR_MODE = 8;
        private const int C_POS_CHANNEL_CMD = 9;
        private const int C_POS_ADS1110_MODE = 10;
        private const int C_POS_SAVECMD = 11;
        #endregion
        #region 定时器设置

        /// <summary>
        /// The socket that SocketSendMsg writes to. SocketSendMsg closes it when Send throws, and
        /// after that it is only written again once SocketOneState is true.
        /// </summary>
        Socket ModbusSocketOne;
        /// <summary>
        /// Created in Form_HCM320_Load with the C_TIMER_THR interval and AutoReset on. Its Elapsed
        /// handler therefore runs again and again on a thread-pool thread, so that handler cannot
        /// touch controls directly.
        /// </summary>
        System.Timers.Timer vTimerOne;
        #endregion

        #endregion

        #region 控件
        private System.Windows.Forms.GroupBox groupBox_cfgETH;
        private System.Windows.Forms.CheckBox checkBox_SetJZ;
        private System.Windows.Forms.GroupBox gpBox_EthSet;
        private System.Windows.Forms.TextBox tb_ScanTimer1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button button_SetDeviceId;
        private System.Windows.Forms.TextBox tb_Addr1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox tb_hold1;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox tb_input1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tb_Dsic1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tb_Coil1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Button bt_startTCP1;
        private System.Windows.Forms.TextBox tp_port1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tp_IP1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox groupBox_4AIO;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button_zModeiALL;
        private System.Windows.Forms.Button button_zMode03;
        private System.Windows.Forms.Button button_zModevALL;
        private System.Windows.Forms.ComboBox comboBox_zMode03;
        private System.Windows.Forms.Button button_z0MA03;
        private System.Windows.Forms.Button button_z0MA02;
        private System.Windows.Forms.Button button_zMode02;
        private System.Windows.Forms.ComboBox comboBox_zMode02;
        private System.Windows.Forms.Button button_z0MA00;
        private System.Windows.Forms.Button button_z0MA01;
        private System.Windows.Forms.Button button_zMode01;
        private System.Windows.Forms.ComboBox comboBox_zMode01;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_zMode00;
        private System.Windows.Forms.ComboBox comboBox_zMode00;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button_z10V03;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_z00V03;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Button button_z10V02;
        private System.Windows.Forms.TextBox textBox_zAIWN03;
        private System.Windows.Forms.Button button_z00V02;
        private System.Windows.Forms.TextBox textBox_zAIWN00;
        private System.Windows.Forms.Button button_z20MA03;
        private System.Windows.Forms.TextBox textBox_zAIWR00;
        private System.Windows.Forms.Button button_z20MA02;
        private System.Windows.Forms.TextBox textBox_zAIWN01;
        private System.Windows.Forms.Button button_z20MA01;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_z20MA00;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button_z10V00;
        private System.Windows.Forms.TextBox textBox_zAIWR01;
        private System.Windows.Forms.Button button_z10V01;
        private System.Windows.Forms.TextBox textBox_zAIWR03;
        private System.Windows.Forms.Button button_z00V00;
        private System.Windows.Forms.TextBox textBox_zAIWN02;
        private System.Windows.Forms.Button button_z00V01;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_zAIWR02;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_AM08_JZ2;
        private System.Windows.Forms.TextBox textBox_AM08_JZ;
        private System.Windows.Forms.Button button_AM08_JZ01;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_zAQWaddr;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button button_zAQWall;
        private System.Windows.Forms.TextBox textBox_zAQWlen;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button button_zAQW00;
        private System.Windows.Forms.Button button_zAQW01;
        private System.Windows.Forms.TextBox textBox_zAQWW00;
        private System.Windows.Forms.Button button_zAQW02;
        private System.Windows.Forms.TextBox textBox_zAQWW01;
        private System.Windows.Forms.Button button_zAQW03;
        private System.Windows.Forms.TextBox textBox_zAQWR03;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_zAQWW03;
        private System.Windows.Forms.TextBox textBox_zAQWR02;
        private System.Windows.Forms.TextBox textBox_zAQWR00;
        private System.Windows.Forms.TextBox textBox_zAQWW02;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_zAQWR01;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_setIPP;
        private System.Windows.Forms.TextBox textBox_SUBIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_GATEIP;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_setBUADP;
        private System.Windows.Forms.ComboBox setUartStopNumCb;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox setUartCheckNumCb;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox ComoBox_setUartBaud;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox_Version;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button_setADDR;
        private System.Windows.Forms.TextBox textBox_Addr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_setBUSERR;
        private System.Windows.Forms.TextBox textBox_BusErrTime;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox checkBox_BusErrHold;
        private System.Windows.Forms.CheckBox checkBox_BusErrRst;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ComboBox OutputTyp_Box;
        private System.Windows.Forms.Button button_z4MA03;
        private System.Windows.Forms.Button button_z4MA02;
        private System.Windows.Forms.Button button_z4MA00;
        private System.Windows.Forms.Button button_z4MA01;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_zAIWN011;
        private System.Windows.Forms.TextBox textBox_zAIWN08;
        private System.Windows.Forms.TextBox textBox_zAIWR08;
        private System.Windows.Forms.TextBox textBox_zAIWN09;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBox_zAIWR09;
        private System.Windows.Forms.TextBox textBox_zAIWR011;
        private System.Windows.Forms.TextBox textBox_zAIWN010;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox_zAIWR010;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_zAIWN07;
        private System.Windows.Forms.TextBox textBox_zAIWN04;
        private System.Windows.Forms.TextBox textBox_zAIWR04;
        private System.Windows.Forms.TextBox textBox_zAIWN05;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_zAIWR05;
        private System.Windows.Forms.TextBox textBox_zAIWR07;
        private System.Windows.Forms.TextBox textBox_zAIWN06;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_zAIWR06;
        private System.Windows.Forms.Button button_zMode15;
        private System.Windows.Forms.ComboBox comboBox_zMode015;
        private System.Windows.Forms.Button button_zMode14;
        private System.Windows.Forms.ComboBox comboBox_zMode014;
        private System.Windows.Forms.Button button_zMode13;
        private System.Windows.Forms.ComboBox comboBox_zMode013;
        private System.Windows.Forms.Button button_zMode12;
        private System.Windows.Forms.ComboBox comboBox_zMode012;
        private System.Windows.Forms.Button button_zMode11;
        private System.Windows.Forms.ComboBox comboBox_zMode011;
        private System.Windows.Forms.Button button_zMode10;
        private System.Windows.Forms.ComboBox comboBox_zMode010;
        private System.Windows.Forms.Button button_zMode09;
        private System.Windows.Forms.ComboBox comboBox_zMode09;
        private System.Windows.Forms.Button button_zMode08;
        private System.Windows.Forms.ComboBox comboBox_zMode08;
        private System.Windows.Forms.Button button_zMode07;
        private System.Windows.Forms.ComboBox comboBox_zMode07;
        private System.Windows.Forms.Button button_zMode06;
        private System.Windows.Forms.ComboBox comboBox_zMode06;
        private System.Windows.Forms.Button button_zMode05;
        private System.Windows.Forms.ComboBox comboBox_zMode05;
        private System.Windows.Forms.Button button_zMode04;
        private System.Windows.Forms.ComboBox comboBox_zMode04;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_zAIWN015;
        private System.Windows.Forms.TextBox textBox_zAIWN012;
        private System.Windows.Forms.TextBox textBox_zAIWR012;
        private System.Windows.Forms.TextBox textBox_zAIWN013;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_zAIWR013;
        private System.Windows.Forms.TextBox textBox_zAIWR015;
        private System.Windows.Forms.TextBox textBox_zAIWN014;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox_zAIWR014;
        private System.Windows.Forms.Button button_z4MA15;
        private System.Windows.Forms.Button button_z4MA14;
        private System.Windows.Forms.Button button_z4MA12;
        private System.Windows.Forms.Button button_z4MA13;
        private System.Windows.Forms.Button button_z0MA15;
        private System.Windows.Forms.Button button_z0MA14;
        private System.Windows.Forms.Button button_z0MA12;
        private System.Windows.Forms.Button button_z0MA13;
        private System.Windows.Forms.Button button_z10V15;
        private System.Windows.Forms.Button button_z00V15;
        private System.Windows.Forms.Button button_z10V14;
        private System.Windows.Forms.Button button_z00V14;
        private System.Windows.Forms.Button button_z20MA15;
        private System.Windows.Forms.Button button_z20MA14;
        private System.Windows.Forms.Button button_z20MA13;
        private System.Windows.Forms.Button button_z20MA12;
        private System.Windows.Forms.Button button_z10V12;
        private System.Windows.Forms.Button button_z10V13;
        private System.Windows.Forms.Button button_z00V12;
        private System.Windows.Forms.Button button_z00V13;
        private System.Windows.Forms.Button button_z4MA11;
        private System.Windows.Forms.Button button_z4MA10;
        private System.Windows.Forms.Button button_z4MA08;
        private System.Windows.Forms.Button button_z4MA09;
        private System.Windows.Forms.Button button_z0MA11;
        private System.Windows.Forms.Button button_z0MA10;
        private System.Windows.Forms.Button button_z0MA08;
        private System.Windows.Forms.Button button_z0MA09;
        private System.Windows.Forms.Button button_z10V11;
        private System.Windows.Forms.Button button_z00V11;
        private System.Windows.Forms.Button button_z10V10;
        private System.Windows.Forms.Button button_z00V10;
        private System.Windows.Forms.Button button_z20MA11;
        private System.Windows.Forms.Button button_z20MA10;
        private System.Windows.Forms.Button button_z20MA09;
        private System.Windows.Forms.Button button_z20MA08;
        private System.Windows.Forms.Button button_z10V08;
        private System.Windows.Forms.Button button_z10V09;
        private System.Windows.Forms.Button button_z00V08;
        private System.Windows.Forms.Button button_z00V09;
        private System.Windows.Forms.Button button_z4MA07;
        private System.Windows.Forms.Button button_z4MA06;
        private System.Windows.Forms.Button button_z4MA04;
        private System.Windows.Forms.Button button_z4MA05;
        private System.Windows.Forms.Button button_z0MA07;
        private System.Windows.Forms.Button button_z0MA06;
        private System.Windows.Forms.Button button_z0MA04;
        private System.Windows.Forms.Button button_z0MA05;
        private System.Windows.Forms.Button button_z10V07;
        private System.Windows.Forms.Button button_z00V07;
        private System.Windows.Forms.Button button_z10V06;
        private System.Windows.Forms.Button button_z00V06;
        private System.Windows.Forms.Button button_z20MA07;
        private System.Windows.Forms.Button button_z20MA06;
        private System.Windows.Forms.Button button_z20MA05;
        private System.Windows.Forms.Button button_z20MA04;
        private System.Windows.Forms.Button button_z10V04;
        private System.Windows.Forms.Button button_z10V05;
        private System.Windows.Forms.Button button_z00V04;
        private System.Windows.Forms.Button button_z00V05;
        private System.Windows.Forms.Button button_zMode_4_20_ALL;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button button81;
        private System.Windows.Forms.TextBox OutPutJZ_1;
        private System.Windows.Forms.Button button82;
        private System.Windows.Forms.TextBox OutPutJZ_2;
        private System.Windows.Forms.TextBox OutPutJZ_0;
        private System.Windows.Forms.TextBox OutPutJZ_3;
        private System.Windows.Forms.Button button83;
        private System.Windows.Forms.Button button84;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        #endregion

        #region 窗体加载
        private void Form_HCM320_Load(object sender, EventArgs e)
        {
            // The device entry is created before anything else so that it exists by the time the
            // timer starts at the end of this method.
            mComDeviceEnty = new ComDeviceEnty("MD00", null, 9600, 8, null, null);
            // The request slot is set to disabled with zero length before the timer is enabled
            // below, so the first tick already sees these values.
            mUI_SendReqRegs.enable = false;
            mUI_SendReqRegs.reqLen = 0;

            // The calibration button and its group are hidden when the form opens. Only setting
            // Visible again brings them back.
            button_AM08_JZ01.Visible = false;
            groupBox4.Visible = false;

            // Convert.ToInt32 throws FormatException if tb_Addr1 does not hold a whole number. The
            // byte cast is unchecked, so 300 becomes 44 and -1 becomes 255.
            mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);

            // Both the calibration group and the calibration checkbox depend on the same
            // ALL_JZenable() result, which is called once for each.
            groupBox9.Enabled = ALLJZenable.ALL_JZenable();
            checkBox_SetJZ.Enabled = ALLJZenable.ALL_JZenable();

            // These counts match the buffer sizes below and the display methods: sixteen input
            // text pairs and four holding text boxes. There are no coils or discrete inputs.
            mDeviceTypeReg.coilNum = 0;
            mDeviceTypeReg.discNum = 0;
            mDeviceTypeReg.inputRegNum = 16;
            mDeviceTypeReg.holdingRegNum = 4;

            // 建立缓冲（MODBUS数据缓存）
            mModbusReqReg.inputBuf = new short[16];
            // Sixteen input shorts are indexed 0 to 15 in MD4AIO_displayINPUT_Regs and four
            // holding shorts 0 to 3 in MD4AIO_holdingUI_Refresh. A shorter array would throw
            // IndexOutOfRangeException there.
            mModbusReqReg.holdingBuf = new short[4];
            mModbusReqReg.coilBuf = new byte[4];
            mModbusReqReg.dsicBuf = new byte[4];

          
            /*定时器建立*/
            if (vTimerOne == null) vTimerOne = new System.Timers.Timer(C_TIMER_THR);
            // C_TIMER_THR is 500, so SocketOne_TimerTask first runs about 500 ms after Enabled is
            // set and then keeps repeating, because AutoReset is true.
            vTimerOne.Elapsed += new ElapsedEventHandler(SocketOne_TimerTask);
            vTimerOne.AutoReset = true;
            vTimerOne.Enabled = true;
        }


        #endregion
        #region 窗口界面转化

        /// <summary>
        /// Turns a raw count into text with three decimal places, using only integer arithmetic
        /// against valuek. adType 0 scales to 10 V, 1 scales to 20 mA, and any other value,
        /// including -1 when no mode is selected, scales to 4–20 mA. The fraction is truncated, not
        /// rounded. For example, with adType 0 and xValue = valuek/4 for an even valuek: rValue =
        /// 2.5·valuek, so the integer part is 2, the remainder is valuek/2, and 500·valuek/valuek =
        /// 500, giving "2.500V".
        /// </summary>
        private string MD4AIO_makeAD_RealValue(int adType, ushort xValue)
        {
            String cRetBuf;
            ulong rValue;
            ulong aValue, bValue;
            float fValue, bfValue;

            // rValue carries the scaled integer through each branch. fValue is only used for the
            // 4–20 mA floor test.
            rValue = xValue;
            fValue = xValue;
            bfValue = 0f;
            if (adType == 0)
            {
                // The integer part is raw·10/valuek. The remainder times 1000, divided by valuek,
                // gives the three fraction digits.
                rValue *= 10;
                aValue = rValue / valuek;
                bValue = rValue % valuek;
                rValue = bValue * 1000;
                bValue = rValue / valuek;

                // The padding keeps three fraction digits, so a remainder result of 7 prints as
                // ".007" and 45 as ".045".
                if (bValue < 10) cRetBuf = aValue.ToString() + ".00" + bValue.ToString() + "V";
                else if (bValue < 100) cRetBuf = aValue.ToString() + ".0" + bValue.ToString() + "V";
                else cRetBuf = aValue.ToString() + "." + bValue.ToString() + "V";
            }
            else if (adType == 1)
            {
                // This is the same steps as the voltage branch with a span of 20. For example,
                // xValue = valuek/2 gives 10 and "10.000mA".
                rValue *= 20;
                aValue = rValue / valuek;
                bValue = rValue % valuek;
                rValue = bValue * 1000;
                bValue = rValue / valuek;

                if (bValue < 10) cRetBuf = aValue.ToString() + ".00" + bValue.ToString() + "mA";
                else if (bValue < 100) cRetBuf = aValue.ToString() + ".0" + bValue.ToString() + "mA";
                else cRetBuf = aValue.ToString() + "." + bValue.ToString() + "mA";
            }
            else
            {
                // The float estimate is 16·raw/valuek + 4. A raw count of 0 gives exactly 4 and is
                // shown as "0.000mA" instead of "4.000mA", which marks the channel as reading
                // nothing.
                bfValue = fValue * 16 / valuek + 4;
                if (bfValue <= 4)
                {
                    cRetBuf = "0.000mA";
                }
                else
                {
                    // The span is 16 mA, and 4 is added only to the integer part. For example,
                    // xValue = valuek/2 gives 8 + 4 and prints "12.000mA".
                    rValue *= 16;
                    aValue = rValue / valuek;
                    bValue = rValue % valuek;
                    rValue = bValue * 1000;
                    bValue = rValue / valuek;

                    if (bValue < 10) cRetBuf = (aValue + 4).ToString() + ".00" + bValue.ToString() + "mA";
                    else if (bValue < 100) cRetBuf = (aValue + 4).ToString() + ".0" + bValue.ToString() + "mA";
                    else cRetBuf = (aValue + 4).ToString() + "." + bValue.ToString() + "mA";
                }
            }

            return cRetBuf;
        }

        /// <summary>
        /// Fills the sixteen raw and scaled input boxes from inputBuf. It must run on the UI
        /// thread, and displayForm_UI 'I' arranges that. Each short is cast to ushort, so a stored
        /// -1 shows as 65535, not a negative number. The scaling follows each channel's mode combo:
        /// a combo cleared to -1 by parament_UI_set is scaled as 4–20 mA.
        /// </summary>
        private void MD4AIO_displayINPUT_Regs()
        {
            long vrint;

            vrint = (ushort)mModbusReqReg.inputBuf[0];
            textBox_zAIWN00.Text = vrint.ToString();
            textBox_zAIWR00.Text = MD4AIO_makeAD_RealValue(comboBox_zMode00.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[1];
            textBox_zAIWN01.Text = vrint.ToString();
            textBox_zAIWR01.Text = MD4AIO_makeAD_RealValue(comboBox_zMode01.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[2];
            textBox_zAIWN02.Text = vrint.ToString();
            textBox_zAIWR02.Text = MD4AIO_makeAD_RealValue(comboBox_zMode02.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[3];
            textBox_zAIWN03.Text = vrint.ToString();
            textBox_zAIWR03.Text = MD4AIO_makeAD_RealValue(comboBox_zMode03.SelectedIndex, (ushort)vrint);

            // Channels 4 to 15 follow the same pattern. Text boxes with the suffixes 010 to 015
            // pair with buffer indexes 10 to 15.
            vrint = (ushort)mModbusReqReg.inputBuf[4];
            textBox_zAIWN04.Text = vrint.ToString();
            textBox_zAIWR04.Text = MD4AIO_makeAD_RealValue(comboBox_zMode04.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[5];
            textBox_zAIWN05.Text = vrint.ToString();
            textBox_zAIWR05.Text = MD4AIO_makeAD_RealValue(comboBox_zMode05.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[6];
            textBox_zAIWN06.Text = vrint.ToString();
            textBox_zAIWR06.Text = MD4AIO_makeAD_RealValue(comboBox_zMode06.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[7];
            textBox_zAIWN07.Text = vrint.ToString();
            textBox_zAIWR07.Text = MD4AIO_makeAD_RealValue(comboBox_zMode07.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[8];
            textBox_zAIWN08.Text = vrint.ToString();
            textBox_zAIWR08.Text = MD4AIO_makeAD_RealValue(comboBox_zMode08.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[9];
            textBox_zAIWN09.Text = vrint.ToString();
            textBox_zAIWR09.Text = MD4AIO_makeAD_RealValue(comboBox_zMode09.SelectedIndex, (ushort)vrint);

            vrint = (ushort)mModbusReqReg.inputBuf[10];
            textBox_zAIWN010.Text = vrint.ToString();
            textBox_zAIWR010.Text = MD4AIO_makeAD_RealValue(comboBox_zMode010.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[11];
            textBox_zAIWN011.Text = vrint.ToString();
            textBox_zAIWR011.Text = MD4AIO_makeAD_RealValue(comboBox_zMode011.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[12];          
            textBox_zAIWN012.Text = vrint.ToString();
            textBox_zAIWR012.Text = MD4AIO_makeAD_RealValue(comboBox_zMode012.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[13];
            textBox_zAIWN013.Text = vrint.ToString();
            textBox_zAIWR013.Text = MD4AIO_makeAD_RealValue(comboBox_zMode013.SelectedIndex, (ushort)vrint);

            vrint = (ushort)mModbusReqReg.inputBuf[14];
            textBox_zAIWN014.Text = vrint.ToString();
            textBox_zAIWR014.Text = MD4AIO_makeAD_RealValue(comboBox_zMode014.SelectedIndex, (ushort)vrint);
            vrint = (ushort)mModbusReqReg.inputBuf[15];
            textBox_zAIWN015.Text = vrint.ToString();
            textBox_zAIWR015.Text = MD4AIO_makeAD_RealValue(comboBox_zMode015.SelectedIndex, (ushort)vrint);
        }

        /// <summary>
        /// Shows the four holding registers as unsigned raw counts with no scaling, so 0xFFFF shows
        /// as 65535. Called on the UI thread through displayForm_UI 'H'.
        /// </summary>
        private void MD4AIO_holdingUI_Refresh()
        {
            long vrint = 0;

            vrint = (ushort)mModbusReqReg.holdingBuf[0];
            textBox_zAQWR00.Text = vrint.ToString();
            vrint = (ushort)mModbusReqReg.holdingBuf[1];
            textBox_zAQWR01.Text = vrint.ToString();
            vrint = (ushort)mModbusReqReg.holdingBuf[2];
            textBox_zAQWR02.Text = vrint.ToString();
            vrint = (ushort)mModbusReqReg.holdingBuf[3];
            textBox_zAQWR03.Text = vrint.ToString();
        }

        /// <summary>
        /// Decodes the parameter words in sParamentRegs into the settings controls. Out-of-range
        /// fields either keep the control's old value or clear its selection. sParamentRegs needs
        /// at least 21 entries, because index 20 is read for the subnet mask.
        /// </summary>
        private void parament_UI_set()
        {

            short vRegValue = 0;

            // Only 0 to 255 is shown. A negative or larger word leaves the address box with
            // whatever text it already had.
            vRegValue = (sParamentRegs[C_POS_SLAVE_ADDR]);
            if (vRegValue >= 0 && vRegValue < 256) { textBox_Addr.Text = vRegValue.ToString(); }

            UInt16 vRegValue_1 = 0;


            // Slot 1 packs eight 2-bit mode fields, with channel 0 in the lowest bits. Each step
            // masks two bits and shifts right by 2. For example, 0x0024 gives channel 0 = 0,
            // channel 1 = 1 and channel 2 = 2. A field value of 3 is not a combo index, so that
            // channel's selection is cleared to -1.
            vRegValue_1 = (UInt16)(sParamentRegs[C_POS_CAN_LVCOUNT]);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode00.SelectedIndex = -1;
            else comboBox_zMode00.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode01.SelectedIndex = -1;
            else comboBox_zMode01.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode02.SelectedIndex = -1;
            else comboBox_zMode02.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode03.SelectedIndex = -1;
            else comboBox_zMode03.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode04.SelectedIndex = -1;
            else comboBox_zMode04.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode05.SelectedIndex = -1;
            else comboBox_zMode05.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode06.SelectedIndex = -1;
            else comboBox_zMode06.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode07.SelectedIndex = -1;
            else comboBox_zMode07.SelectedIndex = vRegValue_1 & 0x0003;

            // Slot 7 packs channels 8 to 15 in the same 2-bit layout as slot 1.
            vRegValue_1 = (ushort)(sParamentRegs[C_POS_SCANAD_CYCLE]);
           
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode08.SelectedIndex = -1;
            else comboBox_zMode08.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode09.SelectedIndex = -1;
            else comboBox_zMode09.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode010.SelectedIndex = -1;
            else comboBox_zMode010.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode011.SelectedIndex = -1;
            else comboBox_zMode011.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode012.SelectedIndex = -1;
            else comboBox_zMode012.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode013.SelectedIndex = -1;
            else comboBox_zMode013.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode014.SelectedIndex = -1;
            else comboBox_zMode014.SelectedIndex = vRegValue_1 & 0x0003;
            vRegValue_1 = (UInt16)(vRegValue_1 >> 2);
            if ((vRegValue_1 & 0x0003) > 2) comboBox_zMode015.SelectedIndex = -1;
            else comboBox_zMode015.SelectedIndex = vRegValue_1 & 0x0003;

            // Slot 3 splits into four nibbles: bits 12–15 give the baud index, bits 4–7 the
            // stop-bit index and bits 0–3 the parity index. All four nibbles must pass the range
            // checks, including bits 8–11 being below 2. Otherwise none of the three combos
            // change. For example, 0x3012 sets baud 3, stop 1 and parity 2.
            vRegValue = (sParamentRegs[C_POS_COM2PARA_VALUE]);
            Byte vRegH, vRegL, vRegH1, vRegL1;
            vRegH = (Byte)((vRegValue & 0xF000) >> 12);                 //波特率
            vRegL = (Byte)((vRegValue & 0x0F00) >> 8);
            vRegH1 = (Byte)((vRegValue & 0x00F0) >> 4);
            vRegL1 = (Byte)(vRegValue & 0x000F);
            if ((vRegH < 0x08) && (vRegL < 0x02) && (vRegL1 < 0x03) && (vRegH1 < 0x03))
            {
                ComoBox_setUartBaud.SelectedIndex = vRegH;
                setUartCheckNumCb.SelectedIndex = vRegL1;
                setUartStopNumCb.SelectedIndex = vRegH1;
            }
            // Slot 5 is split high byte first and shown as hex text in the version box by
            // byteArray_HexStrM0.
            vRegValue = (sParamentRegs[C_POS_DISCCHK_MODE]);
            Byte[] tmp_StrV = new byte[2];
            tmp_StrV[0] = (Byte)(vRegValue >> 8);
            tmp_StrV[1] = (Byte)(vRegValue);
            textBox_Version.Text = MY_DataChange.byteArray_HexStrM0(tmp_StrV, 2);

            // Shown as a signed decimal, so words at or above 0x8000 appear negative.
            vRegValue = (sParamentRegs[C_POS_DA0OUT_VALUE]);
            textBox_AM08_JZ.Text = vRegValue.ToString();

            // This reads slot 7 again, the same word that gave the modes for channels 8 to 15.
            // Output type index 1 is chosen only when the whole word is zero; any other bit
            // pattern gives index 0.
            vRegValue_1 = (UInt16)(sParamentRegs[C_POS_SCANAD_CYCLE]);
            if (vRegValue_1 == 0) OutputTyp_Box.SelectedIndex = 1; else OutputTyp_Box.SelectedIndex = 0;

            // Bit 0 picks which of the two bus-error checkboxes is ticked. Exactly one of them
            // ends up checked.
            vRegValue = (sParamentRegs[C_POS_BUSERR_MODE]);
            if ((vRegValue & 0x0001) > 0)
            {
                checkBox_BusErrRst.Checked = true;
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = false;
                checkBox_BusErrHold.Checked = true;
            }
            int vBusErrTime;
            // vRegValue is a short, so when bit 15 is set the shift keeps the sign and vBusErrTime is
            // negative. That falls to the 200 default. For example, 0x0191 (401) means reset, time
            // 200.
            vBusErrTime = vRegValue >> 1;
            if ((vBusErrTime <= 60000) && (vBusErrTime >= 200)) { textBox_BusErrTime.Text = Convert.ToString(vBusErrTime); }
            else
            {
                vBusErrTime = 200;
                textBox_BusErrTime.Text = Convert.ToString(vBusErrTime);
            }

            // Slots 9 and 10 hold the device IP as two words, with the high byte first. The byte
            // cast keeps only the low eight bits, so the sign carried by shifting a negative short
            // does not leak in. For example, a word of 0x1234 gives the octets 18 and 52.
            vRegValue = (sParamentRegs[9]);
            Byte IP1, IP2, IP3, IP4;
            IP1 = (byte)(vRegValue >> 8);
            IP2 = (byte)(vRegValue & 0x00FF);
            vRegValue = (sParamentRegs[C_POS_ADS1110_MODE]);
            IP3 = (byte)(vRegValue >> 8);
            IP4 = (byte)(vRegValue & 0x00FF);
            textBox_IP.Text = IP1.ToString() + '.' + IP2.ToString() + '.' + IP3.ToString() + '.' + IP4.ToString();

            // The gateway address comes from slots 17 and 18, split the same way.
            vRegValue = (sParamentRegs[17]);
            IP1 = (byte)(vRegValue >> 8);
            IP2 = (byte)(vRegValue & 0x00FF);
            vRegValue = (sParamentRegs[18]);
            IP3 = (byte)(vRegValue >> 8);
            IP4 = (byte)(vRegValue & 0x00FF);
            textBox_GATEIP.Text = IP1.ToString() + '.' + IP2.ToString() + '.' + IP3.ToString() + '.' + IP4.ToString();

            // The subnet mask comes from slots 19 and 20, split the same way.
            vRegValue = (sParamentRegs[19]);
            IP1 = (byte)(vRegValue >> 8);
            IP2 = (byte)(vRegValue & 0x00FF);
            vRegValue = (sParamentRegs[20]);
            IP3 = (byte)(vRegValue >> 8);
            IP4 = (byte)(vRegValue & 0x00FF);
            textBox_SUBIP.Text = IP1.ToString() + '.' + IP2.ToString() + '.' + IP3.ToString() + '.' + IP4.ToString();
        }
        #region 界面显示

        /// <summary>
        /// Turns a mode letter into a UI action on the form's thread. Control.Invoke waits until
        /// the action finishes, so the caller blocks, for 'x' until the message box is closed.
        /// Called from the UI thread itself, Invoke runs the delegate directly. 'C', 'D' and any
        /// letter with no case do nothing.
        /// </summary>
        private void displayForm_UI(byte num, char mode, string des)
        {
            switch (mode)
            {
                case 'C':
                    break;
                case 'D':
                    break;
                case 'I':
                    groupBox6.Invoke((MethodInvoker)(() => { MD4AIO_displayINPUT_Regs(); }));
                    break;
                case 'H':
                    groupBox5.Invoke((MethodInvoker)(() => { MD4AIO_holdingUI_Refresh(); }));
                    break;
                case 'P':
                    groupBox8.Invoke((MethodInvoker)(() => { parament_UI_set(); }));
                    break;
                case 'x':
                    groupBox8.Invoke((MethodInvoker)(() =>
                  {
                      // After a failed connection the button is blue and enabled again, so the
                      // user can retry. This is the same state SocketSendMsg restores after a
                      // failed send.
                      bt_startTCP1.BackColor = Color.Blue;
                      bt_startTCP1.Enabled = true;
                      MessageBox.Show("连接失败...！", "错误提示：");
                  }));
                    break;
                case '2':
                    groupBox8.Invoke((MethodInvoker)(() =>
                   {
                       // Mode '2' turns the button red and enabled, the opposite state to the blue
                       // one set on failure.
                       bt_startTCP1.BackColor = Color.Red;
                       bt_startTCP1.Enabled = true;
                   }));
                    break;

                case 'y':
                    // Mode 'y' only shows a message box reporting that the parameters were set. No
                    // controls change.
                    groupBox6.Invoke((MethodInvoker)(() => { MessageBox.Show("参数设置成功！", "错误提示："); }));
                    break;

            }
        }
        #endregion
        #endregion
        #region SOCKET操作
        /// <summary>
        /// Sends at most len bytes of msg. If len is larger than msg, the whole array is sent.
        /// Nothing is sent while SocketOneState is false. Returns false when nothing was sent.
        /// </summary>
        private bool SocketSendMsg(byte[] msg, int len)
        {
            byte[] sendMsg;
            if (msg.Length > len)
            {
                sendMsg = new byte[len];
                // For example, a 260-byte msg with len 12 sends its first 12 bytes. A negative len
                // makes the array allocation throw OverflowException before the state check runs.
                Array.Copy(msg, sendMsg, len);
            }
            else
            {
                sendMsg = new byte[msg.Length];
                Array.Copy(msg, sendMsg, msg.Length);
            }

            // The state check comes after the copy, so a closed socket never reaches Send. After
            // the catch below clears the flag, every call returns false here until SocketOneState
            // is set true again.
            if (SocketOneState == false) return false;
            try
            {
                ModbusSocketOne.Send(sendMsg);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The flag is cleared before Close, so no later call tries Send on the disposed
                // socket.
                SocketOneState = false;
                ModbusSocketOne.Close();

                // After Close, Connected is false, so the button is reset to blue and enabled. This
                // runs on the timer thread, so the change goes to the UI thread without waiting.
                if (!ModbusSocketOne.Connected)
                {
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        bt_startTCP1.Enabled = true;
                    }));
                }
                return false;
            }
            return true;
        }
        #endregion

        #region SOCKET事件处理
        /// <summary>
        /// The timer interval in milliseconds. It is read only when Form_HCM320_Load creates
        /// vTimerOne, so changing it afterwards does not affect a timer that already exists.
        /// </summary>
        static UInt16 C_TIMER_THR = 500;
        #endregion
    }
}
