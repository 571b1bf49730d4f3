/*
 * Monitors and configures a Modbus TCP module with eight coils, eight discrete inputs, eight
 * analog inputs and two analog output registers, and edits its parameter block. Pressing connect
 * opens the socket and starts a background receive thread. A 50 ms timer then runs a poll cycle,
 * and replies decoded on the receive thread reach socketOneMsgUpdate, which fills shared buffers
 * and passes display work to the UI thread. Button handlers never send anything themselves: each
 * leaves one packet in mUI_SendReqRegs for the timer to send ahead of polling. A confirmed
 * parameter write makes the timer read the 21-register parameter block back three times.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    /// <summary>
    /// The window's state is shared by three threads: the UI thread runs the button handlers, the
    /// timer's Elapsed handler runs on a pool thread, and the receive thread runs
    /// socketOneMsgUpdate. SocketOneState, sModbusCmdStep, sReadParament and mUI_SendReqRegs are
    /// the flags they pass between them.
    /// </summary>
    public class MT6_IO8_8AI2AO : Form
    {
        /// <summary>
        /// Timer interval in milliseconds. Every tick count in this class is measured in these 50
        /// ms ticks.
        /// </summary>
        private static ushort C_TIMER_THR = 50;
        /// <summary>
        /// Number of timer ticks the timer waits for an outstanding reply before it gives up, about
        /// 2.5 s at 50 ms per tick.
        /// </summary>
        private static ushort C_MD_OVERTIMER = 50;
        /// <summary>
        /// Size of the parameter block. It is the count of registers ReadAllParamentRegs reads from
        /// address 0, the length of sParamentRegs, and the largest reply case 0x28 accepts.
        /// </summary>
        private static ushort C_PARAMENT_LEN = 21;

        private const int C_MAXHOLDING_NUM = 11;
        private const int C4AIO_MAXHOLDING_NUM = 9;
        private const int C_PARAMENT_ORG = 0;

        /// <summary>
        /// Register indexes in the parameter block. parament_UI_set reads sParamentRegs at these
        /// positions, and several write handlers use the same numbers as write addresses. For
        /// example, parament_UI_set reads the first two IP octets from C_POS_CHANNEL_CMD and the
        /// channel modes from C_POS_CAN_LVCOUNT.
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

        private ComDeviceEnty mComDeviceEnty;
        /// <summary>
        /// Null until the first connect, and the timer checks for that first. Each connect press
        /// replaces it. Disconnect, a failed send, the watchdog and Dispose close it.
        /// </summary>
        Socket ModbusSocketOne;

        /// <summary>
        /// Created in the Load handler with C_TIMER_THR and left running for the life of the form.
        /// Its Elapsed handler is the only code path that calls SocketSendMsg.
        /// </summary>
        System.Timers.Timer vTimerOne;

        private GroupBox groupBox_cfgETH;
        private GroupBox gpBox_EthSet;
        private Button button_SetDeviceId;
        private Button bt_startTCP1;
        private TextBox tb_ScanTimer1;
        private Label label71;
        private TextBox tb_Addr1;
        private Label label64;
        private TextBox tb_hold1;
        private Label label63;
        private TextBox tb_input1;
        private Label label62;
        private TextBox tb_Dsic1;
        private Label label61;
        private TextBox tb_Coil1;
        private Label label68;
        private TextBox tp_port1;
        private Label label49;
        private TextBox tp_IP1;
        private Label label50;
        private GroupBox gpBox_ADC;
        private Button button3;
        private Button button4;
        private GroupBox GroupAz;
        private ComboBox cbBOX_CH8;
        private Button bt_Ch7_Mode;
        private ComboBox cbBOX_CH7;
        private Button bt_Ch6_Mode;
        private ComboBox cbBOX_CH6;
        private Button bt_Ch5_Mode;
        private ComboBox cbBOX_CH5;
        private Button bt_Ch4_Mode;
        private ComboBox cbBOX_CH4;
        private Button bt_Ch3_Mode;
        private ComboBox cbBOX_CH3;
        private Button bt_Ch2_Mode;
        private ComboBox cbBOX_CH2;
        private Button bt_Ch1_Mode;
        private Label label22;
        private ComboBox cbBOX_CH1;
        private Button bt_Ch0_Mode;
        private GroupBox groupBox_AI_N;
        private TextBox textBox_AI07A;
        private Label label21;
        private Label label20;
        private TextBox textBox_AI06A;
        private Label label7;
        private Label label_CH7;
        private TextBox textBox_AI05A;
        private TextBox textBox_AIW0;
        private TextBox textBox_AIW7;
        private TextBox textBox_AI04A;
        private TextBox textBox_AIW1;
        private Label label_CH1;
        private TextBox textBox_AI03A;
        private Label label_CH6;
        private Label label_CH0;
        private TextBox textBox_AI02A;
        private TextBox textBox_AIW6;
        private TextBox textBox_AIW2;
        private TextBox textBox_AI01A;
        private Label label_CH2;
        private TextBox textBox_AI00A;
        private TextBox textBox_AIW3;
        private Label label_CH5;
        private Label label_CH3;
        private TextBox textBox_AIW5;
        private TextBox textBox_AIW4;
        private Label label_CH4;
        private GroupBox groupBox_AI8_C;
        private Label label26;
        private Label label25;
        private Label label24;
        private Button buttonAIW7_Full;
        private Button buttonAIW7_Zero;
        private Button buttonAIW6_Full;
        private Button buttonAIW6_Zero;
        private Button buttonAIW5_Full;
        private Button buttonAIW5_Zero;
        private Button buttonAIW4_Full;
        private Button buttonAIW4_Zero;
        private Button buttonAIW3_Full;
        private Button buttonAIW3_Zero;
        private Button buttonAIW2_Full;
        private Button buttonAIW2_Zero;
        private Button button_7_JZ20ma;
        private Button button_6_JZ20ma;
        private Button button_5_JZ20ma;
        private Button button_4_JZ20ma;
        private Button button_3_JZ20ma;
        private Button button_2_JZ20ma;
        private Button button_1_JZ20ma;
        private Button button_0_JZ20ma;
        private Button buttonAIW0_Full;
        private Button buttonAIW1_Full;
        private Button buttonAIW0_Zero;
        private Button buttonAIW1_Zero;
        private GroupBox groupBox_2AO;
        private Panel panel5;
        private Label label51;
        private TextBox textBox_zAQWaddr;
        private Label label52;
        private Button button_zAQWall;
        private TextBox textBox_zAQWlen;
        private Label label17;
        private Label label18;
        private TextBox textBox_zAQWR01;
        private TextBox textBox_zAQWR00;
        private Label label46;
        private TextBox textBox_zAQWW01;
        private TextBox textBox_zAQWW00;
        private CheckBox checkBox_SetJZ;
        private Button button_zAQW01;
        private Button button_zAQW00;
        private GroupBox groupBox4;
        private Label label27;
        private Button button_AM08_JZ;
        private TextBox textBox_AM08_JZ1;
        private Button button_AM08_JZ2;
        private TextBox textBox_AM08_JZ;
        private Label label44;
        private Button Q1;
        private Button Q2;
        private Button Q3;
        private Button Q4;
        private Button Q5;
        private Button Q6;
        private Button Q7;
        private Button I7;
        private Button I6;
        private Button I5;
        private Button I4;
        private Button I3;
        private Button I2;
        private Button I1;
        private Button I0;
        private Label label1;
        private Label label2;
        private Button Q0;
        private Button All_OutPut;
        private GroupBox groupBox1;
        private Button button_setBUADP;
        private ComboBox setUartStopNumCb;
        private Label label57;
        private ComboBox setUartCheckNumCb;
        private Label label58;
        private ComboBox ComoBox_setUartBaud;
        private Label label59;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private GroupBox groupBox6;
        private TextBox textBox_Version;
        private Label label6;
        private Button button_setADDR;
        private TextBox textBox_Addr;
        private Label label8;
        private GroupBox groupBox5;
        private Button button2;
        private Button button1;
        private Button button_setIPP;
        private TextBox textBox_SUBIP;
        private Label label3;
        private TextBox textBox_IP;
        private Label label4;
        private TextBox textBox_GATEIP;
        private Label label5;
        private GroupBox groupBox7;
        private Label label9;
        private Button button_setBUSERR;
        private TextBox textBox_BusErrTime;
        private Label label45;
        private CheckBox checkBox_BusErrHold;
        private CheckBox checkBox_BusErrRst;
        private Button All_close;
        public MT6_IO8_8AI2AO()
        {
            InitializeComponent();

        }

        /* Data Display On Forms*/
        private void displayForm_UI(byte num, char mode, string des)
        {
            // Callers run on the receive thread or the timer thread, so each case goes through
            // Invoke on a control of this form. Invoke blocks the caller until the UI thread has
            // run the delegate. 'C', 'D', 'I', 'H' and 'P' redraw from the shared buffers; 'x',
            // '2' and 'y' report a failed connection, the first reply and a confirmed parameter
            // write.
            switch (mode)
            {
                case 'C':
                    groupBox2.Invoke(new MethodInvoker(() =>
                    {
                        DIDO_displayCoil_Regs();
                    }));
                    break;
                case 'D':
                    groupBox3.Invoke(new MethodInvoker(() =>
                    {
                        DIDO_displayDisc_Regs();
                    }));
                    break;
                case 'I':
                    gpBox_ADC.Invoke(new MethodInvoker(() =>
                    {
                        MD4AIO_displayINPUT_Regs();
                    }));
                    break;
                case 'H':
                    groupBox_2AO.Invoke(new MethodInvoker(() =>
                    {
                        MD4AIO_holdingUI_Refresh();
                    }));
                    break;
                case 'P':
                    groupBox5.Invoke(new MethodInvoker(() =>
                    {
                        parament_UI_set();
                    }));
                    break;
                /* TCP Connect Fail*/
                case 'x':
                    // 'x' comes from the watchdog after it has dropped the connection. The button
                    // turns blue and is enabled again so that a new connect can be tried.
                    groupBox5.Invoke(new MethodInvoker(() =>
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        bt_startTCP1.Enabled = true;
                        MessageBox.Show("连接失败...！", "错误提示：");
                    }));
                    break;
                /* TCP Connect success*/
                case '2':
                    // '2' is sent once, on the tick after the first reply. A red, enabled button
                    // marks a live connection, and pressing it then disconnects.
                    groupBox5.Invoke(new MethodInvoker(() =>
                    {
                        bt_startTCP1.BackColor = Color.Red;
                        bt_startTCP1.Enabled = true;
                    }));
                    break;
                // 'y' follows a reply to function 0x33, the parameter write used by the
                // configuration buttons.
                case 'y':
                    groupBox6.Invoke(new MethodInvoker(() =>
                    {
                        MessageBox.Show("参数设置成功！", "错误提示：");
                    }));
                    break;
                default:
                    break;
            }
        }
        //AD对应的电压转换
        private String MD4AIO_makeAD_RealValue(int adType, ushort xValue)
        {
            // Turns a raw 12-bit reading into text with three decimals using only integer
            // arithmetic. Full scale valuek (4095) maps to 10 V or 20 mA. Index 0 selects volts;
            // any other index, including -1 for an empty combo box, selects milliamps.
            ulong AD_Real;
            ulong s, l;

            if (adType == 0) //0-10v
            {
                AD_Real = xValue;
                AD_Real *= 10;

                // The integer part is s = x*10/4095 and the remainder is l; the fraction is
                // l*1000/4095, which is always below 1000. Example: 2048 gives 20480/4095 = 5
                // remainder 5, then 5000/4095 = 1, so the text is 5.001V. A reading of 4095 gives
                // 10.000V.
                s = AD_Real / valuek;
                l = AD_Real % valuek;
                AD_Real = l * 1000;
                l = AD_Real / valuek;

                // The three-digit fraction is padded by hand, so a fraction of 1 becomes .001 and
                // 42 becomes .042.
                if (l < 10)
                    return s + ".00" + l + "V";
                else if (l < 100)
                    return s + ".0" + l + "V";
                else
                    return s + "." + l + "V";
            }
            else //0-20ma 4-20ma
            {
                // Same steps with scale 20. Example: 2048 gives 40960/4095 = 10 remainder 10, then
                // 10000/4095 = 2, so the text is 10.002mA. The 4~20ma setting uses the same 0–20
                // scale with no offset.
                AD_Real = xValue;
                AD_Real *= 20;

                s = AD_Real / valuek;
                l = AD_Real % valuek;
                AD_Real = l * 1000;
                l = AD_Real / valuek;

                if (l < 10)
                    return s + ".00" + l + "mA";
                else if (l < 100)
                    return s + ".0" + l + "mA";
                else
                    return s + "." + l + "mA";
            }


        }
        // 刷新线圈显示框
        private void DIDO_displayCoil_Regs()
        {
            // Runs on the UI thread through case 'C' of displayForm_UI. A coil byte counts as on
            // when it is nonzero; on shows as light green and off as the default face colour. It
            // reads exactly eight entries, matching the eight-byte coilBuf created in the Load
            // handler.
            byte sTemp = mModbusReqReg.coilBuf[0];

            if (sTemp == 0)
            {
                Q0.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q0.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[1];
            if (sTemp == 0)
            {
                Q1.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q1.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[2];
            if (sTemp == 0)
            {
                Q2.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q2.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[3];
            if (sTemp == 0)
            {
                Q3.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q3.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[4];
            if (sTemp == 0)
            {
                Q4.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q4.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[5];
            if (sTemp == 0)
            {
                Q5.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q5.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[6];
            if (sTemp == 0)
            {
                Q6.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q6.BackColor = Color.LightGreen;
            }

            sTemp = mModbusReqReg.coilBuf[7];
            if (sTemp == 0)
            {
                Q7.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q7.BackColor = Color.LightGreen;
            }

        }
        //刷新离散量输入显示框
        private void DIDO_displayDisc_Regs()
        {
            // Same scheme for discrete inputs I0–I7 from dsicBuf. groupBox3 is disabled at load,
            // so these buttons only display state.
            byte sTemp = mModbusReqReg.dsicBuf[0];

            if (sTemp == 0)
            {
                I0.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I0.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[1];
            if (sTemp == 0)
            {
                I1.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I1.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[2];
            if (sTemp == 0)
            {
                I2.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I2.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[3];
            if (sTemp == 0)
            {
                I3.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I3.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[4];
            if (sTemp == 0)
            {
                I4.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I4.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[5];
            if (sTemp == 0)
            {
                I5.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I5.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[6];
            if (sTemp == 0)
            {
                I6.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I6.BackColor = Color.LightGreen;
            }
            sTemp = mModbusReqReg.dsicBuf[7];
            if (sTemp == 0)
            {
                I7.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I7.BackColor = Color.LightGreen;
            }

        }
        //刷新输入寄存器显示框
        private void MD4AIO_displayINPUT_Regs()
        {
            // Each inputBuf entry is a signed 16-bit register. The cast to ushort shows it
            // unsigned, so a raw 0xFFFF appears as 65535, not -1. Channel n uses combo box CH(n+1)
            // to choose between volts and milliamps. Only the first eight of the 13 entries are
            // shown.
            long aValue;

            aValue = (ushort)mModbusReqReg.inputBuf[0];
            textBox_AIW0.Text = aValue.ToString();
            textBox_AI00A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH1.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[1];
            textBox_AIW1.Text = aValue.ToString();
            textBox_AI01A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH2.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[2];
            textBox_AIW2.Text = aValue.ToString();
            textBox_AI02A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH3.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[3];
            textBox_AIW3.Text = aValue.ToString();
            textBox_AI03A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH4.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[4];
            textBox_AIW4.Text = aValue.ToString();
            textBox_AI04A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH5.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[5];
            textBox_AIW5.Text = aValue.ToString();
            textBox_AI05A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH6.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[6];
            textBox_AIW6.Text = aValue.ToString();
            textBox_AI06A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH7.SelectedIndex, (ushort)aValue);

            aValue = (ushort)mModbusReqReg.inputBuf[7];
            textBox_AIW7.Text = aValue.ToString();
            textBox_AI07A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH8.SelectedIndex, (ushort)aValue);
        }
        //刷新保持寄存器显示框
        private void MD4AIO_holdingUI_Refresh()
        {
            long aValue;

            // Holding registers 0 and 1 are the two analog outputs. Their values fill the
            // read-only boxes that the write buttons fall back to when the matching write box is
            // empty.
            aValue = (ushort)mModbusReqReg.holdingBuf[0];
            textBox_zAQWR00.Text = aValue.ToString();

            aValue = (ushort)mModbusReqReg.holdingBuf[1];
            textBox_zAQWR01.Text = aValue.ToString();

        }
        //配置显示刷新
        private void parament_UI_set()
        {
            // Fills the configuration controls from sParamentRegs after a parameter read, on the
            // UI thread through case 'P'. A slave address or UART field that fails its check
            // leaves its controls unchanged, while the bus error time is clamped instead.
            short temp;
            byte[] tempByte3 = new byte[3];
            /*******Slave Addr *******/
            temp = sParamentRegs[C_POS_SLAVE_ADDR];
            // Example: a register value of 1 shows 1. A value of 256 or more leaves the address
            // box unchanged.
            if (temp < 256)
            {
                textBox_Addr.Text = temp.ToString();
            }
            /*******Channel Mode Set *******/
            ushort tempChannel;
            // Channel modes are packed two bits per channel, channel 0 in bits 0–1 and channel 7
            // in bits 14–15. A field of 2 selects 4~20ma (combo index 2), any other nonzero field
            // 0~20ma. Example: 0x0008 gives channel 0 voltage and channel 1 4~20ma.
            tempChannel = (ushort)sParamentRegs[C_POS_CAN_LVCOUNT];
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH1.SelectedIndex = 0;
                // sAD_Type keeps one entry per channel: 0 for voltage and 1 for either current
                // range.
                sAD_Type[0] = 0;
            }
            else
            {
                cbBOX_CH1.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[0] = 1;
            }

            // Shifting right by two bits brings the next channel's field into the low two bits.
            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH2.SelectedIndex = 0;
                sAD_Type[1] = 0;
            }
            else
            {
                cbBOX_CH2.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[1] = 1;
            }

            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH3.SelectedIndex = 0;
                sAD_Type[2] = 0;
            }
            else
            {
                cbBOX_CH3.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[2] = 1;
            }

            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH4.SelectedIndex = 0;
                sAD_Type[3] = 0;
            }
            else
            {
                cbBOX_CH4.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[3] = 1;
            }

            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH5.SelectedIndex = 0;
                sAD_Type[4] = 0;
            }
            else
            {
                cbBOX_CH5.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[4] = 1;
            }

            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH6.SelectedIndex = 0;
                sAD_Type[5] = 0;
            }
            else
            {
                cbBOX_CH6.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[5] = 1;
            }

            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH7.SelectedIndex = 0;
                sAD_Type[6] = 0;
            }
            else
            {
                cbBOX_CH7.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[6] = 1;
            }


            tempChannel >>= 2;
            if ((tempChannel & 0x03) == 0)
            {
                cbBOX_CH8.SelectedIndex = 0;
                sAD_Type[7] = 0;
            }
            else
            {
                cbBOX_CH8.SelectedIndex = (tempChannel & 0x03) == 2 ? 2 : 1;
                sAD_Type[7] = 1;
            }
            /*******Uart Config *******/
            temp = sParamentRegs[C_POS_COM2PARA_VALUE];

            byte BaudR, Parity, StopB, CheckB;

            // The UART register packs four nibbles: baud index in bits 12–15, parity in 8–11, stop
            // bits in 4–7 and check in 0–3. temp is a short, so a set top bit sign-extends, but
            // the mask keeps only the nibble.
            BaudR = (byte)((temp >> 12) & 0x0f);

            Parity = (byte)((temp >> 8) & 0x0f);
            StopB = (byte)((temp >> 4) & 0x0f);
            CheckB = (byte)(temp & 0x0f);

            // All four fields must be in range before any combo box changes. The indexes follow
            // the item lists built in InitializeComponent. Example 0x3002: baud index 3 (9600),
            // stop index 0 (1), check index 2 (Even). Parity is checked here but not shown in any
            // control.
            if (BaudR < 8 && Parity < 2 && CheckB < 3 && StopB < 3)
            {
                ComoBox_setUartBaud.SelectedIndex = BaudR;
                setUartCheckNumCb.SelectedIndex = CheckB;
                setUartStopNumCb.SelectedIndex = StopB;
            }


            /*******Read Fireware Version *******/
            temp = sParamentRegs[C_POS_DISCCHK_MODE];
            // The version register's high byte goes first, so the hex text reads in register
            // order.
            byte[] by = new byte[2];

            by[0] = (byte)(temp >> 8);
            by[1] = (byte)(temp & 0xff);
            textBox_Version.Text = MY_DataChange.byteArray_HexStrM0(by, 2);

            /*******Read AQ08 Calibration Factor *******/
            temp = sParamentRegs[C_POS_DA0OUT_VALUE];
            // Shown in the box whose button writes config register 4.
            textBox_AM08_JZ.Text = temp.ToString();

            /*******Read BUS_ERROR_Config *******/
            temp = sParamentRegs[C_POS_BUSERR_MODE];
            // Bit 0 selects the mode: set ticks the reset box, clear ticks the hold box. The time
            // is the rest of the register, bits 1–15.
            if ((temp & 1) > 0)
            {
                checkBox_BusErrRst.Checked = true;
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = false;
                checkBox_BusErrHold.Checked = true;
            }
            int tempb = temp >> 1;
            // Times outside 200–60000 show as 200. Example: register 0x0191 (401) has bit 0 set,
            // so reset is ticked, and 401 >> 1 = 200. A negative short gives a negative time,
            // which also shows as 200.
            if ((tempb > 60000) || (tempb < 200))
            {
                tempb = 200;
            }
            textBox_BusErrTime.Text = Convert.ToString(tempb);

            /*******Read IP *******/
            temp = sParamentRegs[C_POS_CHANNEL_CMD];

            // Each IP register holds two octets, high byte first. Example: registers 9 = 0xC0A8
            // and 10 = 0x010C give 192.168.1.12. Only element 0 of tempByte3 is used.
            tempByte3[0] = (byte)(temp >> 8);
            string sIP_Addr = tempByte3[0].ToString() + ".";

            tempByte3[0] = (byte)(temp & 0xff);
            sIP_Addr += tempByte3[0].ToString() + ".";

            temp = sParamentRegs[C_POS_ADS1110_MODE];

            tempByte3[0] = (byte)(temp >> 8);
            sIP_Addr += tempByte3[0].ToString() + ".";

            tempByte3[0] = (byte)(temp & 0xff);
            sIP_Addr += tempByte3[0].ToString();
            textBox_IP.Text = sIP_Addr;

            /*******Read GateWay *******/
            temp = sParamentRegs[17];

            // The gateway sits in registers 17 and 18, in the same layout as the IP address.
            tempByte3[0] = (byte)(temp >> 8);
            string sGate_Addr = tempByte3[0].ToString() + ".";

            tempByte3[0] = (byte)(temp & 0xff);
            sGate_Addr += tempByte3[0].ToString() + ".";

            temp = sParamentRegs[18];

            tempByte3[0] = (byte)(temp >> 8);
            sGate_Addr += tempByte3[0].ToString() + ".";

            tempByte3[0] = (byte)(temp & 0xff);
            sGate_Addr += tempByte3[0].ToString();
            textBox_GATEIP.Text = sGate_Addr;

            /*******Read SUnNet *******/
            temp = sParamentRegs[19];

            // The subnet mask sits in registers 19 and 20, in the same layout.
            tempByte3[0] = (byte)(temp >> 8);
            string sSubNet_Addr = tempByte3[0].ToString() + ".";

            tempByte3[0] = (byte)(temp & 0xff);
            sSubNet_Addr += tempByte3[0].ToString() + ".";

            temp = sParamentRegs[20];

            tempByte3[0] = (byte)(temp >> 8);
            sSubNet_Addr += tempByte3[0].ToString() + ".";

            tempByte3[0] = (byte)(temp & 0xff);
            sSubNet_Addr += tempByte3[0].ToString();
            textBox_SUBIP.Text = sSubNet_Addr;

        }

        // Socket 发送
        private bool SocketSendMsg(byte[] msg, int len)
        {
            // Sends the first len bytes of msg, or all of msg when it is shorter, as a new array.
            // Every caller passes buf.Length, so the whole packet goes out. It runs on the timer
            // thread.
            byte[] t_msg;

            if (msg.Length > len)
            {
                t_msg = new byte[len];
                Array.Copy(msg, t_msg, len);
            }
            else
            {
                t_msg = new byte[msg.Length];
                Array.Copy(msg, t_msg, msg.Length);
            }

            // Returns false when not connected, and when the send throws, after clearing
            // SocketOneState and closing the socket, which ends the receive loop and stops the
            // timer task from sending. The button is reset on the UI thread.
            if (!SocketOneState)
            {
                return false;
            }

            try
            {
                // No reply is awaited here; any reply arrives on the receive thread and reaches
                // socketOneMsgUpdate through the protocol object's event.
                ModbusSocketOne.Send(t_msg);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                SocketOneState = false;
                ModbusSocketOne.Close();
                // After Close, Connected reports false, so this branch runs. BeginInvoke queues
                // the button reset on the UI thread without waiting for it.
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

        //01: ReadAllCoil
        private bool ReadAllCoil()
        {
            // Function 1 from address 0 for coilNum coils (8). It returns true whether or not the
            // send succeeded.
            int readLen = 0;
            int address = 0;

            readLen = mDeviceTypeReg.coilNum;
            byte[] buf = mModbusTCP_Conn.makeModbusTcp_Packaget(1, address, readLen, null, 0);
            SocketSendMsg(buf, buf.Length);

            return true;
        }

        //02: ReadAllDisc
        private bool ReadAllDisc()
        {
            // Function 2 from address 0 for discNum inputs (8). The reply is handled by case 0x02.
            int readLen = 0;
            int address = 0;

            readLen = mDeviceTypeReg.discNum;
            byte[] buf = mModbusTCP_Conn.makeModbusTcp_Packaget(2, address, readLen, null, 0);
            SocketSendMsg(buf, buf.Length);

            return true;
        }
        //03 保持寄存器
        private bool ReadAllHolding()
        {
            // Function 3 from address 0 for holdingRegNum registers (2). The reply fills
            // holdingBuf in case 0x03.
            int readLen = 0;
            int address = 0;

            readLen = mDeviceTypeReg.holdingRegNum;
            byte[] buf = mModbusTCP_Conn.makeModbusTcp_Packaget(3, address, readLen, null, 0);
            SocketSendMsg(buf, buf.Length);

            return true;
        }

        //04 只读寄存器30001 - 30008
        private bool ReadAllInput()
        {
            // Function 4 from address 0 for inputRegNum registers (8). The reply fills inputBuf in
            // case 0x04.
            int readLen = 0;
            int address = 0;
            byte[] buf;

            readLen = mDeviceTypeReg.inputRegNum;

            buf = mModbusTCP_Conn.makeModbusTcp_Packaget(4, address, readLen, null, readLen);

            SocketSendMsg(buf, buf.Length);

            return true;
        }
        //读参数
        private void ReadAllParamentRegs()
        {
            // Reads C_PARAMENT_LEN (21) registers from C_PARAMENT_ORG (0) with function 40, which
            // is 0x28. The reply is handled by case 0x28 of socketOneMsgUpdate.
            int readLen = 0;
            int address = C_PARAMENT_ORG;

            readLen = C_PARAMENT_LEN;
            byte[] buf = mModbusTCP_Conn.makeModbusTcp_Packaget(40, address, readLen, null, 0);
            SocketSendMsg(buf, buf.Length);
        }

        //receive thread
        private void socketOne_ReceivedCallback()
        {
            // Runs until SocketOneState is cleared, or until a read returns 0 bytes (the module
            // closed the connection). Exceptions, including those from Receive after
            // Close, are printed and the loop checks the flag again. Decoding runs on this thread,
            // so socketOneMsgUpdate is called from here.
            while (SocketOneState)
            {
                try
                {
                    byte[] buf = new byte[1024 * 10];
                    // Each pass uses a fresh 10 KB buffer. Receive blocks until data arrives or
                    // the socket closes; a read of 0 bytes (the module closed it) ends the loop.
                    int len = ModbusSocketOne.Receive(buf);
                    if (len == 0) break;
                    if (len > 0) mModbusTCP_Conn.decodeModbusTcpMsg(buf, len);
                    // Each received chunk is printed to the console as hex after it has been
                    // decoded.
                    Console.WriteLine("第1路连接接收：" + MY_DataChange.byteArray_HexStr(buf, len));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        //readall执行后回调这个函数 线圈 离散 保持寄存器 只读寄存器 参数都会回调
        private void socketOneMsgUpdate(byte cmd, byte[] msg, int len)
        {
            // Runs on the receive thread for each decoded reply. cmd is the function code and msg
            // holds len data bytes. Coil and input replies are copied one byte per point; register
            // replies are copied as big-endian pairs. Every call ends by clearing sModbusCmdStep,
            // whatever cmd is, which releases the timer's wait.
            int i, buflen;

            // sModbusACK_OK goes from 0 to 1 on the first reply of a connection, and the timer
            // then moves it to 2. Later values (2 or 100) are left alone.
            if (sModbusACK_OK == 0)
            {
                sModbusACK_OK = 1;
            }

            switch (cmd)
            {
                case 0x01:
                    /* 判断 长度是否合适*/
                    if (mModbusReqReg.coilBuf.Length < len)
                    {
                        // A reply longer than coilBuf is accepted only when len/8 is 1 or 2
                        // (coilBuf.Length/8 is 1), that is for len 9 to 23. Example: len 16 passes
                        // and its first 8 bytes are kept; len 24 is dropped.
                        int octs1, octs2;
                        octs1 = mModbusReqReg.coilBuf.Length / 8;
                        octs2 = len / 8;

                        if ((octs1 != octs2) && ((octs1 + 1) != octs2))
                        {
                            break;
                        }
                    }

                    // Copies at most coilBuf.Length entries. A shorter reply updates only the
                    // leading coils and leaves the rest as they were.
                    if (len > mModbusReqReg.coilBuf.Length)
                    {
                        buflen = mModbusReqReg.coilBuf.Length;
                    }
                    else
                    {
                        buflen = len;
                    }

                    for (i = 0; i < buflen; i++)
                    {
                        mModbusReqReg.coilBuf[i] = msg[i];
                    }
                    displayForm_UI(0, 'C', null);    //刷新线圈显示框
                    break;
                case 0x02:  /*数字输入 读出来的显示*/
                    // A discrete input reply longer than dsicBuf (8) is dropped whole rather than
                    // trimmed.
                    if (mModbusReqReg.dsicBuf.Length < len)
                    {
                        break;
                    }
                    buflen = len;
                    for (i = 0; i < buflen; i++)
                    {
                        mModbusReqReg.dsicBuf[i] = msg[i];
                    }
                    displayForm_UI(0, 'D', null);   // 刷新离散量输入显示框
                    break;
                case 0x03:
                    // An odd byte count cannot form whole registers and is dropped, as is a reply
                    // of more than holdingBuf.Length (8) registers.
                    if ((len & 1) > 0)
                    {
                        break;
                    }
                    if (mModbusReqReg.holdingBuf.Length < (len >> 1))
                    {
                        break;
                    }

                    buflen = len >> 1;


                    for (i = 0; i < buflen; i++)
                    {
                        int value;

                        // High byte first: bytes 0x01, 0x2C give 300. Values above 0x7FFF wrap to
                        // negative in the short, and the display casts them back to unsigned.
                        value = msg[i * 2];
                        value <<= 8;
                        value += msg[i * 2 + 1];
                        mModbusReqReg.holdingBuf[i] = (short)value;
                    }
                    displayForm_UI(0, 'H', null);   //刷新保持寄存器显示框
                    break;
                case 0x04:
                    if ((len & 1) > 0)
                    {
                        break;
                    }

                    // inputBuf has 13 entries, so up to 26 data bytes are taken, even though eight
                    // channels are polled and shown.
                    if (mModbusReqReg.inputBuf.Length < (len >> 1))
                    {
                        break;
                    }

                    buflen = len >> 1;


                    for (i = 0; i < buflen; i++)
                    {
                        int value;
                        value = msg[i * 2];
                        value <<= 8;
                        value += msg[i * 2 + 1];
                        mModbusReqReg.inputBuf[i] = (short)value;   // 显示8AD
                    }

                    displayForm_UI(0, 'I', null);   // 刷新输入寄存器显示框
                    break;
                case 0x05:
                case 0x0F:
                    // After a coil write the poll cycle restarts at step 0, so the next poll reads
                    // the coils and redraws Q0–Q7.
                    mModbusReqReg.step = 0;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                case 0x06:
                case 0x10:
                    // After a register write the next poll is step 3, the holding read, so the
                    // analog output values refresh first.
                    mModbusReqReg.step = 3;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                case 0x28:
                    if ((len & 1) > 0)
                    {
                        break;
                    }

                    // A reply of more than 21 registers is dropped. A shorter reply fills only the
                    // leading entries of sParamentRegs.
                    if (C_PARAMENT_LEN < (len >> 1))
                    {
                        break;
                    }

                    buflen = len >> 1;

                    for (i = 0; i < buflen; i++)
                    {
                        int value;
                        value = msg[i * 2];
                        value <<= 8;
                        value += msg[i * 2 + 1];
                        sParamentRegs[i] = (short)value;
                    }

                    displayForm_UI(0, 'P', null);   //刷新配置显示框
                    break;
                case 0x33:
                    // The module accepted a parameter write. Setting sReadParament to 3 queues
                    // three parameter reads, so the configuration boxes show what the module now
                    // holds.
                    displayForm_UI(0, 'y', "设置成功！");
                    sReadParament = 3;
                    break;
                default:
                    break;
            }
            sModbusCmdStep = 0;
        }
        //Handle ReadAll Command
        private void SocketOne_TimerTask(Object source, ElapsedEventArgs e)
        {
            // Runs every 50 ms on a pool thread from the Load handler onward; before the first
            // connect the socket is null and it does nothing. The order of checks sets priority:
            // wait for an outstanding reply, then send one queued UI request, then pending
            // parameter reads, then one step of the four-step poll.
            if (ModbusSocketOne == null) return;

            if (ModbusSocketOne.Connected)
            {
                // Connection watchdog. It runs while connected, before any reply has arrived, with
                // the start button disabled. It counts timer ticks, and after more than 200 ticks
                // (about 10 s at 50 ms) it ends the connection and reports failure. The value 100
                // keeps this branch from running again.
                if ((sModbusACK_OK == 0) && (!bt_startTCP1.Enabled))
                {
                    sModbusACK_TimeOver++;
                    if (sModbusACK_TimeOver > 200)
                    {
                        sModbusACK_OK = 100;
                        sModbusACK_TimeOver = 0;
                        // Ended as 断开连接 ends it, before the message, so the receive loop stops.
                        SocketOneState = false;
                        ModbusSocketOne.Shutdown(SocketShutdown.Both);
                        ModbusSocketOne.Close();
                        displayForm_UI(0, 'x', "");
                    }
                }
            }

            // Every path that ends the connection clears SocketOneState, so after that no request
            // or poll is sent, even though the timer keeps ticking.
            if (!SocketOneState)
            {
                return;
            }

            // Turns the first reply into the connected display once; the value 2 stops it from
            // repeating.
            if (sModbusACK_OK == 1)
            {
                sModbusACK_OK = 2;
                displayForm_UI(0, '2', null);
            }
            /*******接收到了数据，则应答完成更改步骤  收到数据置SocketModbusSetp = 0； ******/

            if (sModbusCmdStep == 1)
            {
                // Counts ticks while a reply is outstanding. Below C_MD_OVERTIMER (50 ticks, about
                // 2.5 s) the tick ends here and nothing else is sent. At the limit the wait is
                // dropped and the next tick carries on. A reply clears sModbusCmdStep sooner.
                mModbusReqReg.cntTime++;

                if (mModbusReqReg.cntTime < C_MD_OVERTIMER) return;

                sModbusCmdStep = 0;
            }
            //UI发送标志
            else if (mUI_SendReqRegs.enable && mUI_SendReqRegs.reqLen > 6)
            {
                // A request is sent only when reqLen is above 6. The flag is cleared before the
                // send, so the same request goes out once. The timer is stopped while the packet
                // goes out and started again afterwards, which restarts its interval.
                vTimerOne.Enabled = false;
                mUI_SendReqRegs.enable = false;
                mModbusReqReg.cntTime = 0;
                sModbusCmdStep = 1;
                // One read of the buffer, sent with its own length, so a press on the UI thread
                // meanwhile cannot pair a new buffer with the old length.
                byte[] reqBuf = mUI_SendReqRegs.reqBuf;
                SocketSendMsg(reqBuf, reqBuf.Length);
                vTimerOne.Enabled = true;
            }
            else
            {
                vTimerOne.Enabled = false;
                // sReadParament counts the parameter reads still to do. Each read sets
                // sModbusCmdStep, so the following tick waits for its reply or the timeout.
                if (sReadParament > 0)
                {

                    mModbusReqReg.cntTime = 0;
                    sModbusCmdStep = 1;
                    ReadAllParamentRegs();  //读取参数 读参数起始地址第一个寄存器地址
                    // It is decremented after each send, so with a value of 3 three reads run in a
                    // row, each waiting for its reply or 50 ticks.
                    sReadParament--;
                    vTimerOne.Enabled = true;
                }
                else
                {

                    // One step per tick: coils, discrete inputs, input registers, then holding
                    // registers. Steps 0–2 do not set sModbusCmdStep, so the next tick goes
                    // straight on; step 3 sets it, so a full cycle takes at least four ticks plus
                    // the wait for the holding reply. A count of 0 skips that read but still
                    // advances the step.
                    switch (mModbusReqReg.step)
                    {
                        case 0:
                            if (mDeviceTypeReg.coilNum > 0)
                            {
                                mModbusReqReg.cntTime = 0;
                                ReadAllCoil();
                            }
                            mModbusReqReg.step += 1;
                            break;
                        case 1:
                            if (mDeviceTypeReg.discNum > 0)
                            {
                                mModbusReqReg.cntTime = 0;
                                ReadAllDisc();
                            }
                            mModbusReqReg.step += 1;
                            break;
                        case 2:
                            if (mDeviceTypeReg.inputRegNum > 0)
                            {
                                mModbusReqReg.cntTime = 0;
                                ReadAllInput();
                            }
                            mModbusReqReg.step += 1;
                            break;
                        case 3:
                            if (mDeviceTypeReg.holdingRegNum > 0)
                            {
                                // Only the holding read waits; its reply or the timeout releases
                                // the next tick.
                                sModbusCmdStep = 1;
                                ReadAllHolding();
                            }
                            mModbusReqReg.cntTime = 0;
                            mModbusReqReg.step = 0;
                            break;
                        default:
                            // step is a byte, and any value above 3 is reset to 0.
                            mModbusReqReg.step = 0;
                            break;
                    }
                    vTimerOne.Enabled = true;
                }
            }
        }
        //启动Socket
        private void bt_startTCP1_Click(object sender, EventArgs e)
        {
            // Works as a toggle. With a connected socket, the first part disconnects and returns;
            // otherwise a new socket is made. The button is enabled while connected only after the
            // first reply has turned it red, so a press at that point takes the disconnect path.
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected)
                {
                    // The flag is cleared before Close so that the receive loop and the timer stop
                    // using the socket.
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;

                    if (!ModbusSocketOne.Connected)
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        return;
                    }
                }
            }

            try
            {
                sModbusCmdStep = 0;
                // Non-numeric text throws here and reaches the catch below. The byte cast keeps
                // the low eight bits, so 257 becomes 1.
                mDeviceTypeReg.addr = (Byte)Convert.ToInt32(tb_Addr1.Text);
                sModbusACK_OK = 0;
                mModbusReqReg.cntTime = 0;
                ModbusSocketOne = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // IPAddress.Parse and Convert.ToInt32 throw on malformed text, and the catch
                // reports it as a bad IP or port.
                IPAddress ip = IPAddress.Parse(tp_IP1.Text);
                IPEndPoint point = new IPEndPoint(ip, Convert.ToInt32(tp_port1.Text));
                // Connect blocks the UI thread until it succeeds or throws.
                ModbusSocketOne.Connect(point);

                SocketOneState = true;
                // The receive thread is a background thread, so it does not keep the process alive
                // after the window closes.
                Thread socketReceiveOne = new Thread(new ThreadStart(socketOne_ReceivedCallback));
                socketReceiveOne.IsBackground = true;
                socketReceiveOne.Start();

                if (ModbusSocketOne.Connected)
                {
                    // The button stays disabled and grey until the first reply ('2') or the
                    // watchdog ('x') enables it again.
                    bt_startTCP1.Enabled = false;
                    bt_startTCP1.BackColor = Color.Gray;
                    sModbusACK_TimeOver = 0;

                    // A new protocol object is made for each connection, built with the module
                    // address from tb_Addr1. Its event delivers decoded replies to
                    // socketOneMsgUpdate.
                    mModbusTCP_Conn = new VelnefenModbusLib(mDeviceTypeReg.addr, 0);
                    mModbusTCP_Conn.mMDTCP_EventCallback += new VelnefenModbusLib.MDTCP_EventHandler(socketOneMsgUpdate);
                }

                // Queues three parameter reads, which the timer runs ahead of polling.
                sReadParament = 3;
            }
            catch (Exception)
            {
                // Any failure in parsing, connecting or setup closes the socket and shows one
                // message about the IP or port.
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
                MessageBox.Show("IP或者端口号错误...", "错误提示：");
            }


        }

        private void MT6_IO8_8AI2AO_Load(object sender, EventArgs e)
        {
            mComDeviceEnty = new ComDeviceEnty("MD00", null, 9600, 8, null, null);

            mUI_SendReqRegs.enable = false;
            mUI_SendReqRegs.reqLen = 0;

            // The calibration factor box stays hidden until checkBox_SetJZ is ticked while
            // connected.
            groupBox4.Visible = false;

            // Throws if tb_Addr1 is not a number at load time. The connect handler reads it again
            // before use.
            mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);

            // ALLJZenable decides whether the calibration buttons and the checkBox_SetJZ box can
            // be used.
            groupBox_AI8_C.Enabled = ALLJZenable.ALL_JZenable();
            checkBox_SetJZ.Enabled = ALLJZenable.ALL_JZenable();
            groupBox3.Enabled = false;

            // These counts set how many points each poll asks for. A count of 0 would make the
            // timer skip that read while still stepping through the cycle.
            mDeviceTypeReg.coilNum = 8;
            mDeviceTypeReg.discNum = 8;
            mDeviceTypeReg.inputRegNum = 8;
            mDeviceTypeReg.holdingRegNum = 2;


            // The buffers are sized for what replies may fill, not for the poll counts: inputBuf
            // takes 13 registers and holdingBuf 8, while the polls ask for 8 and 2.
            mModbusReqReg.inputBuf = new Int16[13];
            mModbusReqReg.holdingBuf = new Int16[8];
            mModbusReqReg.coilBuf = new byte[8];
            mModbusReqReg.dsicBuf = new byte[8];

            // Starts the 50 ms timer here, at load. It idles until a socket exists.
            if (vTimerOne == null)
                vTimerOne = new System.Timers.Timer(C_TIMER_THR);

            // Elapsed runs on a thread-pool thread rather than the UI thread, which is why display
            // updates from the timer go through displayForm_UI.
            vTimerOne.Elapsed += new ElapsedEventHandler(SocketOne_TimerTask);
            vTimerOne.AutoReset = true;
            vTimerOne.Enabled = true;
        }

        private void button_SetDeviceId_Click(object sender, EventArgs e)
        {
            // Closes the connection without opening a new one. With no socket, or one that is
            // already closed, it does nothing. Clearing sModbusCmdStep drops any outstanding wait.
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected)
                {
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;

                    if (!ModbusSocketOne.Connected)
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        bt_startTCP1.Enabled = true;
                        return;
                    }
                }
            }
        }

        private void button_setBUADP_Click(object sender, EventArgs e)
        {

            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Builds the UART register in the layout parament_UI_set reads: baud index << 12, a
            // parity nibble that is always 0, stop index << 4, and the check index in the low
            // nibble. Example: 9600 (index 3), 1 stop bit (index 0) and Even (index 2) give
            // 0x3002.
            ushort tempC = 0;

            tempC = (ushort)ComoBox_setUartBaud.SelectedIndex;
            tempC <<= 12;
            int tempBits = 0;
            tempBits <<= 8;
            tempC += (ushort)tempBits;

            tempBits = setUartStopNumCb.SelectedIndex;
            tempBits <<= 4;

            tempC += (ushort)tempBits;


            tempBits = setUartCheckNumCb.SelectedIndex;
            tempC += (ushort)tempBits;


            /*******Send UART Param To Service *******/
            int regNum = 1;
            int addr = C_POS_COM2PARA_VALUE;
            byte[] buf = new byte[2];

            // Sent high byte first as one register at C_POS_COM2PARA_VALUE (3) with function 0x33.
            // The timer sends it on its next free tick.
            buf[0] = (byte)((tempC >> 8) & 0xff);
            buf[1] = (byte)(tempC & 0xff);

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, 1, buf, regNum);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void button_setADDR_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Accepts 1 to 3 characters with a value of 1–255. Text that is not a number parses as
            // 0 and is refused.
            if ((textBox_Addr != null) && ((textBox_Addr.Text.Length < 4) && (textBox_Addr.Text.Length > 0)))
            {


                ushort sAddr;
                UInt16.TryParse(textBox_Addr.Text, out sAddr);
                if (sAddr < 1 || sAddr > 255)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                byte[] buf = new byte[2];

                // The address is sent as a full register with a high byte of 0, at
                // C_POS_SLAVE_ADDR (2).
                buf[0] = (byte)((sAddr >> 8) & 0xff);
                buf[1] = (byte)(sAddr & 0xff);


                /*******Send Slave Addr To Service *******/


                int regNum = 1;
                int addr = C_POS_SLAVE_ADDR;

                // Function 0x33 writes one register. Its reply queues parameter reads, which
                // refresh the address box with the value the module now holds.
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, 1, buf, regNum);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }


        }
        //************** 检查IP Format  start ****************/
        private bool ipString_Chk(string xStr)
        {
            // Checks that the text is a dotted address of four numbers, each from 0 to 255. Null
            // text returns false.
            int k;
            ushort j;

            if (xStr == null)
            {
                return false;
            }

            // Exactly four dot-separated parts are required, so 1.2.3 and 1.2.3.4.5 both fail.
            String[] result = xStr.Split('.');
            if (result.Length != 4)
            {
                return false;
            }

            // An empty part (as in "1..2.3"), a non-numeric part, a negative value or a value over
            // 255 returns false.
            for (k = 0; k < 4; k++)
            {
                if (!UInt16.TryParse(result[k], out j)) return false;
                if (j > 255)
                {
                    return false;
                }
            }

            return true;
        }
        //************** 检查IP Format  end ****************/
        private void button_setIPP_Click(object sender, EventArgs e)
        {

            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if ((textBox_IP != null) && ((textBox_IP.Text.Length > 6)))
            {
                if (!ipString_Chk(textBox_IP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                char[] charSeparators = new char[] { '.' };

                String[] result;

                result = textBox_IP.Text.Split(charSeparators);

                byte[] buf = new byte[4];


                // ipString_Chk has already confirmed four parts of 0–255, so each one converts to
                // a single byte.
                buf[0] = Convert.ToByte(result[0]);
                buf[1] = Convert.ToByte(result[1]);
                buf[2] = Convert.ToByte(result[2]);
                buf[3] = Convert.ToByte(result[3]);

                /*******Send IP To Service *******/
                int regNum = 2;
                // The four octets fill two registers, 9 and 10, with the first octet in the high
                // byte of 9. This matches how parament_UI_set reads them back.
                int addr = 9;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, 2, buf, regNum);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }
        //设置网关
        private void button1_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if ((textBox_GATEIP != null) && ((textBox_GATEIP.Text.Length > 6)))
            {
                if (!ipString_Chk(textBox_GATEIP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                char[] charSeparators = new char[] { '.' };

                String[] result;

                result = textBox_GATEIP.Text.Split(charSeparators);

                byte[] buf = new byte[4];


                buf[0] = Convert.ToByte(result[0]);
                buf[1] = Convert.ToByte(result[1]);
                buf[2] = Convert.ToByte(result[2]);
                buf[3] = Convert.ToByte(result[3]);

                /*******Send IP To Service *******/
                int regNum = 2;
                // The gateway octets go to registers 17 and 18, in the same layout.
                int addr = 17;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, 2, buf, regNum);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }
        //设置子网掩码
        private void button2_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if ((textBox_SUBIP != null) && ((textBox_SUBIP.Text.Length > 6)))
            {
                if (!ipString_Chk(textBox_SUBIP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                char[] charSeparators = new char[] { '.' };

                String[] result;

                result = textBox_SUBIP.Text.Split(charSeparators);

                byte[] buf = new byte[4];


                buf[0] = Convert.ToByte(result[0]);
                buf[1] = Convert.ToByte(result[1]);
                buf[2] = Convert.ToByte(result[2]);
                buf[3] = Convert.ToByte(result[3]);

                /*******Send IP To Service *******/
                int regNum = 2;
                // The subnet octets go to registers 19 and 20. Function 51 is the same 0x33 that
                // the other parameter writes use.
                int addr = 19;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, addr, 2, buf, regNum);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }
        //设置总线错参数
        private void button_setBUSERR_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Text of 0 or 1 characters is rejected, so a single-digit time never gets through.
            // Text that is not a number, or is beyond int, parses as 0, which the clamp below turns
            // into 200.
            if ((textBox_BusErrTime.Text != null) && (textBox_BusErrTime.Text.Length > 1))
            {
                int tempD;

                int.TryParse(textBox_BusErrTime.Text, out tempD);
                // Times outside 200–10000 are sent as 200. The time is shifted left one bit and
                // bit 0 carries the mode, as parament_UI_set decodes it. Example: 500 with reset
                // ticked gives 1000 + 1 = 1001, sent as 0x03, 0xE9.
                if ((tempD > 10000) || (tempD < (200)))
                {
                    tempD = 200;
                }
                tempD <<= 1;
                if (checkBox_BusErrRst.Checked)
                {
                    tempD += 1;
                    checkBox_BusErrHold.Checked = false;
                }

                byte[] buf = new byte[2];

                buf[0] = (byte)((tempD >> 8) & 0xff);
                buf[1] = (byte)(tempD & 0xff);

                /*******Send Config To Service *******/
                int regNum = 1;
                // Written to C_POS_BUSERR_MODE (8) as one register.
                int addr = C_POS_BUSERR_MODE;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, addr, 1, buf, regNum);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }

        }

        //发送配置寄存器值
        private bool WriteCfgCmd(int xAddr, int xValue)
        {
            // Queues a one-register write with function 51 at config address xAddr. Only the low
            // 16 bits of xValue are sent, high byte first. Like the other write handlers it fills
            // the single mUI_SendReqRegs slot, so a second request made before the timer's next
            // free tick replaces the first.
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }
            byte[] buf = new byte[2];

            buf[0] = (byte)((xValue >> 8) & 0xff);
            buf[1] = (byte)(xValue & 0xff);

            /*******Send Config To Service *******/
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, xAddr, 1, buf, 1);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

            return true;
        }
        //校准0点 按钮事件
        private void buttonAIW0_Zero_Click(object sender, EventArgs e)
        {
            // Calibration writes go to config register 0. The high byte is the channel index
            // (0–7). In the low byte, 0x00 is zero for voltage, and 0x40 is zero for current (combo
            // index 1 or 2). 0xFF is the 10V point and 0x80 the 20mA point.
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0;

            // The current-zero code 0x40 is used when channel 0's box shows either current range;
            // otherwise 0x00 is sent.
            if (cbBOX_CH1.SelectedIndex == 1 || cbBOX_CH1.SelectedIndex == 2)
            {
                sCfgVal = 0x40;
            }

            // sKF_Flag holds channel + 1 in its high nibble. A low nibble of 0 marks a zero-point
            // press, and F marks a full-scale press, for both 10V and 20mA.
            sKF_Flag = 0x10;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW1_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 1 has high byte 1, so it sends 0x100 for a voltage zero or 0x140 for a
            // current zero.
            int sCfgVal = 0x100;

            if (cbBOX_CH2.SelectedIndex == 1 || cbBOX_CH2.SelectedIndex == 2)
            {
                sCfgVal = 0x140;
            }

            sKF_Flag = 0x20;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW2_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x200;

            if (cbBOX_CH3.SelectedIndex == 1 || cbBOX_CH3.SelectedIndex == 2)
            {
                sCfgVal = 0x240;
            }

            sKF_Flag = 0x30;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW3_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x300;

            if (cbBOX_CH4.SelectedIndex == 1 || cbBOX_CH4.SelectedIndex == 2)
            {
                sCfgVal = 0x340;
            }

            sKF_Flag = 0x40;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW4_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x400;

            if (cbBOX_CH5.SelectedIndex == 1 || cbBOX_CH5.SelectedIndex == 2)
            {
                sCfgVal = 0x440;
            }

            sKF_Flag = 0x50;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW5_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x500;
            if (cbBOX_CH6.SelectedIndex == 1 || cbBOX_CH6.SelectedIndex == 2)
            {
                sCfgVal = 0x540;
            }

            sKF_Flag = 0x60;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW6_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x600;
            if (cbBOX_CH7.SelectedIndex == 1 || cbBOX_CH7.SelectedIndex == 2)
            {
                sCfgVal = 0x640;
            }

            sKF_Flag = 0x70;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW7_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x700;
            if (cbBOX_CH8.SelectedIndex == 1 || cbBOX_CH8.SelectedIndex == 2)
            {
                sCfgVal = 0x740;
            }

            sKF_Flag = 0x80;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW0_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Full scale for 10V: a low byte of 0xFF with the channel in the high byte, sent
            // whatever the channel's combo box shows.
            int sCfgVal = 0xff;
            sKF_Flag = 0x1F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW1_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x1ff;
            sKF_Flag = 0x2F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW2_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x2ff;
            sKF_Flag = 0x3F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW3_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x3ff;
            sKF_Flag = 0x4F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW4_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x4ff;
            sKF_Flag = 0x5F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW5_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x5ff;
            sKF_Flag = 0x6F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW6_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x6ff;
            sKF_Flag = 0x7F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void buttonAIW7_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int sCfgVal = 0x7ff;
            sKF_Flag = 0x8F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_0_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // The 20mA point: a low byte of 0x80 with the channel in the high byte. Example:
            // channel 3 sends 0x380.
            int sCfgVal = 0x80;
            sKF_Flag = 0x1F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_1_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x180;
            sKF_Flag = 0x2F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_2_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x280;
            sKF_Flag = 0x3F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_3_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x380;
            sKF_Flag = 0x4F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_4_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x480;
            sKF_Flag = 0x5F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_5_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x580;
            sKF_Flag = 0x6F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_6_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x680;
            sKF_Flag = 0x7F;
            WriteCfgCmd(0, sCfgVal);
        }

        private void button_7_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int sCfgVal = 0x780;
            sKF_Flag = 0x8F;
            WriteCfgCmd(0, sCfgVal);
        }
        //通道配置
        private void bt_Ch0_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // The mode is written to config register 1 as (channel << 8) | combo index, here for
            // channel 0. An empty combo box (index -1) sends nothing. Example: channel 3 at 4~20ma
            // sends 0x302.
            if (cbBOX_CH1.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH1.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 1);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH1.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 2);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch1_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Channel 1 sends 0x100, 0x101 or 0x102 for indexes 0, 1 and 2.
            if (cbBOX_CH2.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x100);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH2.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x101);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH2.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x102);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch2_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (cbBOX_CH3.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x200);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH3.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x201);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH3.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x202);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch3_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (cbBOX_CH4.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x300);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH4.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x301);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH4.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x302);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch4_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (cbBOX_CH5.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x400);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH5.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x401);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH5.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x402);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch5_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (cbBOX_CH6.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x500);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH6.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x501);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH6.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x502);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch6_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (cbBOX_CH7.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x600);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH7.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x601);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH7.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x602);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch7_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (cbBOX_CH8.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x700);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH8.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x701);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH8.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x702);
                sSaveFlag = 1;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Writes 0x8888 to config register 1, the register the per-channel mode buttons write.
            WriteCfgCmd(1, 0x8888);

            sSaveFlag = 1;
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Writes 0x6666 to the same config register 1.
            WriteCfgCmd(1, 0x6666);

            sSaveFlag = 1;
        }

        private void button_zAQW00_Click(object sender, EventArgs e)
        {

            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            ushort tempWrite;

            // An empty write box falls back to the value last read into textBox_zAQWR00, so the
            // output is rewritten with its current value. Text that is not a number, or is outside
            // 0–65535, throws from Convert.ToUInt16.
            if ((textBox_zAQWW00 != null) && (textBox_zAQWW00.Text.Length > 0))
            {
                tempWrite = Convert.ToUInt16(textBox_zAQWW00.Text);
            }
            else
            {
                tempWrite = Convert.ToUInt16(textBox_zAQWR00.Text);
            }
            byte[] buf = new byte[2];

            buf[0] = (byte)((tempWrite >> 8) & 0xff);
            buf[1] = (byte)(tempWrite & 0xff);

            /*******Send Config To Service *******/
            int regNum = 1;
            int addr = 0;

            // Function 6 writes holding register 0. Its reply sets the poll step to 3, so the
            // register is read back next.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, addr, 1, buf, regNum);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;


        }

        private void button_zAQW01_Click(object sender, EventArgs e)
        {

            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            ushort tempWrite;

            if ((textBox_zAQWW01 != null) && (textBox_zAQWW01.Text.Length > 0))
            {
                tempWrite = Convert.ToUInt16(textBox_zAQWW01.Text);
            }
            else
            {
                tempWrite = Convert.ToUInt16(textBox_zAQWR01.Text);
            }
            byte[] buf = new byte[2];

            buf[0] = (byte)((tempWrite >> 8) & 0xff);
            buf[1] = (byte)(tempWrite & 0xff);

            /*******Send Config To Service *******/
            int regNum = 1;
            // Same as the first output, but for holding register 1.
            int addr = 1;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, addr, 1, buf, regNum);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

        }

        private void button_AM08_JZ2_Click(object sender, EventArgs e)
        {

            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Only 900–1000 is accepted, and text that is not a number throws from
            // Convert.ToInt32. The factor is written to config register 4.
            if ((textBox_AM08_JZ.Text.Length < 1))
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            int Data = Convert.ToInt32(textBox_AM08_JZ.Text);

            if (Data < 900 || Data > 1000)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            WriteCfgCmd(4, Data);



        }

        private void button_zAQWall_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }


            // The start address and the length must each be 1 to 3 characters. The address must be
            // 0 or 1, and the length at most 2 and at most 2 - address, so address 1 allows length
            // 1 and address 0 allows 2.
            if ((textBox_zAQWaddr != null) && ((textBox_zAQWaddr.Text.Length < 4) && (textBox_zAQWaddr.Text.Length > 0))
                    && (textBox_zAQWlen != null) && ((textBox_zAQWlen.Text.Length < 4) && (textBox_zAQWlen.Text.Length > 0)))
            {

                ushort[] tempSend = new ushort[8];

                ushort address = Convert.ToUInt16(textBox_zAQWaddr.Text);



                ushort sLen = Convert.ToUInt16(textBox_zAQWlen.Text);
                if (address > 1)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                else if (sLen > 2)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                else if (sLen > (2 - address))
                {
                    MessageBox.Show("数据长度超出范围...！", "错误提示：");
                    return;
                }

                // Each output takes its write box, or its read box when the write box is empty, as
                // the single-write buttons do.
                if ((textBox_zAQWW00 != null) && (textBox_zAQWW00.Text.Length > 0))
                {
                    tempSend[0] = Convert.ToUInt16(textBox_zAQWW00.Text);
                }
                else
                    tempSend[0] = Convert.ToUInt16(textBox_zAQWR00.Text);

                if ((textBox_zAQWW01 != null) && (textBox_zAQWW01.Text.Length > 0))
                {
                    tempSend[1] = Convert.ToUInt16(textBox_zAQWW01.Text);
                }
                else
                    tempSend[1] = Convert.ToUInt16(textBox_zAQWR01.Text);

                byte[] buf = new byte[16];

                int ii, k;
                int tempLen = sLen;

                ii = address;
                k = 0;
                // Packs tempLen registers from tempSend[address] onward, high byte first. Example:
                // address 1, length 1 packs only tempSend[1] into buf[0..1]. buf has 16 bytes, and
                // the register count passed on is tempLen.
                for (int i = 0; i < tempLen; i++)
                {
                    buf[k] = (byte)((tempSend[ii + i] >> 8) & 0xff);
                    buf[k + 1] = (byte)((tempSend[ii + i]) & 0xff);
                    k += 2;
                }

                // Function 16 writes the run starting at the address. Its 0x10 reply also sets the
                // poll step to 3.
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(16, ii, tempLen, buf, tempLen);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }

        }

        private void checkBox_SetJZ_CheckedChanged(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Without a connection the message shows and the box's visibility stays as it was,
            // while the tick stays as the user set it.
            if (checkBox_SetJZ.Checked == true)
            {
                groupBox4.Visible = true;
            }
            else
            {
                groupBox4.Visible = false;
            }
        }

        private void checkBox_BusErrHold_CheckedChanged(object sender, EventArgs e)
        {
            // The two bus error boxes work as a pair: changing one sets the other to the opposite,
            // so exactly one stays ticked. The nested event finds the first box already at the
            // value it would set, so it goes no further.
            if (checkBox_BusErrHold.Checked == true)
            {
                checkBox_BusErrRst.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = true;
            }
        }

        private void checkBox_BusErrRst_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BusErrRst.Checked == true)
            {
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrHold.Checked = true;
            }
        }


        //05 写线圈 读取线圈状态-05，显示，将显示的数据再写进去
        #region Q0_Q7线圈设置
        private void Q0_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            // Toggles against the last polled state: a zero in coilBuf[0] sends on, anything else
            // sends off. Because the state comes from the poll, two presses before the next coil
            // read send the same command.
            BitSet = (mModbusReqReg.coilBuf[0] == 0) ? true : false;

            // Function 5 for coil 0. Its reply restarts the poll at the coils, so the button
            // colour updates.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(0, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

        }

        private void Q1_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            // Coil 1, with the same toggle against the last polled state.
            BitSet = (mModbusReqReg.coilBuf[1] == 0) ? true : false;


            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(1, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q2_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            BitSet = (mModbusReqReg.coilBuf[2] == 0) ? true : false;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(2, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q3_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            BitSet = (mModbusReqReg.coilBuf[3] == 0) ? true : false;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(3,BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

        }

        private void Q4_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            BitSet = (mModbusReqReg.coilBuf[4] == 0) ? true : false;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(4, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

        }

        private void Q5_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            BitSet = (mModbusReqReg.coilBuf[5] == 0) ? true : false;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(5, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q6_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            BitSet = (mModbusReqReg.coilBuf[6] == 0) ? true : false;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(6, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q7_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            bool BitSet;

            BitSet = (mModbusReqReg.coilBuf[7] == 0) ? true : false;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(7, BitSet);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        #endregion
        //0F 写多个线圈
        #region 全部线圈开关
        private void All_OutPut_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            //全部置1
            byte[] buf = new byte[1];
            // Function 15 for coils 0–7 with one data byte; bit n of 0xFF turns coil n on.
            buf[0] = 0xFF;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_0F_Packaget(0, 8, buf);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void All_close_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            //全部置0
            byte[] buf = new byte[1];
            // With all eight bits clear, every coil is switched off.
            buf[0] = 0x00;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_0F_Packaget(0, 8, buf);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        #endregion

    //Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Closing the window ends a live connection: polling stops and the receive loop ends.
            if (disposing)
            {
                if (vTimerOne != null) vTimerOne.Stop();
                SocketOneState = false;
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_cfgETH = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_Version = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_setADDR = new System.Windows.Forms.Button();
            this.textBox_Addr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_setBUADP = new System.Windows.Forms.Button();
            this.setUartStopNumCb = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.setUartCheckNumCb = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.ComoBox_setUartBaud = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.gpBox_EthSet = new System.Windows.Forms.GroupBox();
            this.button_SetDeviceId = new System.Windows.Forms.Button();
            this.bt_startTCP1 = new System.Windows.Forms.Button();
            this.tb_ScanTimer1 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tb_Addr1 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tb_hold1 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tb_input1 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tb_Dsic1 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tb_Coil1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tp_port1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tp_IP1 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.gpBox_ADC = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.GroupAz = new System.Windows.Forms.GroupBox();
            this.cbBOX_CH8 = new System.Windows.Forms.ComboBox();
            this.bt_Ch7_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH7 = new System.Windows.Forms.ComboBox();
            this.bt_Ch6_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH6 = new System.Windows.Forms.ComboBox();
            this.bt_Ch5_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH5 = new System.Windows.Forms.ComboBox();
            this.bt_Ch4_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH4 = new System.Windows.Forms.ComboBox();
            this.bt_Ch3_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH3 = new System.Windows.Forms.ComboBox();
            this.bt_Ch2_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH2 = new System.Windows.Forms.ComboBox();
            this.bt_Ch1_Mode = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.cbBOX_CH1 = new System.Windows.Forms.ComboBox();
            this.bt_Ch0_Mode = new System.Windows.Forms.Button();
            this.groupBox_AI_N = new System.Windows.Forms.GroupBox();
            this.textBox_AI07A = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_AI06A = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label_CH7 = new System.Windows.Forms.Label();
            this.textBox_AI05A = new System.Windows.Forms.TextBox();
            this.textBox_AIW0 = new System.Windows.Forms.TextBox();
            this.textBox_AIW7 = new System.Windows.Forms.TextBox();
            this.textBox_AI04A = new System.Windows.Forms.TextBox();
            this.textBox_AIW1 = new System.Windows.Forms.TextBox();
            this.label_CH1 = new System.Windows.Forms.Label();
            this.textBox_AI03A = new System.Windows.Forms.TextBox();
            this.label_CH6 = new System.Windows.Forms.Label();
            this.label_CH0 = new System.Windows.Forms.Label();
            this.textBox_AI02A = new System.Windows.Forms.TextBox();
            this.textBox_AIW6 = new System.Windows.Forms.TextBox();
            this.textBox_AIW2 = new System.Windows.Forms.TextBox();
            this.textBox_AI01A = new System.Windows.Forms.TextBox();
            this.label_CH2 = new System.Windows.Forms.Label();
            this.textBox_AI00A = new System.Windows.Forms.TextBox();
            this.textBox_AIW3 = new System.Windows.Forms.TextBox();
            this.label_CH5 = new System.Windows.Forms.Label();
            this.label_CH3 = new System.Windows.Forms.Label();
            this.textBox_AIW5 = new System.Windows.Forms.TextBox();
            this.textBox_AIW4 = new System.Windows.Forms.TextBox();
            this.label_CH4 = new System.Windows.Forms.Label();
            this.groupBox_AI8_C = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonAIW7_Full = new System.Windows.Forms.Button();
            this.buttonAIW7_Zero = new System.Windows.Forms.Button();
            this.buttonAIW6_Full = new System.Windows.Forms.Button();
            this.buttonAIW6_Zero = new System.Windows.Forms.Button();
            this.buttonAIW5_Full = new System.Windows.Forms.Button();
            this.buttonAIW5_Zero = new System.Windows.Forms.Button();
            this.buttonAIW4_Full = new System.Windows.Forms.Button();
            this.buttonAIW4_Zero = new System.Windows.Forms.Button();
            this.buttonAIW3_Full = new System.Windows.Forms.Button();
            this.buttonAIW3_Zero = new System.Windows.Forms.Button();
            this.buttonAIW2_Full = new System.Windows.Forms.Button();
            this.buttonAIW2_Zero = new System.Windows.Forms.Button();
            this.button_7_JZ20ma = new System.Windows.Forms.Button();
            this.button_6_JZ20ma = new System.Windows.Forms.Button();
            this.button_5_JZ20ma = new System.Windows.Forms.Button();
            this.button_4_JZ20ma = new System.Windows.Forms.Button();
            this.button_3_JZ20ma = new System.Windows.Forms.Button();
            this.button_2_JZ20ma = new System.Windows.Forms.Button();
            this.button_1_JZ20ma = new System.Windows.Forms.Button();
            this.button_0_JZ20ma = new System.Windows.Forms.Button();
            this.buttonAIW0_Full = new System.Windows.Forms.Button();
            this.buttonAIW1_Full = new System.Windows.Forms.Button();
            this.buttonAIW0_Zero = new System.Windows.Forms.Button();
            this.buttonAIW1_Zero = new System.Windows.Forms.Button();
            this.groupBox_2AO = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_zAQWaddr = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.button_zAQWall = new System.Windows.Forms.Button();
            this.textBox_zAQWlen = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_zAQWR01 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWR00 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_zAQWW01 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWW00 = new System.Windows.Forms.TextBox();
            this.checkBox_SetJZ = new System.Windows.Forms.CheckBox();
            this.button_zAQW01 = new System.Windows.Forms.Button();
            this.button_zAQW00 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button_AM08_JZ = new System.Windows.Forms.Button();
            this.textBox_AM08_JZ1 = new System.Windows.Forms.TextBox();
            this.button_AM08_JZ2 = new System.Windows.Forms.Button();
            this.textBox_AM08_JZ = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.Q1 = new System.Windows.Forms.Button();
            this.Q2 = new System.Windows.Forms.Button();
            this.Q3 = new System.Windows.Forms.Button();
            this.Q4 = new System.Windows.Forms.Button();
            this.Q5 = new System.Windows.Forms.Button();
            this.Q6 = new System.Windows.Forms.Button();
            this.Q7 = new System.Windows.Forms.Button();
            this.I7 = new System.Windows.Forms.Button();
            this.I6 = new System.Windows.Forms.Button();
            this.I5 = new System.Windows.Forms.Button();
            this.I4 = new System.Windows.Forms.Button();
            this.I3 = new System.Windows.Forms.Button();
            this.I2 = new System.Windows.Forms.Button();
            this.I1 = new System.Windows.Forms.Button();
            this.I0 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Q0 = new System.Windows.Forms.Button();
            this.All_OutPut = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.All_close = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_setIPP = new System.Windows.Forms.Button();
            this.textBox_SUBIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_GATEIP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button_setBUSERR = new System.Windows.Forms.Button();
            this.textBox_BusErrTime = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBox_BusErrHold = new System.Windows.Forms.CheckBox();
            this.checkBox_BusErrRst = new System.Windows.Forms.CheckBox();
            this.groupBox_cfgETH.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpBox_EthSet.SuspendLayout();
            this.gpBox_ADC.SuspendLayout();
            this.GroupAz.SuspendLayout();
            this.groupBox_AI_N.SuspendLayout();
            this.groupBox_AI8_C.SuspendLayout();
            this.groupBox_2AO.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_cfgETH
            // 
            this.groupBox_cfgETH.Controls.Add(this.groupBox6);
            this.groupBox_cfgETH.Controls.Add(this.groupBox1);
            this.groupBox_cfgETH.Controls.Add(this.gpBox_EthSet);
            this.groupBox_cfgETH.Location = new System.Drawing.Point(1, 2);
            this.groupBox_cfgETH.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_cfgETH.Name = "groupBox_cfgETH";
            this.groupBox_cfgETH.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_cfgETH.Size = new System.Drawing.Size(218, 604);
            this.groupBox_cfgETH.TabIndex = 38;
            this.groupBox_cfgETH.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_Version);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.button_setADDR);
            this.groupBox6.Controls.Add(this.textBox_Addr);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Location = new System.Drawing.Point(7, 443);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(204, 97);
            this.groupBox6.TabIndex = 105;
            this.groupBox6.TabStop = false;
            // 
            // textBox_Version
            // 
            this.textBox_Version.Enabled = false;
            this.textBox_Version.Location = new System.Drawing.Point(75, 15);
            this.textBox_Version.Name = "textBox_Version";
            this.textBox_Version.Size = new System.Drawing.Size(78, 21);
            this.textBox_Version.TabIndex = 92;
            this.textBox_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(10, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 12);
            this.label6.TabIndex = 91;
            this.label6.Text = "固件版本：";
            // 
            // button_setADDR
            // 
            this.button_setADDR.BackColor = System.Drawing.Color.Blue;
            this.button_setADDR.ForeColor = System.Drawing.Color.White;
            this.button_setADDR.Location = new System.Drawing.Point(104, 69);
            this.button_setADDR.Name = "button_setADDR";
            this.button_setADDR.Size = new System.Drawing.Size(90, 23);
            this.button_setADDR.TabIndex = 90;
            this.button_setADDR.Text = "设置设备地址";
            this.button_setADDR.UseVisualStyleBackColor = false;
            this.button_setADDR.Click += new System.EventHandler(this.button_setADDR_Click);
            // 
            // textBox_Addr
            // 
            this.textBox_Addr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Addr.Location = new System.Drawing.Point(75, 42);
            this.textBox_Addr.Name = "textBox_Addr";
            this.textBox_Addr.Size = new System.Drawing.Size(76, 23);
            this.textBox_Addr.TabIndex = 73;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(10, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 12);
            this.label8.TabIndex = 72;
            this.label8.Text = "设备地址：";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_setBUADP);
            this.groupBox1.Controls.Add(this.setUartStopNumCb);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.setUartCheckNumCb);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.ComoBox_setUartBaud);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Location = new System.Drawing.Point(7, 316);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(204, 124);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            // 
            // button_setBUADP
            // 
            this.button_setBUADP.BackColor = System.Drawing.Color.Blue;
            this.button_setBUADP.ForeColor = System.Drawing.Color.White;
            this.button_setBUADP.Location = new System.Drawing.Point(104, 94);
            this.button_setBUADP.Name = "button_setBUADP";
            this.button_setBUADP.Size = new System.Drawing.Size(90, 23);
            this.button_setBUADP.TabIndex = 83;
            this.button_setBUADP.Text = "设置波特率系数";
            this.button_setBUADP.UseVisualStyleBackColor = false;
            this.button_setBUADP.Click += new System.EventHandler(this.button_setBUADP_Click);
            // 
            // setUartStopNumCb
            // 
            this.setUartStopNumCb.FormattingEnabled = true;
            this.setUartStopNumCb.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.setUartStopNumCb.Location = new System.Drawing.Point(62, 67);
            this.setUartStopNumCb.Name = "setUartStopNumCb";
            this.setUartStopNumCb.Size = new System.Drawing.Size(77, 20);
            this.setUartStopNumCb.TabIndex = 8;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(8, 71);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(57, 12);
            this.label57.TabIndex = 9;
            this.label57.Text = "停止位：";
            // 
            // setUartCheckNumCb
            // 
            this.setUartCheckNumCb.FormattingEnabled = true;
            this.setUartCheckNumCb.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.setUartCheckNumCb.Location = new System.Drawing.Point(62, 41);
            this.setUartCheckNumCb.Name = "setUartCheckNumCb";
            this.setUartCheckNumCb.Size = new System.Drawing.Size(77, 20);
            this.setUartCheckNumCb.TabIndex = 6;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(8, 45);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(57, 12);
            this.label58.TabIndex = 7;
            this.label58.Text = "校验位：";
            // 
            // ComoBox_setUartBaud
            // 
            this.ComoBox_setUartBaud.FormattingEnabled = true;
            this.ComoBox_setUartBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.ComoBox_setUartBaud.Location = new System.Drawing.Point(62, 15);
            this.ComoBox_setUartBaud.Name = "ComoBox_setUartBaud";
            this.ComoBox_setUartBaud.Size = new System.Drawing.Size(91, 20);
            this.ComoBox_setUartBaud.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(10, 19);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(57, 12);
            this.label59.TabIndex = 4;
            this.label59.Text = "波特率：";
            // 
            // gpBox_EthSet
            // 
            this.gpBox_EthSet.Controls.Add(this.button_SetDeviceId);
            this.gpBox_EthSet.Controls.Add(this.bt_startTCP1);
            this.gpBox_EthSet.Controls.Add(this.tb_ScanTimer1);
            this.gpBox_EthSet.Controls.Add(this.label71);
            this.gpBox_EthSet.Controls.Add(this.tb_Addr1);
            this.gpBox_EthSet.Controls.Add(this.label64);
            this.gpBox_EthSet.Controls.Add(this.tb_hold1);
            this.gpBox_EthSet.Controls.Add(this.label63);
            this.gpBox_EthSet.Controls.Add(this.tb_input1);
            this.gpBox_EthSet.Controls.Add(this.label62);
            this.gpBox_EthSet.Controls.Add(this.tb_Dsic1);
            this.gpBox_EthSet.Controls.Add(this.label61);
            this.gpBox_EthSet.Controls.Add(this.tb_Coil1);
            this.gpBox_EthSet.Controls.Add(this.label68);
            this.gpBox_EthSet.Controls.Add(this.tp_port1);
            this.gpBox_EthSet.Controls.Add(this.label49);
            this.gpBox_EthSet.Controls.Add(this.tp_IP1);
            this.gpBox_EthSet.Controls.Add(this.label50);
            this.gpBox_EthSet.Location = new System.Drawing.Point(7, 12);
            this.gpBox_EthSet.Name = "gpBox_EthSet";
            this.gpBox_EthSet.Size = new System.Drawing.Size(204, 299);
            this.gpBox_EthSet.TabIndex = 35;
            this.gpBox_EthSet.TabStop = false;
            this.gpBox_EthSet.Text = "TCP连接配置";
            // 
            // button_SetDeviceId
            // 
            this.button_SetDeviceId.BackColor = System.Drawing.Color.Blue;
            this.button_SetDeviceId.ForeColor = System.Drawing.Color.White;
            this.button_SetDeviceId.Location = new System.Drawing.Point(10, 230);
            this.button_SetDeviceId.Name = "button_SetDeviceId";
            this.button_SetDeviceId.Size = new System.Drawing.Size(173, 28);
            this.button_SetDeviceId.TabIndex = 96;
            this.button_SetDeviceId.Text = "断开连接";
            this.button_SetDeviceId.UseVisualStyleBackColor = false;
            this.button_SetDeviceId.Click += new System.EventHandler(this.button_SetDeviceId_Click);
            // 
            // bt_startTCP1
            // 
            this.bt_startTCP1.BackColor = System.Drawing.Color.Blue;
            this.bt_startTCP1.ForeColor = System.Drawing.Color.White;
            this.bt_startTCP1.Location = new System.Drawing.Point(10, 263);
            this.bt_startTCP1.Name = "bt_startTCP1";
            this.bt_startTCP1.Size = new System.Drawing.Size(173, 28);
            this.bt_startTCP1.TabIndex = 95;
            this.bt_startTCP1.Text = "启动MODBUS TCP";
            this.bt_startTCP1.UseVisualStyleBackColor = false;
            this.bt_startTCP1.Click += new System.EventHandler(this.bt_startTCP1_Click);
            // 
            // tb_ScanTimer1
            // 
            this.tb_ScanTimer1.Location = new System.Drawing.Point(103, 203);
            this.tb_ScanTimer1.Name = "tb_ScanTimer1";
            this.tb_ScanTimer1.Size = new System.Drawing.Size(91, 21);
            this.tb_ScanTimer1.TabIndex = 94;
            this.tb_ScanTimer1.Text = "100";
            this.tb_ScanTimer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 206);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 12);
            this.label71.TabIndex = 93;
            this.label71.Text = "扫描时间：";
            // 
            // tb_Addr1
            // 
            this.tb_Addr1.Location = new System.Drawing.Point(103, 176);
            this.tb_Addr1.Name = "tb_Addr1";
            this.tb_Addr1.Size = new System.Drawing.Size(91, 21);
            this.tb_Addr1.TabIndex = 89;
            this.tb_Addr1.Text = "1";
            this.tb_Addr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 179);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 88;
            this.label64.Text = "模块地址：";
            // 
            // tb_hold1
            // 
            this.tb_hold1.Enabled = false;
            this.tb_hold1.Location = new System.Drawing.Point(103, 149);
            this.tb_hold1.Name = "tb_hold1";
            this.tb_hold1.Size = new System.Drawing.Size(91, 21);
            this.tb_hold1.TabIndex = 87;
            this.tb_hold1.Text = "0";
            this.tb_hold1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 154);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(101, 12);
            this.label63.TabIndex = 86;
            this.label63.Text = "保持寄存器个数：";
            // 
            // tb_input1
            // 
            this.tb_input1.Enabled = false;
            this.tb_input1.Location = new System.Drawing.Point(103, 122);
            this.tb_input1.Name = "tb_input1";
            this.tb_input1.Size = new System.Drawing.Size(91, 21);
            this.tb_input1.TabIndex = 85;
            this.tb_input1.Text = "8";
            this.tb_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(8, 127);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(101, 12);
            this.label62.TabIndex = 84;
            this.label62.Text = "只读寄存器个数：";
            // 
            // tb_Dsic1
            // 
            this.tb_Dsic1.Enabled = false;
            this.tb_Dsic1.Location = new System.Drawing.Point(103, 95);
            this.tb_Dsic1.Name = "tb_Dsic1";
            this.tb_Dsic1.Size = new System.Drawing.Size(91, 21);
            this.tb_Dsic1.TabIndex = 83;
            this.tb_Dsic1.Text = "0";
            this.tb_Dsic1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 100);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(89, 12);
            this.label61.TabIndex = 82;
            this.label61.Text = "数字输入个数：";
            // 
            // tb_Coil1
            // 
            this.tb_Coil1.Enabled = false;
            this.tb_Coil1.Location = new System.Drawing.Point(103, 68);
            this.tb_Coil1.Name = "tb_Coil1";
            this.tb_Coil1.Size = new System.Drawing.Size(91, 21);
            this.tb_Coil1.TabIndex = 81;
            this.tb_Coil1.Text = "0";
            this.tb_Coil1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 73);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 12);
            this.label68.TabIndex = 80;
            this.label68.Text = "数字输出个数：";
            // 
            // tp_port1
            // 
            this.tp_port1.Location = new System.Drawing.Point(103, 42);
            this.tp_port1.Name = "tp_port1";
            this.tp_port1.Size = new System.Drawing.Size(91, 21);
            this.tp_port1.TabIndex = 6;
            this.tp_port1.Text = "502";
            this.tp_port1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 46);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(77, 12);
            this.label49.TabIndex = 5;
            this.label49.Text = "模块端口号：";
            // 
            // tp_IP1
            // 
            this.tp_IP1.Location = new System.Drawing.Point(103, 16);
            this.tp_IP1.Name = "tp_IP1";
            this.tp_IP1.Size = new System.Drawing.Size(91, 21);
            this.tp_IP1.TabIndex = 4;
            this.tp_IP1.Text = "192.168.1.12";
            this.tp_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 20);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 12);
            this.label50.TabIndex = 3;
            this.label50.Text = "模块IP地址：";
            // 
            // gpBox_ADC
            // 
            this.gpBox_ADC.Controls.Add(this.button3);
            this.gpBox_ADC.Controls.Add(this.button4);
            this.gpBox_ADC.Controls.Add(this.GroupAz);
            this.gpBox_ADC.Controls.Add(this.groupBox_AI_N);
            this.gpBox_ADC.Controls.Add(this.groupBox_AI8_C);
            this.gpBox_ADC.Location = new System.Drawing.Point(228, 99);
            this.gpBox_ADC.Name = "gpBox_ADC";
            this.gpBox_ADC.Size = new System.Drawing.Size(694, 294);
            this.gpBox_ADC.TabIndex = 41;
            this.gpBox_ADC.TabStop = false;
            this.gpBox_ADC.Text = "模拟量输入";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Blue;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(419, 266);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(122, 25);
            this.button3.TabIndex = 104;
            this.button3.Text = "设置全部电压";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Blue;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(547, 266);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(111, 25);
            this.button4.TabIndex = 105;
            this.button4.Text = "设置全电流";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // GroupAz
            // 
            this.GroupAz.Controls.Add(this.cbBOX_CH8);
            this.GroupAz.Controls.Add(this.bt_Ch7_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH7);
            this.GroupAz.Controls.Add(this.bt_Ch6_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH6);
            this.GroupAz.Controls.Add(this.bt_Ch5_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH5);
            this.GroupAz.Controls.Add(this.bt_Ch4_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH4);
            this.GroupAz.Controls.Add(this.bt_Ch3_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH3);
            this.GroupAz.Controls.Add(this.bt_Ch2_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH2);
            this.GroupAz.Controls.Add(this.bt_Ch1_Mode);
            this.GroupAz.Controls.Add(this.label22);
            this.GroupAz.Controls.Add(this.cbBOX_CH1);
            this.GroupAz.Controls.Add(this.bt_Ch0_Mode);
            this.GroupAz.Location = new System.Drawing.Point(534, 12);
            this.GroupAz.Name = "GroupAz";
            this.GroupAz.Size = new System.Drawing.Size(154, 251);
            this.GroupAz.TabIndex = 102;
            this.GroupAz.TabStop = false;
            // 
            // cbBOX_CH8
            // 
            this.cbBOX_CH8.FormattingEnabled = true;
            this.cbBOX_CH8.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH8.Location = new System.Drawing.Point(6, 224);
            this.cbBOX_CH8.Name = "cbBOX_CH8";
            this.cbBOX_CH8.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH8.TabIndex = 119;
            // 
            // bt_Ch7_Mode
            // 
            this.bt_Ch7_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch7_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch7_Mode.Location = new System.Drawing.Point(81, 219);
            this.bt_Ch7_Mode.Name = "bt_Ch7_Mode";
            this.bt_Ch7_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch7_Mode.TabIndex = 120;
            this.bt_Ch7_Mode.Text = "设置";
            this.bt_Ch7_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch7_Mode.Click += new System.EventHandler(this.bt_Ch7_Mode_Click);
            // 
            // cbBOX_CH7
            // 
            this.cbBOX_CH7.FormattingEnabled = true;
            this.cbBOX_CH7.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH7.Location = new System.Drawing.Point(6, 198);
            this.cbBOX_CH7.Name = "cbBOX_CH7";
            this.cbBOX_CH7.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH7.TabIndex = 117;
            // 
            // bt_Ch6_Mode
            // 
            this.bt_Ch6_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch6_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch6_Mode.Location = new System.Drawing.Point(81, 194);
            this.bt_Ch6_Mode.Name = "bt_Ch6_Mode";
            this.bt_Ch6_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch6_Mode.TabIndex = 118;
            this.bt_Ch6_Mode.Text = "设置";
            this.bt_Ch6_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch6_Mode.Click += new System.EventHandler(this.bt_Ch6_Mode_Click);
            // 
            // cbBOX_CH6
            // 
            this.cbBOX_CH6.FormattingEnabled = true;
            this.cbBOX_CH6.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH6.Location = new System.Drawing.Point(6, 174);
            this.cbBOX_CH6.Name = "cbBOX_CH6";
            this.cbBOX_CH6.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH6.TabIndex = 115;
            // 
            // bt_Ch5_Mode
            // 
            this.bt_Ch5_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch5_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch5_Mode.Location = new System.Drawing.Point(81, 169);
            this.bt_Ch5_Mode.Name = "bt_Ch5_Mode";
            this.bt_Ch5_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch5_Mode.TabIndex = 116;
            this.bt_Ch5_Mode.Text = "设置";
            this.bt_Ch5_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch5_Mode.Click += new System.EventHandler(this.bt_Ch5_Mode_Click);
            // 
            // cbBOX_CH5
            // 
            this.cbBOX_CH5.FormattingEnabled = true;
            this.cbBOX_CH5.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH5.Location = new System.Drawing.Point(6, 149);
            this.cbBOX_CH5.Name = "cbBOX_CH5";
            this.cbBOX_CH5.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH5.TabIndex = 113;
            // 
            // bt_Ch4_Mode
            // 
            this.bt_Ch4_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch4_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch4_Mode.Location = new System.Drawing.Point(81, 144);
            this.bt_Ch4_Mode.Name = "bt_Ch4_Mode";
            this.bt_Ch4_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch4_Mode.TabIndex = 114;
            this.bt_Ch4_Mode.Text = "设置";
            this.bt_Ch4_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch4_Mode.Click += new System.EventHandler(this.bt_Ch4_Mode_Click);
            // 
            // cbBOX_CH4
            // 
            this.cbBOX_CH4.FormattingEnabled = true;
            this.cbBOX_CH4.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH4.Location = new System.Drawing.Point(6, 123);
            this.cbBOX_CH4.Name = "cbBOX_CH4";
            this.cbBOX_CH4.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH4.TabIndex = 111;
            // 
            // bt_Ch3_Mode
            // 
            this.bt_Ch3_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch3_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch3_Mode.Location = new System.Drawing.Point(81, 118);
            this.bt_Ch3_Mode.Name = "bt_Ch3_Mode";
            this.bt_Ch3_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch3_Mode.TabIndex = 112;
            this.bt_Ch3_Mode.Text = "设置";
            this.bt_Ch3_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch3_Mode.Click += new System.EventHandler(this.bt_Ch3_Mode_Click);
            // 
            // cbBOX_CH3
            // 
            this.cbBOX_CH3.FormattingEnabled = true;
            this.cbBOX_CH3.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH3.Location = new System.Drawing.Point(6, 98);
            this.cbBOX_CH3.Name = "cbBOX_CH3";
            this.cbBOX_CH3.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH3.TabIndex = 109;
            // 
            // bt_Ch2_Mode
            // 
            this.bt_Ch2_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch2_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch2_Mode.Location = new System.Drawing.Point(81, 93);
            this.bt_Ch2_Mode.Name = "bt_Ch2_Mode";
            this.bt_Ch2_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch2_Mode.TabIndex = 110;
            this.bt_Ch2_Mode.Text = "设置";
            this.bt_Ch2_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch2_Mode.Click += new System.EventHandler(this.bt_Ch2_Mode_Click);
            // 
            // cbBOX_CH2
            // 
            this.cbBOX_CH2.FormattingEnabled = true;
            this.cbBOX_CH2.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH2.Location = new System.Drawing.Point(6, 69);
            this.cbBOX_CH2.Name = "cbBOX_CH2";
            this.cbBOX_CH2.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH2.TabIndex = 107;
            // 
            // bt_Ch1_Mode
            // 
            this.bt_Ch1_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch1_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch1_Mode.Location = new System.Drawing.Point(81, 64);
            this.bt_Ch1_Mode.Name = "bt_Ch1_Mode";
            this.bt_Ch1_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch1_Mode.TabIndex = 108;
            this.bt_Ch1_Mode.Text = "设置";
            this.bt_Ch1_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch1_Mode.Click += new System.EventHandler(this.bt_Ch1_Mode_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(4, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(97, 14);
            this.label22.TabIndex = 106;
            this.label22.Text = "设置信号类别";
            // 
            // cbBOX_CH1
            // 
            this.cbBOX_CH1.FormattingEnabled = true;
            this.cbBOX_CH1.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.cbBOX_CH1.Location = new System.Drawing.Point(6, 42);
            this.cbBOX_CH1.Name = "cbBOX_CH1";
            this.cbBOX_CH1.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH1.TabIndex = 13;
            // 
            // bt_Ch0_Mode
            // 
            this.bt_Ch0_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch0_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch0_Mode.Location = new System.Drawing.Point(81, 37);
            this.bt_Ch0_Mode.Name = "bt_Ch0_Mode";
            this.bt_Ch0_Mode.Size = new System.Drawing.Size(70, 25);
            this.bt_Ch0_Mode.TabIndex = 88;
            this.bt_Ch0_Mode.Text = "设置";
            this.bt_Ch0_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch0_Mode.Click += new System.EventHandler(this.bt_Ch0_Mode_Click);
            // 
            // groupBox_AI_N
            // 
            this.groupBox_AI_N.Controls.Add(this.textBox_AI07A);
            this.groupBox_AI_N.Controls.Add(this.label21);
            this.groupBox_AI_N.Controls.Add(this.label20);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI06A);
            this.groupBox_AI_N.Controls.Add(this.label7);
            this.groupBox_AI_N.Controls.Add(this.label_CH7);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI05A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW0);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW7);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI04A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW1);
            this.groupBox_AI_N.Controls.Add(this.label_CH1);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI03A);
            this.groupBox_AI_N.Controls.Add(this.label_CH6);
            this.groupBox_AI_N.Controls.Add(this.label_CH0);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI02A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW6);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW2);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI01A);
            this.groupBox_AI_N.Controls.Add(this.label_CH2);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI00A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW3);
            this.groupBox_AI_N.Controls.Add(this.label_CH5);
            this.groupBox_AI_N.Controls.Add(this.label_CH3);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW5);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW4);
            this.groupBox_AI_N.Controls.Add(this.label_CH4);
            this.groupBox_AI_N.Location = new System.Drawing.Point(13, 12);
            this.groupBox_AI_N.Name = "groupBox_AI_N";
            this.groupBox_AI_N.Size = new System.Drawing.Size(221, 251);
            this.groupBox_AI_N.TabIndex = 103;
            this.groupBox_AI_N.TabStop = false;
            // 
            // textBox_AI07A
            // 
            this.textBox_AI07A.Enabled = false;
            this.textBox_AI07A.Location = new System.Drawing.Point(134, 223);
            this.textBox_AI07A.Name = "textBox_AI07A";
            this.textBox_AI07A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI07A.TabIndex = 113;
            this.textBox_AI07A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(124, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 14);
            this.label21.TabIndex = 105;
            this.label21.Text = "电压/电流值";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(75, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 14);
            this.label20.TabIndex = 104;
            this.label20.Text = "内码";
            // 
            // textBox_AI06A
            // 
            this.textBox_AI06A.Enabled = false;
            this.textBox_AI06A.Location = new System.Drawing.Point(134, 197);
            this.textBox_AI06A.Name = "textBox_AI06A";
            this.textBox_AI06A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI06A.TabIndex = 112;
            this.textBox_AI06A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 14);
            this.label7.TabIndex = 103;
            this.label7.Text = "通道号";
            // 
            // label_CH7
            // 
            this.label_CH7.AutoSize = true;
            this.label_CH7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH7.Location = new System.Drawing.Point(10, 228);
            this.label_CH7.Name = "label_CH7";
            this.label_CH7.Size = new System.Drawing.Size(45, 14);
            this.label_CH7.TabIndex = 101;
            this.label_CH7.Text = "通道7";
            // 
            // textBox_AI05A
            // 
            this.textBox_AI05A.Enabled = false;
            this.textBox_AI05A.Location = new System.Drawing.Point(134, 171);
            this.textBox_AI05A.Name = "textBox_AI05A";
            this.textBox_AI05A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI05A.TabIndex = 111;
            this.textBox_AI05A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW0
            // 
            this.textBox_AIW0.Enabled = false;
            this.textBox_AIW0.Location = new System.Drawing.Point(63, 41);
            this.textBox_AIW0.Name = "textBox_AIW0";
            this.textBox_AIW0.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW0.TabIndex = 79;
            // 
            // textBox_AIW7
            // 
            this.textBox_AIW7.Enabled = false;
            this.textBox_AIW7.Location = new System.Drawing.Point(63, 223);
            this.textBox_AIW7.Name = "textBox_AIW7";
            this.textBox_AIW7.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW7.TabIndex = 102;
            // 
            // textBox_AI04A
            // 
            this.textBox_AI04A.Enabled = false;
            this.textBox_AI04A.Location = new System.Drawing.Point(134, 145);
            this.textBox_AI04A.Name = "textBox_AI04A";
            this.textBox_AI04A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI04A.TabIndex = 110;
            this.textBox_AI04A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW1
            // 
            this.textBox_AIW1.Enabled = false;
            this.textBox_AIW1.Location = new System.Drawing.Point(63, 67);
            this.textBox_AIW1.Name = "textBox_AIW1";
            this.textBox_AIW1.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW1.TabIndex = 80;
            // 
            // label_CH1
            // 
            this.label_CH1.AutoSize = true;
            this.label_CH1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH1.Location = new System.Drawing.Point(10, 72);
            this.label_CH1.Name = "label_CH1";
            this.label_CH1.Size = new System.Drawing.Size(45, 14);
            this.label_CH1.TabIndex = 43;
            this.label_CH1.Text = "通道1";
            // 
            // textBox_AI03A
            // 
            this.textBox_AI03A.Enabled = false;
            this.textBox_AI03A.Location = new System.Drawing.Point(134, 119);
            this.textBox_AI03A.Name = "textBox_AI03A";
            this.textBox_AI03A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI03A.TabIndex = 109;
            this.textBox_AI03A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CH6
            // 
            this.label_CH6.AutoSize = true;
            this.label_CH6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH6.Location = new System.Drawing.Point(10, 202);
            this.label_CH6.Name = "label_CH6";
            this.label_CH6.Size = new System.Drawing.Size(45, 14);
            this.label_CH6.TabIndex = 98;
            this.label_CH6.Text = "通道6";
            // 
            // label_CH0
            // 
            this.label_CH0.AutoSize = true;
            this.label_CH0.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH0.Location = new System.Drawing.Point(10, 46);
            this.label_CH0.Name = "label_CH0";
            this.label_CH0.Size = new System.Drawing.Size(45, 14);
            this.label_CH0.TabIndex = 41;
            this.label_CH0.Text = "通道0";
            // 
            // textBox_AI02A
            // 
            this.textBox_AI02A.Enabled = false;
            this.textBox_AI02A.Location = new System.Drawing.Point(134, 93);
            this.textBox_AI02A.Name = "textBox_AI02A";
            this.textBox_AI02A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI02A.TabIndex = 108;
            this.textBox_AI02A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW6
            // 
            this.textBox_AIW6.Enabled = false;
            this.textBox_AIW6.Location = new System.Drawing.Point(63, 197);
            this.textBox_AIW6.Name = "textBox_AIW6";
            this.textBox_AIW6.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW6.TabIndex = 99;
            // 
            // textBox_AIW2
            // 
            this.textBox_AIW2.Enabled = false;
            this.textBox_AIW2.Location = new System.Drawing.Point(63, 93);
            this.textBox_AIW2.Name = "textBox_AIW2";
            this.textBox_AIW2.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW2.TabIndex = 91;
            // 
            // textBox_AI01A
            // 
            this.textBox_AI01A.Enabled = false;
            this.textBox_AI01A.Location = new System.Drawing.Point(134, 67);
            this.textBox_AI01A.Name = "textBox_AI01A";
            this.textBox_AI01A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI01A.TabIndex = 107;
            this.textBox_AI01A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CH2
            // 
            this.label_CH2.AutoSize = true;
            this.label_CH2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH2.Location = new System.Drawing.Point(10, 98);
            this.label_CH2.Name = "label_CH2";
            this.label_CH2.Size = new System.Drawing.Size(45, 14);
            this.label_CH2.TabIndex = 90;
            this.label_CH2.Text = "通道2";
            // 
            // textBox_AI00A
            // 
            this.textBox_AI00A.Enabled = false;
            this.textBox_AI00A.Location = new System.Drawing.Point(134, 41);
            this.textBox_AI00A.Name = "textBox_AI00A";
            this.textBox_AI00A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI00A.TabIndex = 106;
            this.textBox_AI00A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW3
            // 
            this.textBox_AIW3.Enabled = false;
            this.textBox_AIW3.Location = new System.Drawing.Point(63, 119);
            this.textBox_AIW3.Name = "textBox_AIW3";
            this.textBox_AIW3.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW3.TabIndex = 93;
            // 
            // label_CH5
            // 
            this.label_CH5.AutoSize = true;
            this.label_CH5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH5.Location = new System.Drawing.Point(10, 176);
            this.label_CH5.Name = "label_CH5";
            this.label_CH5.Size = new System.Drawing.Size(45, 14);
            this.label_CH5.TabIndex = 96;
            this.label_CH5.Text = "通道5";
            // 
            // label_CH3
            // 
            this.label_CH3.AutoSize = true;
            this.label_CH3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH3.Location = new System.Drawing.Point(10, 124);
            this.label_CH3.Name = "label_CH3";
            this.label_CH3.Size = new System.Drawing.Size(45, 14);
            this.label_CH3.TabIndex = 92;
            this.label_CH3.Text = "通道3";
            // 
            // textBox_AIW5
            // 
            this.textBox_AIW5.Enabled = false;
            this.textBox_AIW5.Location = new System.Drawing.Point(63, 171);
            this.textBox_AIW5.Name = "textBox_AIW5";
            this.textBox_AIW5.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW5.TabIndex = 97;
            // 
            // textBox_AIW4
            // 
            this.textBox_AIW4.Enabled = false;
            this.textBox_AIW4.Location = new System.Drawing.Point(63, 145);
            this.textBox_AIW4.Name = "textBox_AIW4";
            this.textBox_AIW4.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW4.TabIndex = 95;
            // 
            // label_CH4
            // 
            this.label_CH4.AutoSize = true;
            this.label_CH4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH4.Location = new System.Drawing.Point(10, 150);
            this.label_CH4.Name = "label_CH4";
            this.label_CH4.Size = new System.Drawing.Size(45, 14);
            this.label_CH4.TabIndex = 94;
            this.label_CH4.Text = "通道4";
            // 
            // groupBox_AI8_C
            // 
            this.groupBox_AI8_C.Controls.Add(this.label26);
            this.groupBox_AI8_C.Controls.Add(this.label25);
            this.groupBox_AI8_C.Controls.Add(this.label24);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW7_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW7_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW6_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW6_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW5_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW5_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW4_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW4_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW3_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW3_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW2_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW2_Zero);
            this.groupBox_AI8_C.Controls.Add(this.button_7_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_6_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_5_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_4_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_3_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_2_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_1_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_0_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW0_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW1_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW0_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW1_Zero);
            this.groupBox_AI8_C.Location = new System.Drawing.Point(240, 12);
            this.groupBox_AI8_C.Name = "groupBox_AI8_C";
            this.groupBox_AI8_C.Size = new System.Drawing.Size(288, 251);
            this.groupBox_AI8_C.TabIndex = 101;
            this.groupBox_AI8_C.TabStop = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(210, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 14);
            this.label26.TabIndex = 133;
            this.label26.Text = "校准";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(126, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 14);
            this.label25.TabIndex = 132;
            this.label25.Text = "校准";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(38, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 14);
            this.label24.TabIndex = 108;
            this.label24.Text = "校准";
            // 
            // buttonAIW7_Full
            // 
            this.buttonAIW7_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW7_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW7_Full.Location = new System.Drawing.Point(102, 217);
            this.buttonAIW7_Full.Name = "buttonAIW7_Full";
            this.buttonAIW7_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW7_Full.TabIndex = 131;
            this.buttonAIW7_Full.Text = "10V校准";
            this.buttonAIW7_Full.UseVisualStyleBackColor = false;
            this.buttonAIW7_Full.Click += new System.EventHandler(this.buttonAIW7_Full_Click);
            // 
            // buttonAIW7_Zero
            // 
            this.buttonAIW7_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW7_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW7_Zero.Location = new System.Drawing.Point(16, 219);
            this.buttonAIW7_Zero.Name = "buttonAIW7_Zero";
            this.buttonAIW7_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW7_Zero.TabIndex = 130;
            this.buttonAIW7_Zero.Text = "0点校准";
            this.buttonAIW7_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW7_Zero.Click += new System.EventHandler(this.buttonAIW7_Zero_Click);
            // 
            // buttonAIW6_Full
            // 
            this.buttonAIW6_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW6_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW6_Full.Location = new System.Drawing.Point(102, 193);
            this.buttonAIW6_Full.Name = "buttonAIW6_Full";
            this.buttonAIW6_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW6_Full.TabIndex = 129;
            this.buttonAIW6_Full.Text = "10V校准";
            this.buttonAIW6_Full.UseVisualStyleBackColor = false;
            this.buttonAIW6_Full.Click += new System.EventHandler(this.buttonAIW6_Full_Click);
            // 
            // buttonAIW6_Zero
            // 
            this.buttonAIW6_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW6_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW6_Zero.Location = new System.Drawing.Point(16, 193);
            this.buttonAIW6_Zero.Name = "buttonAIW6_Zero";
            this.buttonAIW6_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW6_Zero.TabIndex = 128;
            this.buttonAIW6_Zero.Text = "0点校准";
            this.buttonAIW6_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW6_Zero.Click += new System.EventHandler(this.buttonAIW6_Zero_Click);
            // 
            // buttonAIW5_Full
            // 
            this.buttonAIW5_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW5_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW5_Full.Location = new System.Drawing.Point(102, 169);
            this.buttonAIW5_Full.Name = "buttonAIW5_Full";
            this.buttonAIW5_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW5_Full.TabIndex = 127;
            this.buttonAIW5_Full.Text = "10V校准";
            this.buttonAIW5_Full.UseVisualStyleBackColor = false;
            this.buttonAIW5_Full.Click += new System.EventHandler(this.buttonAIW5_Full_Click);
            // 
            // buttonAIW5_Zero
            // 
            this.buttonAIW5_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW5_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW5_Zero.Location = new System.Drawing.Point(16, 169);
            this.buttonAIW5_Zero.Name = "buttonAIW5_Zero";
            this.buttonAIW5_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW5_Zero.TabIndex = 126;
            this.buttonAIW5_Zero.Text = "0点校准";
            this.buttonAIW5_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW5_Zero.Click += new System.EventHandler(this.buttonAIW5_Zero_Click);
            // 
            // buttonAIW4_Full
            // 
            this.buttonAIW4_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW4_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW4_Full.Location = new System.Drawing.Point(102, 142);
            this.buttonAIW4_Full.Name = "buttonAIW4_Full";
            this.buttonAIW4_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW4_Full.TabIndex = 125;
            this.buttonAIW4_Full.Text = "10V校准";
            this.buttonAIW4_Full.UseVisualStyleBackColor = false;
            this.buttonAIW4_Full.Click += new System.EventHandler(this.buttonAIW4_Full_Click);
            // 
            // buttonAIW4_Zero
            // 
            this.buttonAIW4_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW4_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW4_Zero.Location = new System.Drawing.Point(16, 143);
            this.buttonAIW4_Zero.Name = "buttonAIW4_Zero";
            this.buttonAIW4_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW4_Zero.TabIndex = 124;
            this.buttonAIW4_Zero.Text = "0点校准";
            this.buttonAIW4_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW4_Zero.Click += new System.EventHandler(this.buttonAIW4_Zero_Click);
            // 
            // buttonAIW3_Full
            // 
            this.buttonAIW3_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW3_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW3_Full.Location = new System.Drawing.Point(102, 117);
            this.buttonAIW3_Full.Name = "buttonAIW3_Full";
            this.buttonAIW3_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW3_Full.TabIndex = 123;
            this.buttonAIW3_Full.Text = "10V校准";
            this.buttonAIW3_Full.UseVisualStyleBackColor = false;
            this.buttonAIW3_Full.Click += new System.EventHandler(this.buttonAIW3_Full_Click);
            // 
            // buttonAIW3_Zero
            // 
            this.buttonAIW3_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW3_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW3_Zero.Location = new System.Drawing.Point(16, 117);
            this.buttonAIW3_Zero.Name = "buttonAIW3_Zero";
            this.buttonAIW3_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW3_Zero.TabIndex = 122;
            this.buttonAIW3_Zero.Text = "0点校准";
            this.buttonAIW3_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW3_Zero.Click += new System.EventHandler(this.buttonAIW3_Zero_Click);
            // 
            // buttonAIW2_Full
            // 
            this.buttonAIW2_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW2_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW2_Full.Location = new System.Drawing.Point(102, 90);
            this.buttonAIW2_Full.Name = "buttonAIW2_Full";
            this.buttonAIW2_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW2_Full.TabIndex = 121;
            this.buttonAIW2_Full.Text = "10V校准";
            this.buttonAIW2_Full.UseVisualStyleBackColor = false;
            this.buttonAIW2_Full.Click += new System.EventHandler(this.buttonAIW2_Full_Click);
            // 
            // buttonAIW2_Zero
            // 
            this.buttonAIW2_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW2_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW2_Zero.Location = new System.Drawing.Point(16, 91);
            this.buttonAIW2_Zero.Name = "buttonAIW2_Zero";
            this.buttonAIW2_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW2_Zero.TabIndex = 120;
            this.buttonAIW2_Zero.Text = "0点校准";
            this.buttonAIW2_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW2_Zero.Click += new System.EventHandler(this.buttonAIW2_Zero_Click);
            // 
            // button_7_JZ20ma
            // 
            this.button_7_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_7_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_7_JZ20ma.Location = new System.Drawing.Point(188, 219);
            this.button_7_JZ20ma.Name = "button_7_JZ20ma";
            this.button_7_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_7_JZ20ma.TabIndex = 119;
            this.button_7_JZ20ma.Text = "20ma校准";
            this.button_7_JZ20ma.UseVisualStyleBackColor = false;
            this.button_7_JZ20ma.Click += new System.EventHandler(this.button_7_JZ20ma_Click);
            // 
            // button_6_JZ20ma
            // 
            this.button_6_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_6_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_6_JZ20ma.Location = new System.Drawing.Point(188, 193);
            this.button_6_JZ20ma.Name = "button_6_JZ20ma";
            this.button_6_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_6_JZ20ma.TabIndex = 118;
            this.button_6_JZ20ma.Text = "20ma校准";
            this.button_6_JZ20ma.UseVisualStyleBackColor = false;
            this.button_6_JZ20ma.Click += new System.EventHandler(this.button_6_JZ20ma_Click);
            // 
            // button_5_JZ20ma
            // 
            this.button_5_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_5_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_5_JZ20ma.Location = new System.Drawing.Point(188, 167);
            this.button_5_JZ20ma.Name = "button_5_JZ20ma";
            this.button_5_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_5_JZ20ma.TabIndex = 117;
            this.button_5_JZ20ma.Text = "20ma校准";
            this.button_5_JZ20ma.UseVisualStyleBackColor = false;
            this.button_5_JZ20ma.Click += new System.EventHandler(this.button_5_JZ20ma_Click);
            // 
            // button_4_JZ20ma
            // 
            this.button_4_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_4_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_4_JZ20ma.Location = new System.Drawing.Point(188, 142);
            this.button_4_JZ20ma.Name = "button_4_JZ20ma";
            this.button_4_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_4_JZ20ma.TabIndex = 116;
            this.button_4_JZ20ma.Text = "20ma校准";
            this.button_4_JZ20ma.UseVisualStyleBackColor = false;
            this.button_4_JZ20ma.Click += new System.EventHandler(this.button_4_JZ20ma_Click);
            // 
            // button_3_JZ20ma
            // 
            this.button_3_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_3_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_3_JZ20ma.Location = new System.Drawing.Point(188, 117);
            this.button_3_JZ20ma.Name = "button_3_JZ20ma";
            this.button_3_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_3_JZ20ma.TabIndex = 115;
            this.button_3_JZ20ma.Text = "20ma校准";
            this.button_3_JZ20ma.UseVisualStyleBackColor = false;
            this.button_3_JZ20ma.Click += new System.EventHandler(this.button_3_JZ20ma_Click);
            // 
            // button_2_JZ20ma
            // 
            this.button_2_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_2_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_2_JZ20ma.Location = new System.Drawing.Point(188, 91);
            this.button_2_JZ20ma.Name = "button_2_JZ20ma";
            this.button_2_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_2_JZ20ma.TabIndex = 114;
            this.button_2_JZ20ma.Text = "20ma校准";
            this.button_2_JZ20ma.UseVisualStyleBackColor = false;
            this.button_2_JZ20ma.Click += new System.EventHandler(this.button_2_JZ20ma_Click);
            // 
            // button_1_JZ20ma
            // 
            this.button_1_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_1_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_1_JZ20ma.Location = new System.Drawing.Point(188, 65);
            this.button_1_JZ20ma.Name = "button_1_JZ20ma";
            this.button_1_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_1_JZ20ma.TabIndex = 113;
            this.button_1_JZ20ma.Text = "20ma校准";
            this.button_1_JZ20ma.UseVisualStyleBackColor = false;
            this.button_1_JZ20ma.Click += new System.EventHandler(this.button_1_JZ20ma_Click);
            // 
            // button_0_JZ20ma
            // 
            this.button_0_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_0_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_0_JZ20ma.Location = new System.Drawing.Point(188, 38);
            this.button_0_JZ20ma.Name = "button_0_JZ20ma";
            this.button_0_JZ20ma.Size = new System.Drawing.Size(80, 25);
            this.button_0_JZ20ma.TabIndex = 112;
            this.button_0_JZ20ma.Text = "20ma校准";
            this.button_0_JZ20ma.UseVisualStyleBackColor = false;
            this.button_0_JZ20ma.Click += new System.EventHandler(this.button_0_JZ20ma_Click);
            // 
            // buttonAIW0_Full
            // 
            this.buttonAIW0_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW0_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW0_Full.Location = new System.Drawing.Point(102, 38);
            this.buttonAIW0_Full.Name = "buttonAIW0_Full";
            this.buttonAIW0_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW0_Full.TabIndex = 72;
            this.buttonAIW0_Full.Text = "10V校准";
            this.buttonAIW0_Full.UseVisualStyleBackColor = false;
            this.buttonAIW0_Full.Click += new System.EventHandler(this.buttonAIW0_Full_Click);
            // 
            // buttonAIW1_Full
            // 
            this.buttonAIW1_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW1_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW1_Full.Location = new System.Drawing.Point(102, 65);
            this.buttonAIW1_Full.Name = "buttonAIW1_Full";
            this.buttonAIW1_Full.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW1_Full.TabIndex = 74;
            this.buttonAIW1_Full.Text = "10V校准";
            this.buttonAIW1_Full.UseVisualStyleBackColor = false;
            this.buttonAIW1_Full.Click += new System.EventHandler(this.buttonAIW1_Full_Click);
            // 
            // buttonAIW0_Zero
            // 
            this.buttonAIW0_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW0_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW0_Zero.Location = new System.Drawing.Point(16, 38);
            this.buttonAIW0_Zero.Name = "buttonAIW0_Zero";
            this.buttonAIW0_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW0_Zero.TabIndex = 70;
            this.buttonAIW0_Zero.Text = "0点校准";
            this.buttonAIW0_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW0_Zero.Click += new System.EventHandler(this.buttonAIW0_Zero_Click);
            // 
            // buttonAIW1_Zero
            // 
            this.buttonAIW1_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW1_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW1_Zero.Location = new System.Drawing.Point(16, 65);
            this.buttonAIW1_Zero.Name = "buttonAIW1_Zero";
            this.buttonAIW1_Zero.Size = new System.Drawing.Size(80, 25);
            this.buttonAIW1_Zero.TabIndex = 73;
            this.buttonAIW1_Zero.Text = "0点校准";
            this.buttonAIW1_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW1_Zero.Click += new System.EventHandler(this.buttonAIW1_Zero_Click);
            // 
            // groupBox_2AO
            // 
            this.groupBox_2AO.Controls.Add(this.panel5);
            this.groupBox_2AO.Controls.Add(this.label17);
            this.groupBox_2AO.Controls.Add(this.label18);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWR01);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWR00);
            this.groupBox_2AO.Controls.Add(this.label46);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWW01);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWW00);
            this.groupBox_2AO.Controls.Add(this.checkBox_SetJZ);
            this.groupBox_2AO.Controls.Add(this.button_zAQW01);
            this.groupBox_2AO.Controls.Add(this.button_zAQW00);
            this.groupBox_2AO.Controls.Add(this.groupBox4);
            this.groupBox_2AO.Controls.Add(this.label44);
            this.groupBox_2AO.Location = new System.Drawing.Point(228, 395);
            this.groupBox_2AO.Name = "groupBox_2AO";
            this.groupBox_2AO.Size = new System.Drawing.Size(694, 112);
            this.groupBox_2AO.TabIndex = 158;
            this.groupBox_2AO.TabStop = false;
            this.groupBox_2AO.Text = "模拟量输出";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label51);
            this.panel5.Controls.Add(this.textBox_zAQWaddr);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.button_zAQWall);
            this.panel5.Controls.Add(this.textBox_zAQWlen);
            this.panel5.Location = new System.Drawing.Point(419, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(216, 59);
            this.panel5.TabIndex = 101;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 66;
            this.label51.Text = "起始地址：";
            // 
            // textBox_zAQWaddr
            // 
            this.textBox_zAQWaddr.Location = new System.Drawing.Point(69, 6);
            this.textBox_zAQWaddr.Name = "textBox_zAQWaddr";
            this.textBox_zAQWaddr.Size = new System.Drawing.Size(53, 21);
            this.textBox_zAQWaddr.TabIndex = 67;
            this.textBox_zAQWaddr.Text = "0";
            this.textBox_zAQWaddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 37);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 68;
            this.label52.Text = "数据长度：";
            // 
            // button_zAQWall
            // 
            this.button_zAQWall.BackColor = System.Drawing.Color.Blue;
            this.button_zAQWall.ForeColor = System.Drawing.Color.White;
            this.button_zAQWall.Location = new System.Drawing.Point(128, 5);
            this.button_zAQWall.Name = "button_zAQWall";
            this.button_zAQWall.Size = new System.Drawing.Size(83, 28);
            this.button_zAQWall.TabIndex = 78;
            this.button_zAQWall.Text = "多个写入";
            this.button_zAQWall.UseVisualStyleBackColor = false;
            this.button_zAQWall.Click += new System.EventHandler(this.button_zAQWall_Click);
            // 
            // textBox_zAQWlen
            // 
            this.textBox_zAQWlen.Location = new System.Drawing.Point(69, 33);
            this.textBox_zAQWlen.Name = "textBox_zAQWlen";
            this.textBox_zAQWlen.Size = new System.Drawing.Size(52, 21);
            this.textBox_zAQWlen.TabIndex = 69;
            this.textBox_zAQWlen.Text = "2";
            this.textBox_zAQWlen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(63, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 14);
            this.label17.TabIndex = 186;
            this.label17.Text = "当前值";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(125, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 14);
            this.label18.TabIndex = 187;
            this.label18.Text = "写入值";
            // 
            // textBox_zAQWR01
            // 
            this.textBox_zAQWR01.Enabled = false;
            this.textBox_zAQWR01.Location = new System.Drawing.Point(63, 71);
            this.textBox_zAQWR01.Name = "textBox_zAQWR01";
            this.textBox_zAQWR01.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR01.TabIndex = 156;
            // 
            // textBox_zAQWR00
            // 
            this.textBox_zAQWR00.Enabled = false;
            this.textBox_zAQWR00.Location = new System.Drawing.Point(63, 44);
            this.textBox_zAQWR00.Name = "textBox_zAQWR00";
            this.textBox_zAQWR00.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR00.TabIndex = 155;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label46.Location = new System.Drawing.Point(17, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 14);
            this.label46.TabIndex = 152;
            this.label46.Text = "AOW1";
            // 
            // textBox_zAQWW01
            // 
            this.textBox_zAQWW01.Location = new System.Drawing.Point(122, 71);
            this.textBox_zAQWW01.Name = "textBox_zAQWW01";
            this.textBox_zAQWW01.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW01.TabIndex = 151;
            // 
            // textBox_zAQWW00
            // 
            this.textBox_zAQWW00.Location = new System.Drawing.Point(122, 44);
            this.textBox_zAQWW00.Name = "textBox_zAQWW00";
            this.textBox_zAQWW00.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW00.TabIndex = 149;
            // 
            // checkBox_SetJZ
            // 
            this.checkBox_SetJZ.AutoSize = true;
            this.checkBox_SetJZ.Location = new System.Drawing.Point(419, 21);
            this.checkBox_SetJZ.Name = "checkBox_SetJZ";
            this.checkBox_SetJZ.Size = new System.Drawing.Size(96, 16);
            this.checkBox_SetJZ.TabIndex = 158;
            this.checkBox_SetJZ.Text = "启动校验按钮";
            this.checkBox_SetJZ.UseVisualStyleBackColor = true;
            this.checkBox_SetJZ.CheckedChanged += new System.EventHandler(this.checkBox_SetJZ_CheckedChanged);
            // 
            // button_zAQW01
            // 
            this.button_zAQW01.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW01.ForeColor = System.Drawing.Color.White;
            this.button_zAQW01.Location = new System.Drawing.Point(179, 68);
            this.button_zAQW01.Name = "button_zAQW01";
            this.button_zAQW01.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW01.TabIndex = 154;
            this.button_zAQW01.Text = "写入";
            this.button_zAQW01.UseVisualStyleBackColor = false;
            this.button_zAQW01.Click += new System.EventHandler(this.button_zAQW01_Click);
            // 
            // button_zAQW00
            // 
            this.button_zAQW00.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW00.ForeColor = System.Drawing.Color.White;
            this.button_zAQW00.Location = new System.Drawing.Point(179, 42);
            this.button_zAQW00.Name = "button_zAQW00";
            this.button_zAQW00.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW00.TabIndex = 153;
            this.button_zAQW00.Text = "写入";
            this.button_zAQW00.UseVisualStyleBackColor = false;
            this.button_zAQW00.Click += new System.EventHandler(this.button_zAQW00_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.button_AM08_JZ);
            this.groupBox4.Controls.Add(this.textBox_AM08_JZ1);
            this.groupBox4.Controls.Add(this.button_AM08_JZ2);
            this.groupBox4.Controls.Add(this.textBox_AM08_JZ);
            this.groupBox4.Location = new System.Drawing.Point(233, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(169, 98);
            this.groupBox4.TabIndex = 157;
            this.groupBox4.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(6, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 14);
            this.label27.TabIndex = 188;
            this.label27.Text = "校准系数";
            // 
            // button_AM08_JZ
            // 
            this.button_AM08_JZ.BackColor = System.Drawing.Color.Blue;
            this.button_AM08_JZ.ForeColor = System.Drawing.Color.White;
            this.button_AM08_JZ.Location = new System.Drawing.Point(71, 62);
            this.button_AM08_JZ.Name = "button_AM08_JZ";
            this.button_AM08_JZ.Size = new System.Drawing.Size(90, 23);
            this.button_AM08_JZ.TabIndex = 83;
            this.button_AM08_JZ.Text = "设置校准系数";
            this.button_AM08_JZ.UseVisualStyleBackColor = false;
            this.button_AM08_JZ.Visible = false;
            // 
            // textBox_AM08_JZ1
            // 
            this.textBox_AM08_JZ1.Location = new System.Drawing.Point(10, 63);
            this.textBox_AM08_JZ1.Name = "textBox_AM08_JZ1";
            this.textBox_AM08_JZ1.Size = new System.Drawing.Size(55, 21);
            this.textBox_AM08_JZ1.TabIndex = 82;
            this.textBox_AM08_JZ1.Visible = false;
            // 
            // button_AM08_JZ2
            // 
            this.button_AM08_JZ2.BackColor = System.Drawing.Color.Blue;
            this.button_AM08_JZ2.ForeColor = System.Drawing.Color.White;
            this.button_AM08_JZ2.Location = new System.Drawing.Point(71, 34);
            this.button_AM08_JZ2.Name = "button_AM08_JZ2";
            this.button_AM08_JZ2.Size = new System.Drawing.Size(90, 23);
            this.button_AM08_JZ2.TabIndex = 81;
            this.button_AM08_JZ2.Text = "设置校准系数";
            this.button_AM08_JZ2.UseVisualStyleBackColor = false;
            this.button_AM08_JZ2.Click += new System.EventHandler(this.button_AM08_JZ2_Click);
            // 
            // textBox_AM08_JZ
            // 
            this.textBox_AM08_JZ.Location = new System.Drawing.Point(10, 35);
            this.textBox_AM08_JZ.Name = "textBox_AM08_JZ";
            this.textBox_AM08_JZ.Size = new System.Drawing.Size(55, 21);
            this.textBox_AM08_JZ.TabIndex = 80;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label44.Location = new System.Drawing.Point(17, 49);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 14);
            this.label44.TabIndex = 150;
            this.label44.Text = "AOW0";
            // 
            // Q1
            // 
            this.Q1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q1.Location = new System.Drawing.Point(129, 12);
            this.Q1.Name = "Q1";
            this.Q1.Size = new System.Drawing.Size(30, 30);
            this.Q1.TabIndex = 160;
            this.Q1.UseVisualStyleBackColor = false;
            this.Q1.Click += new System.EventHandler(this.Q1_Click);
            // 
            // Q2
            // 
            this.Q2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q2.Location = new System.Drawing.Point(165, 12);
            this.Q2.Name = "Q2";
            this.Q2.Size = new System.Drawing.Size(30, 30);
            this.Q2.TabIndex = 161;
            this.Q2.UseVisualStyleBackColor = false;
            this.Q2.Click += new System.EventHandler(this.Q2_Click);
            // 
            // Q3
            // 
            this.Q3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q3.Location = new System.Drawing.Point(203, 12);
            this.Q3.Name = "Q3";
            this.Q3.Size = new System.Drawing.Size(30, 30);
            this.Q3.TabIndex = 162;
            this.Q3.UseVisualStyleBackColor = false;
            this.Q3.Click += new System.EventHandler(this.Q3_Click);
            // 
            // Q4
            // 
            this.Q4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q4.Location = new System.Drawing.Point(240, 12);
            this.Q4.Name = "Q4";
            this.Q4.Size = new System.Drawing.Size(30, 30);
            this.Q4.TabIndex = 163;
            this.Q4.UseVisualStyleBackColor = false;
            this.Q4.Click += new System.EventHandler(this.Q4_Click);
            // 
            // Q5
            // 
            this.Q5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q5.Location = new System.Drawing.Point(276, 12);
            this.Q5.Name = "Q5";
            this.Q5.Size = new System.Drawing.Size(30, 30);
            this.Q5.TabIndex = 164;
            this.Q5.UseVisualStyleBackColor = false;
            this.Q5.Click += new System.EventHandler(this.Q5_Click);
            // 
            // Q6
            // 
            this.Q6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q6.Location = new System.Drawing.Point(312, 12);
            this.Q6.Name = "Q6";
            this.Q6.Size = new System.Drawing.Size(30, 30);
            this.Q6.TabIndex = 165;
            this.Q6.UseVisualStyleBackColor = false;
            this.Q6.Click += new System.EventHandler(this.Q6_Click);
            // 
            // Q7
            // 
            this.Q7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q7.Location = new System.Drawing.Point(350, 12);
            this.Q7.Name = "Q7";
            this.Q7.Size = new System.Drawing.Size(30, 30);
            this.Q7.TabIndex = 166;
            this.Q7.UseVisualStyleBackColor = false;
            this.Q7.Click += new System.EventHandler(this.Q7_Click);
            // 
            // I7
            // 
            this.I7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I7.Location = new System.Drawing.Point(351, 13);
            this.I7.Name = "I7";
            this.I7.Size = new System.Drawing.Size(30, 30);
            this.I7.TabIndex = 174;
            this.I7.UseVisualStyleBackColor = false;
            // 
            // I6
            // 
            this.I6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I6.Location = new System.Drawing.Point(313, 13);
            this.I6.Name = "I6";
            this.I6.Size = new System.Drawing.Size(30, 30);
            this.I6.TabIndex = 173;
            this.I6.UseVisualStyleBackColor = false;
            // 
            // I5
            // 
            this.I5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I5.Location = new System.Drawing.Point(276, 13);
            this.I5.Name = "I5";
            this.I5.Size = new System.Drawing.Size(30, 30);
            this.I5.TabIndex = 172;
            this.I5.UseVisualStyleBackColor = false;
            // 
            // I4
            // 
            this.I4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I4.Location = new System.Drawing.Point(240, 13);
            this.I4.Name = "I4";
            this.I4.Size = new System.Drawing.Size(30, 30);
            this.I4.TabIndex = 171;
            this.I4.UseVisualStyleBackColor = false;
            // 
            // I3
            // 
            this.I3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I3.Location = new System.Drawing.Point(204, 13);
            this.I3.Name = "I3";
            this.I3.Size = new System.Drawing.Size(30, 30);
            this.I3.TabIndex = 170;
            this.I3.UseVisualStyleBackColor = false;
            // 
            // I2
            // 
            this.I2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I2.Location = new System.Drawing.Point(166, 13);
            this.I2.Name = "I2";
            this.I2.Size = new System.Drawing.Size(30, 30);
            this.I2.TabIndex = 169;
            this.I2.UseVisualStyleBackColor = false;
            // 
            // I1
            // 
            this.I1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I1.Location = new System.Drawing.Point(129, 13);
            this.I1.Name = "I1";
            this.I1.Size = new System.Drawing.Size(30, 30);
            this.I1.TabIndex = 168;
            this.I1.UseVisualStyleBackColor = false;
            // 
            // I0
            // 
            this.I0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I0.Location = new System.Drawing.Point(93, 13);
            this.I0.Name = "I0";
            this.I0.Size = new System.Drawing.Size(30, 30);
            this.I0.TabIndex = 167;
            this.I0.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 14);
            this.label1.TabIndex = 175;
            this.label1.Text = "开关量输出";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 176;
            this.label2.Text = "开关量输入";
            // 
            // Q0
            // 
            this.Q0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q0.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Q0.Location = new System.Drawing.Point(93, 12);
            this.Q0.Name = "Q0";
            this.Q0.Size = new System.Drawing.Size(30, 30);
            this.Q0.TabIndex = 178;
            this.Q0.UseVisualStyleBackColor = false;
            this.Q0.Click += new System.EventHandler(this.Q0_Click);
            // 
            // All_OutPut
            // 
            this.All_OutPut.BackColor = System.Drawing.Color.Blue;
            this.All_OutPut.ForeColor = System.Drawing.Color.White;
            this.All_OutPut.Location = new System.Drawing.Point(400, 13);
            this.All_OutPut.Name = "All_OutPut";
            this.All_OutPut.Size = new System.Drawing.Size(87, 28);
            this.All_OutPut.TabIndex = 178;
            this.All_OutPut.Text = "全部开启";
            this.All_OutPut.UseVisualStyleBackColor = false;
            this.All_OutPut.Click += new System.EventHandler(this.All_OutPut_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.All_close);
            this.groupBox2.Controls.Add(this.Q0);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Q7);
            this.groupBox2.Controls.Add(this.Q6);
            this.groupBox2.Controls.Add(this.All_OutPut);
            this.groupBox2.Controls.Add(this.Q5);
            this.groupBox2.Controls.Add(this.Q4);
            this.groupBox2.Controls.Add(this.Q3);
            this.groupBox2.Controls.Add(this.Q2);
            this.groupBox2.Controls.Add(this.Q1);
            this.groupBox2.Location = new System.Drawing.Point(228, 508);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(694, 48);
            this.groupBox2.TabIndex = 179;
            this.groupBox2.TabStop = false;
            // 
            // All_close
            // 
            this.All_close.BackColor = System.Drawing.Color.Blue;
            this.All_close.ForeColor = System.Drawing.Color.White;
            this.All_close.Location = new System.Drawing.Point(505, 13);
            this.All_close.Name = "All_close";
            this.All_close.Size = new System.Drawing.Size(87, 28);
            this.All_close.TabIndex = 183;
            this.All_close.Text = "全部关闭";
            this.All_close.UseVisualStyleBackColor = false;
            this.All_close.Click += new System.EventHandler(this.All_close_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.I7);
            this.groupBox3.Controls.Add(this.I6);
            this.groupBox3.Controls.Add(this.I5);
            this.groupBox3.Controls.Add(this.I4);
            this.groupBox3.Controls.Add(this.I3);
            this.groupBox3.Controls.Add(this.I2);
            this.groupBox3.Controls.Add(this.I1);
            this.groupBox3.Controls.Add(this.I0);
            this.groupBox3.Location = new System.Drawing.Point(228, 556);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(389, 50);
            this.groupBox3.TabIndex = 180;
            this.groupBox3.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.button_setIPP);
            this.groupBox5.Controls.Add(this.textBox_SUBIP);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.textBox_IP);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.textBox_GATEIP);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(223, 2);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(266, 92);
            this.groupBox5.TabIndex = 181;
            this.groupBox5.TabStop = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Blue;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(159, 65);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 84;
            this.button2.Text = "设置子网掩码";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Blue;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(159, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 83;
            this.button1.Text = "设置网关";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_setIPP
            // 
            this.button_setIPP.BackColor = System.Drawing.Color.Blue;
            this.button_setIPP.ForeColor = System.Drawing.Color.White;
            this.button_setIPP.Location = new System.Drawing.Point(159, 14);
            this.button_setIPP.Name = "button_setIPP";
            this.button_setIPP.Size = new System.Drawing.Size(90, 23);
            this.button_setIPP.TabIndex = 82;
            this.button_setIPP.Text = "设置IP";
            this.button_setIPP.UseVisualStyleBackColor = false;
            this.button_setIPP.Click += new System.EventHandler(this.button_setIPP_Click);
            // 
            // textBox_SUBIP
            // 
            this.textBox_SUBIP.Location = new System.Drawing.Point(62, 64);
            this.textBox_SUBIP.Name = "textBox_SUBIP";
            this.textBox_SUBIP.Size = new System.Drawing.Size(91, 21);
            this.textBox_SUBIP.TabIndex = 7;
            this.textBox_SUBIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "子网掩码：";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(62, 15);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(91, 21);
            this.textBox_IP.TabIndex = 5;
            this.textBox_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "网关：";
            // 
            // textBox_GATEIP
            // 
            this.textBox_GATEIP.Location = new System.Drawing.Point(62, 39);
            this.textBox_GATEIP.Name = "textBox_GATEIP";
            this.textBox_GATEIP.Size = new System.Drawing.Size(91, 21);
            this.textBox_GATEIP.TabIndex = 6;
            this.textBox_GATEIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "IP地址：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.button_setBUSERR);
            this.groupBox7.Controls.Add(this.textBox_BusErrTime);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.checkBox_BusErrHold);
            this.groupBox7.Controls.Add(this.checkBox_BusErrRst);
            this.groupBox7.Location = new System.Drawing.Point(494, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(314, 92);
            this.groupBox7.TabIndex = 182;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "模式配置";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(206, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 20);
            this.label9.TabIndex = 59;
            this.label9.Text = "10ms";
            // 
            // button_setBUSERR
            // 
            this.button_setBUSERR.BackColor = System.Drawing.Color.Blue;
            this.button_setBUSERR.ForeColor = System.Drawing.Color.White;
            this.button_setBUSERR.Location = new System.Drawing.Point(209, 16);
            this.button_setBUSERR.Name = "button_setBUSERR";
            this.button_setBUSERR.Size = new System.Drawing.Size(90, 23);
            this.button_setBUSERR.TabIndex = 11;
            this.button_setBUSERR.Text = "设置总线错参数";
            this.button_setBUSERR.UseVisualStyleBackColor = false;
            this.button_setBUSERR.Click += new System.EventHandler(this.button_setBUSERR_Click);
            // 
            // textBox_BusErrTime
            // 
            this.textBox_BusErrTime.Location = new System.Drawing.Point(142, 49);
            this.textBox_BusErrTime.Name = "textBox_BusErrTime";
            this.textBox_BusErrTime.Size = new System.Drawing.Size(65, 21);
            this.textBox_BusErrTime.TabIndex = 58;
            this.textBox_BusErrTime.Text = "200";
            this.textBox_BusErrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 53);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(137, 12);
            this.label45.TabIndex = 57;
            this.label45.Text = "判定总线错误时间阀值：";
            // 
            // checkBox_BusErrHold
            // 
            this.checkBox_BusErrHold.AutoSize = true;
            this.checkBox_BusErrHold.Location = new System.Drawing.Point(107, 20);
            this.checkBox_BusErrHold.Name = "checkBox_BusErrHold";
            this.checkBox_BusErrHold.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrHold.TabIndex = 1;
            this.checkBox_BusErrHold.Text = "总线错误保持";
            this.checkBox_BusErrHold.UseVisualStyleBackColor = true;
            this.checkBox_BusErrHold.CheckedChanged += new System.EventHandler(this.checkBox_BusErrHold_CheckedChanged);
            // 
            // checkBox_BusErrRst
            // 
            this.checkBox_BusErrRst.AutoSize = true;
            this.checkBox_BusErrRst.Location = new System.Drawing.Point(8, 20);
            this.checkBox_BusErrRst.Name = "checkBox_BusErrRst";
            this.checkBox_BusErrRst.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrRst.TabIndex = 0;
            this.checkBox_BusErrRst.Text = "总线错误复位";
            this.checkBox_BusErrRst.UseVisualStyleBackColor = true;
            this.checkBox_BusErrRst.CheckedChanged += new System.EventHandler(this.checkBox_BusErrRst_CheckedChanged);
            // 
            // MT6_IO8_8AI2AO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(934, 610);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_2AO);
            this.Controls.Add(this.gpBox_ADC);
            this.Controls.Add(this.groupBox_cfgETH);
            this.Name = "MT6_IO8_8AI2AO";
            this.Text = "MT6_IO8_8AI2AO";
            this.Load += new System.EventHandler(this.MT6_IO8_8AI2AO_Load);
            this.groupBox_cfgETH.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpBox_EthSet.ResumeLayout(false);
            this.gpBox_EthSet.PerformLayout();
            this.gpBox_ADC.ResumeLayout(false);
            this.GroupAz.ResumeLayout(false);
            this.GroupAz.PerformLayout();
            this.groupBox_AI_N.ResumeLayout(false);
            this.groupBox_AI_N.PerformLayout();
            this.groupBox_AI8_C.ResumeLayout(false);
            this.groupBox_AI8_C.PerformLayout();
            this.groupBox_2AO.ResumeLayout(false);
            this.groupBox_2AO.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Consulted in the Load handler to enable or disable the calibration controls.
        /// </summary>
        private JZenable ALLJZenable = new JZenable();

        /// <summary>
        /// Point counts that set each poll's length, plus the module address read from tb_Addr1.
        /// </summary>
        public struct _DeviceTypeReg
        {
            public int coilNum;    //线圈
            public int discNum;
            public int inputRegNum;
            public int holdingRegNum;
            public byte addr;
        };

        /// <summary>
        /// Poll and reply state shared by the timer and receive threads. step is the poll position
        /// 0–3, cntTime counts timer ticks while a reply is awaited, and the arrays hold the latest
        /// values taken from replies.
        /// </summary>
        public struct _ModbusReqReg
        {
            public byte step;
            public int cntTime;
            public int overTime;

            public UInt16 count;       // 已接收字符数
            public byte[] coilBuf;    // 线圈
            public byte[] dsicBuf;
            public Int16[] inputBuf;
            public Int16[] holdingBuf;
            public Int16[] paramengBuf;
        }

        /// <summary>
        /// A one-slot mailbox from the UI thread to the timer. A handler builds a packet, sets
        /// reqLen, then sets enable last; the timer, when enable is set and reqLen is over 6,
        /// clears enable and sends the packet.
        /// </summary>
        public struct _UI_SendReqRegs
        {
            public byte[] reqBuf;
            public Int16 reqLen;
            public bool enable;
        }

        /// <summary>
        /// Full-scale count of the 12-bit converter, used as the divisor in
        /// MD4AIO_makeAD_RealValue.
        /// </summary>
        private ulong valuek = 4095;                   //12bit计算

        /******************************** TCP ***********************************/
        bool SocketOneState = false;
        int sKF_Flag = 0;     //校准标志
        int sSaveFlag = 0;    //通道配置标志
        /// <summary>
        /// Latest copy of the 21-register parameter block, filled by case 0x28 and shown by
        /// parament_UI_set.
        /// </summary>
        Int16[] sParamentRegs = new Int16[C_PARAMENT_LEN];
        _ModbusReqReg mModbusReqReg = new _ModbusReqReg();
        _DeviceTypeReg mDeviceTypeReg = new _DeviceTypeReg();
        /// <summary>
        /// Replaced on each connect by an instance that carries the module address and the reply
        /// event subscription.
        /// </summary>
        VelnefenModbusLib mModbusTCP_Conn = new VelnefenModbusLib(1, 0);
        _UI_SendReqRegs mUI_SendReqRegs = new _UI_SendReqRegs();
        /// <summary>
        /// Starts at 3, so the first connection reads the parameters. The connect handler and a
        /// 0x33 reply set it back to 3, and the timer counts it down by one read per free tick.
        /// </summary>
        int sReadParament = 3;      //需要读参数的次数
        /// <summary>
        /// 1 while a reply is awaited. The timer sets it when it sends a UI request, a parameter
        /// read or the holding read; any reply, the timeout, connect and disconnect clear it.
        /// </summary>
        int sModbusCmdStep = 0;
        /// <summary>
        /// Reply state of the connection: 0 means waiting for the first reply, 1 means the first
        /// reply has been seen, 2 means the connected display is shown, and 100 means the watchdog
        /// fired.
        /// </summary>
        int sModbusACK_OK = 0;
        /// <summary>
        /// Watchdog tick count. It is reset on connect and when the watchdog fires.
        /// </summary>
        int sModbusACK_TimeOver = 0;
        //获取模拟输入信号类型
        private byte[] sAD_Type = new byte[8];
        private IContainer components = null;
    }
}
