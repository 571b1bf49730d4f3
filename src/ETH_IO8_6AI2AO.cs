/*
 * Runs a Modbus TCP test and calibration form for a module with eight digital outputs, eight
 * digital inputs, six analog inputs and two analog outputs. A 50 ms System.Timers.Timer polls the
 * module in a fixed order: first the parameter block, then coils, discrete inputs, input registers
 * and holding registers. A background thread receives bytes and hands them to the
 * VelnefenModbusLib instance. socketOneMsgUpdate is registered on that library's event; it stores
 * the decoded values and marshals display work onto the UI thread. Button handlers never send
 * directly: each builds a request into the single slot mUI_SendReqRegs, and the timer sends it on
 * its next tick in place of a poll step. SocketOneState, sModbusCmdStep and the buffers in
 * mModbusReqReg are shared by the UI thread, the timer and the receive thread without locking.
 */
using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public partial class ETH_IO8_6AI2AO : Form
    {
        /// <summary>
        /// Timer interval in milliseconds; every counter below that counts ticks counts in steps of
        /// this size.
        /// </summary>
        static ushort C_TIMER_THR = 50;
        /// <summary>
        /// Number of ticks the timer waits for a reply after sending a request. At 50 ticks of 50
        /// ms, the next request goes out after about 2.5 s even without a reply.
        /// </summary>
        static ushort C_MD_OVERTIMER = 50;
        /// <summary>
        /// Length in registers of the parameter block and of sParamentRegs; a parameter reply
        /// longer than this is dropped whole.
        /// </summary>
        static ushort C_PARAMENT_LEN = 21;

        /// <summary>
        /// Sizes inputBuf at C_MAXHOLDING_NUM + 2 = 13 registers, which is more than the 8 input
        /// registers polled, so a full reply fits.
        /// </summary>
        private const int C_MAXHOLDING_NUM = 11;
        private const int C4AIO_MAXHOLDING_NUM = 9;
        private const int C_PARAMENT_ORG = 0;
        /// <summary>
        /// Register indices inside the parameter block, which also serve as register addresses for
        /// the 0x29 and 0x33 writes. Some are used for more than their names say. Index 17 receives
        /// every calibration command and also holds the gateway's first two bytes. Index 18 is the
        /// channel-mode word and the gateway's last two bytes. Index 19 is the output calibration
        /// coefficient and the subnet's first two bytes.
        /// </summary>
        private const int C_POS_SCAN_LVCYCLE = 17;
        private const int C_POS_CHANLEMODE = 18;
        private const int C_POS_OUTPUTJZ = 19;
        private const int C_POS_CAN_LVCOUNT = 1;
        private const int C_POS_SLAVE_ADDR = 2;
        /// <summary>
        /// Serial settings word, packed as four nibbles: baud index, data bits, stop bits and
        /// parity.
        /// </summary>
        private const int C_POS_COM2PARA_VALUE = 3;
        private const int C_POS_MSGFINISH_TIME = 4;
        private const int C_POS_DISCCHK_MODE = 5;
        private const int C_POS_DA0OUT_VALUE = 6;
        private const int C_POS_SCANAD_CYCLE = 7;
        /// <summary>
        /// Bus-error word: bit 0 selects reset mode and the remaining bits hold the time threshold.
        /// </summary>
        private const int C_POS_BUSERR_MODE = 8;
        private const int C_POS_CHANNEL_CMD = 9;
        private const int C_POS_ADS1110_MODE = 10;
        private const int C_POS_SAVECMD = 11;
        /// <summary>
        /// Point counts per Modbus table for the connected module, plus its unit address. The Load
        /// handler sets every count to 8; a count of 0 makes the poll cycle skip that table.
        /// </summary>
        public struct _DeviceTypeReg
        {
             public int coilNum;
             public int discNum;
             public int inputRegNum;
             public int holdingRegNum; 
             public byte addr;
        };
        /// <summary>
        /// Poll-cycle state and the latest values read from the module. step is the next table to
        /// poll: 0 coils, 1 discrete inputs, 2 input registers, 3 holding registers. cntTime counts
        /// ticks spent waiting for a reply. The buffers are allocated in the Load handler, written
        /// by socketOneMsgUpdate on the receive side and read on the UI thread.
        /// </summary>
        public struct _ModbusReqReg
        {
            public byte step;
            public int cntTime;
            public int overTime;
            public UInt16  count;
            public byte[] coilBuf;
            public byte[] dsicBuf;
            public Int16[] inputBuf;
            public Int16[] holdingBuf;
            public Int16[] paramengBuf;
        };
        /// <summary>
        /// One pending request from a button: the built frame, its length, and a flag the timer
        /// clears when it sends the frame. There is only one slot, so a second click before the
        /// next tick replaces the first request.
        /// </summary>
        public struct _UI_SendReqRegs
        {
            public byte[] reqBuf;
            public Int16 reqLen;
            public bool enable;
        } 
        ComDeviceEnty mComDeviceEnty;
        /// <summary>
        /// Its ALL_JZenable result decides in the Load handler whether the calibration controls are
        /// enabled.
        /// </summary>
        JZenable ALLJZenable = new JZenable();
        /// <summary>
        /// Full-scale raw code, used as the divisor in MD4AIO_makeAD_RealValue.
        /// </summary>
        private ulong valuek = 4095;
        private int sKF_Flag = 0;
        private int sSaveFlag = 0;
        /// <summary>
        /// Copy of the parameter block, filled from a function 40 reply and decoded for display by
        /// parament_UI_set.
        /// </summary>
        Int16[] sParamentRegs = new Int16[C_PARAMENT_LEN];//参数码   
        _ModbusReqReg mModbusReqReg= new _ModbusReqReg();
        _DeviceTypeReg mDeviceTypeReg= new _DeviceTypeReg();//设备类型 

        /// <summary>
        /// Frame builder and decoder. This first instance uses unit address 1. bt_startTCP1_Click
        /// replaces it on each successful connect with an instance for the address typed in
        /// tb_Addr1 and attaches socketOneMsgUpdate to it.
        /// </summary>
        VelnefenModbusLib mModbusTCP_Conn = new VelnefenModbusLib(1, 0);

        _UI_SendReqRegs mUI_SendReqRegs= new _UI_SendReqRegs();

        /// <summary>
        /// Created anew on every connect attempt; the timer, the receive thread and the button
        /// handlers all use whichever socket is current.
        /// </summary>
        private Socket ModbusSocketOne;
        /// <summary>
        /// Created once in the Load handler and kept running even while disconnected;
        /// SocketOne_TimerTask returns early until a socket exists.
        /// </summary>
        private System.Timers.Timer vTimerOne = null;

        //通讯状态
        private bool SocketOneState = false;

        /// <summary>
        /// How many more times the poll cycle reads the parameter block before moving on to the
        /// data tables. It is set to 3 on connect and again after a function 41 reply, so every
        /// successful setting is followed by three fresh reads.
        /// </summary>
        private int sReadParament = 3;
        /// <summary>
        /// 1 while waiting for a reply to the last request, 0 otherwise. socketOneMsgUpdate clears
        /// it on any reply, and the timer clears it after C_MD_OVERTIMER ticks.
        /// </summary>
        private int sModbusCmdStep = 0;
        /// <summary>
        /// Connection progress: 0 means no reply yet, 1 first reply seen, 2 reported to the UI as
        /// connected, 100 timed out with no reply.
        /// </summary>
        private int sModbusACK_OK = 0;
        /// <summary>
        /// Ticks counted while the socket is connected but no reply has arrived; see
        /// SocketOne_TimerTask.
        /// </summary>
        private int sModbusACK_TimeOver = 0;

        /// <summary>
        /// Per-channel signal type as last read from the channel-mode word: 0 for voltage, 1 for
        /// current. Only the first six entries are written.
        /// </summary>
        byte[] sAD_Type = new byte[8];


        public ETH_IO8_6AI2AO()
        {
            InitializeComponent();
        } 

        //刷新界面
        private void displayForm_UI(byte num, char mode, string des)
        {
            // Called from the timer or receive thread; moves each UI update onto the UI thread
            // with Control.Invoke. Invoke waits for the delegate to finish, so the calling thread
            // is held until the update completes, and for 'x' and 'y' until the message box is
            // closed. 'C', 'D', 'I', 'H' and 'P' redraw coils, inputs, analog inputs, analog
            // outputs and parameters respectively.
            switch (mode)
            {
                case 'C':
                    groupBox2.Invoke((MethodInvoker)(() =>
                    {
                        DIDO_displayCoil_Regs();
                    }));
                    break;
                case 'D':
                    groupBox3.Invoke((MethodInvoker)(() =>
                    {
                        DIDO_displayDisc_Regs();
                    }));
                    break;
                case 'I':
                    gpBox_ADC.Invoke((MethodInvoker)(() =>
                    {
                        MD4AIO_displayINPUT_Regs();
                    }));
                    break;

                case 'H':
                    groupBox_2AO.Invoke((MethodInvoker)(() =>
                    {
                        MD4AIO_holdingUI_Refresh();
                    }));
                    break;

                case 'P':
                    groupBox5.Invoke((MethodInvoker)(() =>
                    {
                        parament_UI_set();
                    }));
                    break;

                // A failed connect re-enables the start button in blue so a new attempt can be
                // made.
                case 'x':
                    groupBox5.Invoke((MethodInvoker)(() =>
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        bt_startTCP1.Enabled = true;
                        MessageBox.Show("连接失败...！", "错误提示：");
                    }));
                    break;

                // Red and enabled: from now on, clicking the start button goes through its
                // disconnect branch.
                case '2':
                    groupBox5.Invoke((MethodInvoker)(() =>
                    {
                        bt_startTCP1.BackColor = Color.Red;
                        bt_startTCP1.Enabled = true;
                    }));
                    break;

                case 'y':
                    groupBox6.Invoke((MethodInvoker)(() =>
                    {
                        MessageBox.Show("参数设置成功！", "错误提示：");
                    }));
                    break;
            }
        }
        /// <summary>
        /// adType is the signal-type combo index, not a channel number. 0 scales the raw code to
        /// 0–10 V; anything else, including -1 for no selection, scales it to 0–20 mA. 4095 is full
        /// scale. The integer part and three truncated decimals are computed in integer arithmetic.
        /// Example in volts: raw 2048 gives 20480 / 4095 = 5 remainder 5, then 5000 / 4095 = 1, so
        /// "5.001V". In mA the same raw value gives 40960 / 4095 = 10 remainder 10, so "10.002mA".
        /// </summary>
        private string MD4AIO_makeAD_RealValue(int adType, UInt16 xValue)
        {
            ulong sAD_tmp2 = xValue;
            if (adType == 0)
            {
                sAD_tmp2 *= 10;
            }
            else
            {
                sAD_tmp2 *= 20;
            }  
             // Raw codes above 4095 give values beyond full scale; for example, 65535 in volts
             // gives 655350 / 4095 = 160 as the integer part.
             ulong sAD_high = sAD_tmp2 / valuek;
             ulong sAD_tmp1 = sAD_tmp2 % valuek;
            // The remainder is scaled by 1000 so that the second division yields the fractional
            // part as 0 to 999.
            sAD_tmp2 = sAD_tmp1 * 1000;

            sAD_tmp1 = sAD_tmp2 / valuek;
            // Left-pads the fraction to three digits: 5 becomes .005, 42 becomes .042, and 123
            // stays .123.
            if (sAD_tmp1 < 10)
            {
                if (adType == 0)
                    return sAD_high.ToString() + ".00" + sAD_tmp1.ToString() + "V";
                else
                    return sAD_high.ToString() + ".00" + sAD_tmp1.ToString() + "mA";
            }
            else if (sAD_tmp1 < 100)
            {
                if (adType == 0)
                    return sAD_high.ToString() + ".0" + sAD_tmp1.ToString() + "V";
                else
                    return sAD_high.ToString() + ".0" + sAD_tmp1.ToString() + "mA";
            }
            else
            {
                if (adType == 0)
                    return sAD_high.ToString() + "." + sAD_tmp1.ToString() + "V";
                else
                    return sAD_high.ToString() + "." + sAD_tmp1.ToString() + "mA";
            }
        }
        //显示线圈指示灯
        private void DIDO_displayCoil_Regs()
        {
            // Each byte of coilBuf stands for one output, and any nonzero value shows that output
            // lit green. Indices 0 to 7 rely on the eight-byte buffer allocated in the Load
            // handler.
            uint tmp;
            tmp = mModbusReqReg.coilBuf[0];
            if (tmp == 0)
            {
                Q0.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q0.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[1];
            if (tmp == 0)
            {
                Q1.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q1.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[2];
            if (tmp == 0)
            {
                Q2.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q2.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[3];
            if (tmp == 0)
            {
                Q3.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q3.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[4];
            if (tmp == 0)
            {
                Q4.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q4.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[5];
            if (tmp == 0)
            {
                Q5.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q5.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[6];
            if (tmp == 0)
            {
                Q6.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q6.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.coilBuf[7];
            if (tmp == 0)
            {
                Q7.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                Q7.BackColor = Color.LightGreen;
            }
        }
        //显示离散寄存器指示灯
        private void DIDO_displayDisc_Regs()
        {
            // Same scheme for the eight inputs from dsicBuf, drawn on I0 to I7. Those buttons sit
            // in a group the Load handler disables, so they only display.
            uint tmp;
            tmp = mModbusReqReg.dsicBuf[0];
            if (tmp == 0)
            {
                I0.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I0.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[1];
            if (tmp == 0)
            {
                I1.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I1.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[2];
            if (tmp == 0)
            {
                I2.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I2.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[3];
            if (tmp == 0)
            {
                I3.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I3.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[4];
            if (tmp == 0)
            {
                I4.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I4.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[5];
            if (tmp == 0)
            {
                I5.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I5.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[6];
            if (tmp == 0)
            {
                I6.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I6.BackColor = Color.LightGreen;
            }
            tmp = mModbusReqReg.dsicBuf[7];
            if (tmp == 0)
            {
                I7.BackColor = SystemColors.ButtonFace;
            }
            else
            {
                I7.BackColor = Color.LightGreen;
            }
        }

        //display-----输入寄存器  
        private void MD4AIO_displayINPUT_Regs()
        {
            // Registers are stored as Int16, and the cast to UInt16 shows them unsigned, so a
            // stored -1 appears as 65535. Channel n is scaled using combo cbBOX_CH(n+1). That
            // combo holds whatever type is currently selected there, which parament_UI_set also
            // updates from the module. Only the first six of the 13 entries are shown.
            Int64 tmp = (UInt16)mModbusReqReg.inputBuf[0];
            textBox_AIW0.Text = tmp.ToString();
            textBox_AI00A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH1.SelectedIndex, (UInt16)tmp);
            tmp = (UInt16)mModbusReqReg.inputBuf[1];
            textBox_AIW1.Text = tmp.ToString();
            textBox_AI01A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH2.SelectedIndex, (UInt16)tmp);
            tmp = (UInt16)mModbusReqReg.inputBuf[2];
            textBox_AIW2.Text = tmp.ToString();
            textBox_AI02A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH3.SelectedIndex, (UInt16)tmp);
            tmp = (UInt16)mModbusReqReg.inputBuf[3];
            textBox_AIW3.Text = tmp.ToString();
            textBox_AI03A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH4.SelectedIndex,(UInt16)tmp);
            tmp = (UInt16)mModbusReqReg.inputBuf[4];
            textBox_AIW4.Text = tmp.ToString();
            textBox_AI04A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH5.SelectedIndex, (UInt16)tmp);
            tmp = (UInt16)mModbusReqReg.inputBuf[5];
            textBox_AIW5.Text = tmp.ToString();
            textBox_AI05A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH6.SelectedIndex, (UInt16)tmp);
        }
        //display-----保持寄存器
        private void MD4AIO_holdingUI_Refresh()
        {
            // Holding registers 6 and 7 are the two analog outputs. Their readback goes to the
            // current-value boxes; these are the same registers the write buttons target with
            // function 6.
            int tmp = (UInt16)mModbusReqReg.holdingBuf[6];
            textBox_zAQWR00.Text = tmp.ToString();
            tmp = (UInt16)mModbusReqReg.holdingBuf[7];
            textBox_zAQWR01.Text = tmp.ToString();
        }

        //设置参数显示
        void parament_UI_set()
        {
            // Runs on the UI thread after a parameter-block reply. The address box is filled only
            // for values below 256; a negative register value also passes this test and shows as
            // negative.
            Int16 tmp16 = sParamentRegs[C_POS_SLAVE_ADDR];
            if (tmp16 < 256)
            {
                textBox_Addr.Text = tmp16.ToString();
            }

              // Channel-mode word: two bits per channel, with channel 0 in bits 0 and 1. Zero
              // selects voltage (combo index 0) and any other value selects current (index 1).
              // Example: 0x0004 sets channel 1 (cbBOX_CH2) to current and the rest to voltage.
              tmp16 = sParamentRegs[C_POS_CHANLEMODE];
            if ((tmp16 & 0x03) == 0)
            {
                cbBOX_CH1.SelectedIndex = 0;
                sAD_Type[0] = 0;
            }
            else
            {
                cbBOX_CH1.SelectedIndex = 1;
                sAD_Type[0] = 1;
            }
            tmp16 >>= 2;
            if ((tmp16 & 0x03) == 0)
            {
                cbBOX_CH2.SelectedIndex = 0;
                sAD_Type[1] = 0;
            }
            else
            {
                cbBOX_CH2.SelectedIndex = 1;
                sAD_Type[1] = 1;
            }
            tmp16 >>= 2;
            if ((tmp16 & 0x03) == 0)
            {
                cbBOX_CH3.SelectedIndex = 0;
                sAD_Type[2] = 0;
            }
            else
            {
                cbBOX_CH3.SelectedIndex = 1;
                sAD_Type[2] = 1;
            }
            tmp16 >>= 2;
            if ((tmp16 & 0x03) == 0)
            {
                cbBOX_CH4.SelectedIndex = 0;
                sAD_Type[3] = 0;
            }
            else
            {
                cbBOX_CH4.SelectedIndex = 1;
                sAD_Type[3] = 1;
            }
            tmp16 >>= 2;
            if ((tmp16 & 0x03) == 0)
            {
                cbBOX_CH5.SelectedIndex = 0;
                sAD_Type[4] = 0;
            }
            else
            {
                cbBOX_CH5.SelectedIndex =  1;
                sAD_Type[4] = 1;
            }
            tmp16 >>= 2;
            if ((tmp16 & 0x03) == 0)
            {
                cbBOX_CH6.SelectedIndex = 0;
                sAD_Type[5]=0;
            }
            else
            {
                cbBOX_CH6.SelectedIndex = 1;
                sAD_Type[5] = 1;
            }

            // Serial word as four nibbles. Example: 0x3012 gives baud index 3 (9600 in the list),
            // data 0, stop index 1 (1.5) and parity index 2 (Even). The combos change only when
            // every field fits its list and data bits are 0 or 1.
            tmp16 = sParamentRegs[C_POS_COM2PARA_VALUE];
            byte xbaud =  (byte)((tmp16 >> 12) & 0xF);
            byte dataBits = (byte)((tmp16 >> 8) & 0xF);
            byte stopBits = (byte)((tmp16 >> 4) & 0xF);
            byte check = (byte)((tmp16) & 0xF);

            if (xbaud <= 7 &&  dataBits< 2 && check <3 && stopBits < 3)
            {
                ComoBox_setUartBaud.SelectedIndex = xbaud;
                setUartCheckNumCb.SelectedIndex = check;
                setUartStopNumCb.SelectedIndex = stopBits;
            }
 
            // Register 5 is shown as the firmware version, high byte first, formatted by
            // MY_DataChange.byteArray_HexStrM0.
            tmp16 = sParamentRegs[5];
            byte[] sBuf2 = new byte[2];
            sBuf2[0] = (byte)(tmp16 >> 8);
            sBuf2[1] = (byte)(tmp16&0xFF);
            textBox_Version.Text = MY_DataChange.byteArray_HexStrM0(sBuf2, 2);

            // Register 19 is shown in signed decimal as the analog-output calibration coefficient;
            // button_AM08_JZ2_Click accepts only 900 to 1000 for it.
            tmp16 = sParamentRegs[C_POS_OUTPUTJZ];
            textBox_AM08_JZ.Text = tmp16.ToString();

            // Bit 0 set selects reset mode and clear selects hold mode. Setting the boxes here
            // fires their CheckedChanged handlers, which leave the same pair checked.
            tmp16 = sParamentRegs[C_POS_BUSERR_MODE];
            if ((tmp16 & 0x1) > 0)
            {
                checkBox_BusErrRst.Checked = true;
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = false;
                checkBox_BusErrHold.Checked = true;
            }
            // The remaining bits are the threshold, and anything outside 200 to 60000 shows as
            // 200. Example: 0x0191 = 401 gives reset mode and 200. A negative register shifts to a
            // negative value and also shows as 200.
            int tmp32 = tmp16 >> 1;
           if(tmp32>60000 || tmp32 <200)
           {
               tmp32 = 200;
           }
            textBox_BusErrTime.Text = Convert.ToString(tmp32);

            // IP address from registers 9 and 10, high byte first. Example: 0xC0A8 and 0x010C give
            // 192.168.1.12. The byte casts keep the low eight bits, so the sign of the Int16 does
            // not change the result.
            tmp16 = sParamentRegs[9];
            byte tmp8 = (byte)(tmp16 >> 8);
            string strIP = tmp8.ToString() + ".";
            tmp8 = (byte)(tmp16 & 0xFF);
            strIP += tmp8.ToString() + ".";
            tmp16 = sParamentRegs[C_POS_ADS1110_MODE];
            tmp8 = (byte)(tmp16 >> 8);
            strIP += tmp8.ToString() + ".";
            tmp8 = (byte)(tmp16 & 0xFF);
            strIP += tmp8.ToString();
            textBox_IP.Text = strIP;
            
            // Gateway from registers 17 and 18; register 18 is the same word decoded above as
            // channel modes.
            tmp16 = sParamentRegs[C_POS_SCAN_LVCYCLE];
            tmp8 = (byte)(tmp16 >> 8);
            strIP = tmp8.ToString() + ".";
            tmp8 = (byte)(tmp16 & 0xFF);
            strIP += tmp8.ToString() + ".";

            tmp16 = sParamentRegs[C_POS_CHANLEMODE];
            tmp8 = (byte)(tmp16 >> 8);
            strIP += tmp8.ToString() + ".";
            tmp8 = (byte)(tmp16 & 0xFF);
            strIP += tmp8.ToString();
            textBox_GATEIP.Text = strIP;

            // Subnet mask from registers 19 and 20; register 19 is also the word shown above as
            // the calibration coefficient.
            tmp16 = sParamentRegs[C_POS_OUTPUTJZ];
            tmp8 = (byte)(tmp16 >> 8);
            strIP = tmp8.ToString() + ".";
            tmp8 = (byte)(tmp16 & 0xFF);
            strIP += tmp8.ToString() + ".";

            tmp16 = sParamentRegs[20];
            tmp8 = (byte)(tmp16 >> 8);
            strIP += tmp8.ToString() + ".";
            tmp8 = (byte)(tmp16 & 0xFF);
            strIP += tmp8.ToString();
            textBox_SUBIP.Text = strIP;
             
        }
       
         /*modbus tcp发送数据*/
        private bool SocketSendMsg(byte[] msg,int len)
        {
            // Copies at most len bytes of msg into a new array and sends it with a blocking
            // Socket.Send. Returns false without sending when not connected. On a send failure it
            // clears SocketOneState and closes the socket. Once the socket reports itself
            // disconnected, it re-enables the start button in blue via BeginInvoke, because this
            // runs on the timer thread.
            byte[] sndBuf;

            if (msg.Length > len)
            {
                sndBuf = new byte[len];
                Array.Copy(msg, sndBuf, len);
            }
            else
            {
                sndBuf = new byte[msg.Length];
                Array.Copy(msg, sndBuf, msg.Length);
            }

            if (SocketOneState == false)
            {
                return false;
            }
            try
            {
                ModbusSocketOne.Send(sndBuf);
            }
            catch (Exception err)
            {
                Console.WriteLine(err.Message);
                SocketOneState = false;
                // Clearing the flag before Close lets the receive loop end when its pending
                // Receive fails.
                ModbusSocketOne.Close();
                if (ModbusSocketOne.Connected == false)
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
        
        //读取全部线圈状态
        private bool ReadAllCoil()
        {
            // Reads coilNum coils from address 0 with function 1; the reply is handled in case 1
            // of socketOneMsgUpdate. Returns true whatever SocketSendMsg reports.
            int num = 0;
            int addr = 0;
            num = mDeviceTypeReg.coilNum;
            byte[] msg = mModbusTCP_Conn.makeModbusTcp_Packaget(0x01, addr, num, null, 0);
            SocketSendMsg(msg, msg.Length);

            return true;

        }
        //读取全部离散寄存器状态
        private bool ReadAllDisc()
        {
            // Function 2 read of discNum discrete inputs from address 0, handled in case 2.
            int num = 0;
            int addr = 0;
            num = mDeviceTypeReg.discNum;
            byte[] msg = mModbusTCP_Conn.makeModbusTcp_Packaget(0x02, addr, num, null, 0); 
            SocketSendMsg(msg, msg.Length);
            return true;
        }
        //读取全部保持寄存器状态
        private bool ReadAllHolding()
        {
            // Function 3 read of holdingRegNum registers from address 0; case 3 accepts up to 8
            // registers, the size of holdingBuf.
            int num = 0;
            int addr = 0;
            num = mDeviceTypeReg.holdingRegNum;
            byte[] msg = mModbusTCP_Conn.makeModbusTcp_Packaget(0x03, addr, num, null, 0);
            SocketSendMsg(msg, msg.Length);
            return true;
        }

        //读取全部输入寄存器状态
        //4 0000H REAL 4 正整数
        private bool ReadAllInput()
        {
            // Function 4 read of inputRegNum registers from address 0; case 4 accepts up to 13
            // registers, the size of inputBuf.
            int num = 0;
            int addr = 0;
            num = mDeviceTypeReg.inputRegNum;
            byte[] msg = mModbusTCP_Conn.makeModbusTcp_Packaget(0x04, addr, num, null, num);
            SocketSendMsg(msg, msg.Length);
            return true;
        }

        //读取全部参数寄存器
        private void ReadAllParamentRegs()
        {
            // Reads the 21-register parameter block from register 0 with function code 0x28 (40);
            // the reply is handled in case 40.
            int num = C_PARAMENT_LEN;
            int addr = C_PARAMENT_ORG;
            byte[] msg = mModbusTCP_Conn.makeModbusTcp_Packaget(0x28, addr, num, null, 0);
            SocketSendMsg(msg, msg.Length);
        }

        //socket线程
        private void socketOne_ReceivedCallback()
        {
            // Background thread started on each connect. Receive blocks until data arrives, and a
            // return of 0 means the peer closed the connection, which ends the loop. Exceptions
            // are only logged and the loop retries, so a failure stops it only after
            // SocketOneState has been cleared. That is why every disconnect path clears the flag
            // before closing the socket.
            while (SocketOneState)
            {
                try
                {
                    // A fresh 10240-byte buffer for each read; only the first readCount bytes are
                    // passed on and logged.
                    Byte[] inBuff = new Byte[10240];
                    int readCount = ModbusSocketOne.Receive(inBuff);
                    if (readCount == 0) break;
                    // mModbusTCP_Conn is read on each pass, so after a reconnect the newly created
                    // instance decodes the data.
                    if(readCount>0)
                        mModbusTCP_Conn.decodeModbusTcpMsg(inBuff, readCount);
                    Console.WriteLine("第1路连接接收：" + MY_DataChange.byteArray_HexStr(inBuff, readCount));
                }
                catch (Exception err)
                {
                    Console.WriteLine(err.Message);
                }
            }//end while
        }
        //modbus-tcp协议解析:输入CallBack函数
         //本地参数寄存器 
        private void socketOneMsgUpdate(byte cmd ,byte[] msg ,int len)
        {
            // Handler registered on the library's event. cmd is treated as a Modbus function code,
            // and msg holds len data bytes. The first reply of any kind moves sModbusACK_OK from 0
            // to 1, which the timer then reports as connected. Display work is handed to
            // displayForm_UI, because this does not run on the UI thread.
            if (sModbusACK_OK == 0)
            {
                sModbusACK_OK = 1;
            }


            int msgLen , i;
            Int16 tmp;
            switch (cmd)
            {
                //读取线圈状态
                case 1: 
                    // Coil data longer than the eight-entry buffer is kept only if it spans the
                    // same number of groups of eight, or one more. With the 8-byte buffer, len 9
                    // to 15 gives 1 and len 16 gives 2, both kept; len 24 gives 3 and the reply is
                    // dropped. At most eight bytes are copied.
                    if ( mModbusReqReg.coilBuf.Length < len )
                    {
                        int octs1 = mModbusReqReg.coilBuf.Length/8;
                        int octs2 = len / 8;
                        if (octs1 != octs2 && (octs1+1) != octs2)
                            break;
                    }
                    if (len > mModbusReqReg.coilBuf.Length)
                    {
                        msgLen = mModbusReqReg.coilBuf.Length;
                    }
                    else
                    {
                        msgLen = len;
                    }
                    tmp = 0;
                    i = 0;
                    for (; i < msgLen; i++)
                    {
                        mModbusReqReg.coilBuf[i] = msg[i];
                    }
                    displayForm_UI(0, 'C', null);
                    break;
                //读取离散输入寄存器
                case 2: 
                    // Discrete-input data longer than dsicBuf (8 bytes) is dropped whole rather
                    // than truncated.
                    if (mModbusReqReg.dsicBuf.Length < len)
                    {
                        break;
                    }
                    msgLen = len;
                    tmp = 0;
                    i = 0;
                    for (; i < msgLen; i++)
                    {
                        mModbusReqReg.dsicBuf[i] = msg[i];
                    }
                    displayForm_UI(0, 'D', null);
                    break;

                 case 3: //读取保持寄存器
                    // Register data must have an even byte count and fit holdingBuf. Each pair is
                    // combined high byte first, so 0x12 0x34 becomes 0x1234 (4660) and 0xFF 0xFF
                    // becomes -1 in the Int16 buffer.
                    if ((len & 0x01) > 0)
                    {
                        break;
                    }
                    if (mModbusReqReg.holdingBuf.Length < (len>>1))
                    {
                        break;
                    }
                     msgLen = len>>1;
                    tmp = 0;
                    i = 0;
                    for (; i < msgLen; i++)
                    {
                        tmp = msg[i * 2];
                        tmp <<= 8;
                        tmp += msg[i * 2 + 1];
                        mModbusReqReg.holdingBuf[i] = tmp;
                    }
                    displayForm_UI(0, 'H', null);
                    break;
                //读取输入寄存器
                case 4:
                // Same checks and byte order as case 3, into inputBuf (13 registers).
                if( (len&0x01) >0 ) 
                {
                    break;
                }
                if( mModbusReqReg.inputBuf.Length < (len>>1) ) 
                {
                       break;
                }    
                msgLen = len>>1;
                tmp = 0;
                  i=0;
                  for( ; i < msgLen ; i ++)
                  {
                      tmp = msg[i*2] ;
                      tmp <<= 8;
                      tmp += msg[i*2+1] ;
                      mModbusReqReg.inputBuf[i] = tmp;
                  }
                displayForm_UI(0, 'I', null);
                break;
                    // //强制设置开关量
                case 5:
                // Replies to single (5) and multiple (0x0F) coil writes restart the poll cycle at
                // the coil read, so the new output state is redrawn first.
                case 0xf:
                    mModbusReqReg.step = 0;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                    //强制寄存器设置
                case 6:
                // Replies to register writes (6 and 0x10) jump the poll cycle to step 3, the
                // holding-register read that refreshes the analog-output readback.
                case 0x10:
                    mModbusReqReg.step = 3;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                // Parameter-block reply: the byte count must be even and cover at most 21
                // registers; values are stored big-endian into sParamentRegs and then shown by
                // parament_UI_set.
                case 40:
                    if ((len & 0x01) > 0)
                    {
                        break;
                    }
                    if (C_PARAMENT_LEN < (len >> 1))
                    {
                        break;
                    }
                    msgLen = len >> 1;
                    tmp = 0;
                    i = 0;
                    for (; i < msgLen; i++)
                    {
                        tmp = msg[i * 2];
                        tmp <<= 8;
                        tmp += msg[i * 2 + 1];
                        sParamentRegs[i] = tmp;
                    }
                    displayForm_UI(0, 'P', null);
                    break;

                // Reply to a 0x29 setting write: reports success and schedules three
                // parameter-block reads so the form shows the stored values.
                case 41:
                    displayForm_UI(0, 'y', "设置成功！");
                    sReadParament = 3;
                    break;

                default:
                    break;

            }

            // Any reply, including unknown or rejected ones, ends the wait so the timer can send
            // the next request.
            sModbusCmdStep = 0;
        }
       
        /// <summary>
        /// Runs every 50 ms on a thread-pool thread. It first checks for a connect that got no
        /// reply, then reports the first reply. After that it takes one action per tick: keep
        /// waiting for a reply, send a pending button request, read the parameter block, or take
        /// the next poll step. Button requests take priority over polling but not over a wait
        /// already in progress.
        /// </summary>
        private void SocketOne_TimerTask(Object source, System.Timers.ElapsedEventArgs e)
        { 
            // Nothing to do before the first connect attempt.
            if(ModbusSocketOne==null )
                return;
            if (ModbusSocketOne.Connected)
            {
                // The connect button is disabled only after a successful connect, so this counts
                // ticks from connect until the first reply of any kind. 200 ticks at 50 ms is
                // about 10 s; then the connection is ended and the failure message shown. Setting
                // sModbusACK_OK to 100 keeps both this branch and the "connected" branch below
                // from running again.
                if (sModbusACK_OK == 0 && bt_startTCP1.Enabled==false)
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
            // After a disconnect or a failed send, only the checks above run.
            if (SocketOneState == false)
                return ;
            // First reply since connect: happens once, turning the start button red and making it
            // usable as a disconnect button.
            if (sModbusACK_OK == 1)
            {
                sModbusACK_OK = 2;
                displayForm_UI(0, '2', null);
            }
            //主动读取数据完成信号
            if (sModbusCmdStep == 1)
            {
                // Waiting for a reply. After C_MD_OVERTIMER ticks (50 × 50 ms ≈ 2.5 s) the wait is
                // abandoned; that tick sends nothing, and the next one proceeds.
                mModbusReqReg.cntTime++;
                if (mModbusReqReg.cntTime < C_MD_OVERTIMER)
                    return  ;
                else
                {
                    sModbusCmdStep = 0;
                }
            }
              //1: 发送UI命令
            else if (mUI_SendReqRegs.enable == true && mUI_SendReqRegs.reqLen > 6)
            {
                // Pausing the timer stops new ticks from being raised while the request goes out,
                // and re-enabling it restarts the 50 ms interval. reqLen must exceed 6 bytes, so
                // the empty slot left by the Load handler is never sent.
                vTimerOne.Enabled = false;
                mUI_SendReqRegs.enable = false;
                mModbusReqReg.cntTime = 0;
                // Marks a wait, so the next poll step holds off until this reply or the timeout.
                sModbusCmdStep = 1;
                // One read of the buffer, sent with its own length, so a press on the UI thread
                // meanwhile cannot pair a new buffer with the old length.
                byte[] reqBuf = mUI_SendReqRegs.reqBuf;
                SocketSendMsg(reqBuf, reqBuf.Length);
                vTimerOne.Enabled = true;
            }
            //闭环
            else 
            {
                vTimerOne.Enabled = false;

                // Parameter reads wait for a reply just like button requests. Three are made after
                // each connect or successful setting before polling of the data tables begins.
                if (sReadParament > 0)
                {
                    mModbusReqReg.cntTime = 0;
                    sModbusCmdStep = 1;
                    ReadAllParamentRegs();
                    sReadParament --;
                    vTimerOne.Enabled = true;
                }
                else
                {
                    // One table per tick, in the order coils, discrete inputs, input registers,
                    // holding registers. Steps 0 to 2 send and move on at the next tick without
                    // waiting, so a full cycle takes at least four ticks plus the holding-register
                    // reply.
                    switch (mModbusReqReg.step)
                    {
                        case 0: //读取全部线圈状态
                            if (mDeviceTypeReg.coilNum > 0)
                            {
                             mModbusReqReg.cntTime = 0;
                            ReadAllCoil();
                            }
                            mModbusReqReg.step++;
                            break;
                        case 1:
                            if (mDeviceTypeReg.discNum > 0)
                            {
                             mModbusReqReg.cntTime = 0;
                            ReadAllDisc();
                            }
                            mModbusReqReg.step++;
                            break;
                        case 2:
                            if (mDeviceTypeReg.inputRegNum > 0)
                            {
                                mModbusReqReg.cntTime = 0;
                            ReadAllInput();
                            }
                            mModbusReqReg.step++;
                            break;
                        case 3:
                            if (mDeviceTypeReg.holdingRegNum > 0)
                            {
                            // The holding read is the only poll step that waits; the step returns
                            // to 0 whether or not a read was sent.
                            sModbusCmdStep = 1;
                            ReadAllHolding();
                            }
                            mModbusReqReg.cntTime = 0;
                            mModbusReqReg.step = 0;
                            break;
                        default:
                            mModbusReqReg.step = 0;
                            break;
                    }

                    vTimerOne.Enabled = true;

                }//end
            }
        }
         
        private void bt_startTCP1_Click(object sender, EventArgs e)
        {
            // With a live socket this acts as a disconnect. This path becomes reachable once the
            // button is re-enabled in red after the first reply. The flag is cleared before
            // Shutdown and Close so the receive loop ends.
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;     
                if (ModbusSocketOne.Connected == true)
                {  
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;
                     
                    if (ModbusSocketOne.Connected == false)
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        return;
                    }
                }
            }
            
            try
            {
                sModbusCmdStep = 0;
                // Unit address from tb_Addr1. Non-numeric text throws into the catch below, and
                // values above 255 keep only their low byte through the cast; for example, 300
                // becomes 44.
                mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);
                // Resetting the reply state and wait counter lets the timer's no-reply check and
                // connected report run again for this connection.
                sModbusACK_OK = 0;
                mModbusReqReg.cntTime = 0;
                ModbusSocketOne = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress address = IPAddress.Parse(tp_IP1.Text);
                IPEndPoint endPoint = new IPEndPoint(address, Convert.ToInt32(tp_port1.Text));
                // Socket.Connect blocks the UI thread until the connection is made or fails; a
                // failure throws into the catch.
                ModbusSocketOne.Connect(endPoint);

                // The flag must be set before the receive thread starts, or its loop would exit at
                // once.
                SocketOneState = true;
                Thread th = new Thread(socketOne_ReceivedCallback);
                th.IsBackground = true;
                th.Start();

                // After a successful connect: graying and disabling the button arms the timer's
                // no-reply check. A new library instance for this unit address is created and gets
                // socketOneMsgUpdate attached.
                if (ModbusSocketOne.Connected)
                {
                    bt_startTCP1.Enabled = false;
                    bt_startTCP1.BackColor = Color.Gray;
                    sModbusACK_TimeOver = 0;
                    mModbusTCP_Conn = new VelnefenModbusLib(mDeviceTypeReg.addr, 0);
                    mModbusTCP_Conn.mMDTCP_EventCallback += new VelnefenModbusLib.MDTCP_EventHandler(socketOneMsgUpdate);
                } 
                // Three parameter-block reads come before the first data poll.
                sReadParament = 3;
  
            }
            catch(Exception )
            {
                // Bad IP or port text, a port out of range and a refused connection all end here
                // with the same message.
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
                MessageBox.Show("IP或者端口号错误...", "错误提示：");
                return;
            }
        }

        //加载
        private void ETH_IO8_6AI2AO_Load(object sender, EventArgs e)
        {
            #region 设备通讯连接串口初始化

            mComDeviceEnty = new ComDeviceEnty("MD00", null, 9600, 8, null, null); 
            // Starts with no pending button request.
            mUI_SendReqRegs.enable = false;
            mUI_SendReqRegs.reqLen = 0;

            // The analog-output calibration group stays hidden until checkBox_SetJZ is checked
            // while connected.
            groupBox4.Visible = false;
  
            #endregion
             mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);

            // Both the calibration button group and the checkbox that reveals output calibration
            // depend on this result.
            groupBox_AI8_C.Enabled = ALLJZenable.ALL_JZenable();
            checkBox_SetJZ.Enabled = ALLJZenable.ALL_JZenable();
             
            // The input lamps are display-only.
            groupBox3.Enabled = false;
            // Every table is polled with 8 points, and these counts also set the size of the read
            // requests.
            mDeviceTypeReg.coilNum = 8;
            mDeviceTypeReg.discNum = 8;
            mDeviceTypeReg.inputRegNum = 8;
            mDeviceTypeReg.holdingRegNum = 8;

            // The buffers must exist before any reply arrives, because socketOneMsgUpdate and the
            // display methods index them directly.
            mModbusReqReg.inputBuf = new short[C_MAXHOLDING_NUM+2];
            mModbusReqReg.holdingBuf = new short[8];
            mModbusReqReg.coilBuf = new byte[8];
            mModbusReqReg.dsicBuf = new byte[8];


            #region 定时器任务定时器任务

            // The timer starts here, before any connection; SocketOne_TimerTask returns early
            // while no socket exists.
            if (vTimerOne == null)
                vTimerOne = new System.Timers.Timer(C_TIMER_THR);
            vTimerOne.Elapsed += new System.Timers.ElapsedEventHandler(SocketOne_TimerTask);
            vTimerOne.AutoReset = true;
            vTimerOne.Enabled = true;

             
            #endregion
        }
        //断开连接
        private void button_SetDeviceId_Click(object sender, EventArgs e)
        {
            // Disconnects. Clears the wait and SocketOneState before shutting the socket, so the
            // timer stops sending and the receive loop exits. Then the start button is restored to
            // blue and enabled. Does nothing when never connected or already closed.
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected == true)
                {
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;
                    if (ModbusSocketOne.Connected == false)
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        bt_startTCP1.Enabled = true;
                    } 
                }
            }
        }
       
        //设置波特率系数
        private void button_setBUADP_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Packs the combos into the serial word that parament_UI_set reads: baud index in bits
            // 12 to 15, data bits fixed at 0 in bits 8 to 11, stop index in bits 4 to 7, parity
            // index in bits 0 to 3. Example: 9600 (index 3), stop 1 (index 0), Even (index 2)
            // gives 0x3002. An unselected combo gives index -1, whose cast fills other fields with
            // ones.
            UInt16 tmp = (UInt16)ComoBox_setUartBaud.SelectedIndex;
            tmp <<= 12;
            int tmp1=0;/*byte databit*/
            tmp1 <<= 8;
            tmp += (UInt16)tmp1;
            tmp1 =setUartStopNumCb.SelectedIndex;
            tmp1 <<= 4;
            tmp += (UInt16)tmp1;
            tmp1 =setUartCheckNumCb.SelectedIndex;
            tmp += (UInt16)tmp1;

            byte[] sBuf2 = new byte[2]; 
            sBuf2[0] = (byte)((tmp >> 8) &0xFF);
            sBuf2[1] = (byte)((tmp) & 0xFF);
            const int num = 1;
            const int addr = C_POS_COM2PARA_VALUE;
            // Written with function 0x33 to register 3 as one register, and queued for the timer.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, num, sBuf2, 1);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        //设置地址
        private void button_setADDR_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            } 
            // Accepts text of 1 to 3 characters that parses to 1 to 255. A failed parse leaves 0,
            // which the range check then rejects.
            if (textBox_Addr == null ||(textBox_Addr.Text.Length >= 4 || textBox_Addr.Text.Length <= 0))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            UInt16 tmp;
            UInt16.TryParse(textBox_Addr.Text, out tmp);
            if (tmp < 1 || tmp > 255)
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            byte[] sBuf = new byte[2]; 
            sBuf[0] = (byte)((tmp >> 8) & 0xFF);
            sBuf[1] = (byte)((tmp) & 0xFF);
            const int num = 1;
            const int addr = C_POS_SLAVE_ADDR;
            // Function 0x33, one register at index 2, high byte first; for example, 17 is sent as
            // 0x00 0x11.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, num, sBuf, num);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
         //设置IP
        ////////////////////IP////////////
          private bool ipString_Chk(string xStr)
        {
            // Accepts exactly four dot-separated parts, each parsing as an unsigned 16-bit number
            // no greater than 255. An empty part, as in 1..2.3, fails the parse.
            if (xStr == null)
            {
                return false;
            }

            string[] strIP = new string[4];
            strIP = xStr.Split(new char[] { '.' });
            if (strIP.Length != 4)
            {
                return false;
            }
            for (int ii = 0; ii < 4; ii++)
            {
                 UInt16  tmp;
                 if (!UInt16.TryParse(strIP[ii], out tmp)) return false;
                 if (tmp > 255)
                 {
                     return false;
                 }
            }
             
            return true;
        }
        //设置IP
        private void button_setIPP_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            } 
            // Seven characters is the shortest dotted address, for example 0.0.0.0.
            if (textBox_IP == null || (textBox_IP.Text.Length <= 6  ))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }

            if (ipString_Chk(textBox_IP.Text) == false)
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            
            string[] strIP = new string[4];
            strIP = textBox_IP.Text.Split(new char[] { '.' });
            byte[] sBuf = new byte[4];
            sBuf[0] = Convert.ToByte(strIP[0]);
            sBuf[1] = Convert.ToByte(strIP[1]);
            sBuf[2] = Convert.ToByte(strIP[2]);
            sBuf[3] = Convert.ToByte(strIP[3]);
            const int num=2;
            const int addr = 9;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, num, sBuf, num);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        //设置网关
        private void button1_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            } 
            if (textBox_GATEIP == null || (textBox_GATEIP.Text.Length <= 6))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }

            if (ipString_Chk(textBox_GATEIP.Text) == false)
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            string[] strIP = new string[4];
            strIP = textBox_GATEIP.Text.Split(new char[] { '.' });
            // Same checks and byte layout as the IP write, into registers 17 and 18.
            byte[] sBuf = new byte[4];
            sBuf[0] = Convert.ToByte(strIP[0]);
            sBuf[1] = Convert.ToByte(strIP[1]);
            sBuf[2] = Convert.ToByte(strIP[2]);
            sBuf[3] = Convert.ToByte(strIP[3]);
            const int num=2;
            const int addr = C_POS_SCAN_LVCYCLE;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, num, sBuf, num);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        //设置子网掩码
        private void button2_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            } 
            
            if (textBox_SUBIP == null || (textBox_SUBIP.Text.Length <= 6))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }

            if (ipString_Chk(textBox_SUBIP.Text) == false)
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            string[] strIP = new string[4];
            strIP = textBox_SUBIP.Text.Split(new char[] { '.' });
            // Same again for the subnet mask, into registers 19 and 20.
            byte[] sBuf = new byte[4];
            sBuf[0] = Convert.ToByte(strIP[0]);
            sBuf[1] = Convert.ToByte(strIP[1]);
            sBuf[2] = Convert.ToByte(strIP[2]);
            sBuf[3] = Convert.ToByte(strIP[3]);
            const int num=2;
            const int addr = C_POS_OUTPUTJZ;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, num, sBuf, num);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        //出错参数设置
        private void button_setBUSERR_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            } 
            // At least two characters are required, so single-digit entries are rejected.
            // Out-of-range or non-numeric values become 200. The range accepted here, 200–10000,
            // is narrower than the 200–60000 that parament_UI_set displays.
            if (textBox_BusErrTime.Text != null && textBox_BusErrTime.Text.Length > 1)
            {
                int tmp;
                int.TryParse(textBox_BusErrTime.Text, out tmp);
                if (tmp > 10000 || tmp < 200)
                {
                    tmp = 200;
                }
                // The threshold moves up one bit to leave bit 0 for the mode flag. Example: 500 in
                // reset mode gives 1001, sent as 0x03 0xE9; in hold mode it gives 1000, sent as
                // 0x03 0xE8.
                tmp <<= 1;
                if (checkBox_BusErrRst.Checked)
                {
                    tmp += 1;
                    checkBox_BusErrHold.Checked = false;
                }
                byte[] sBuf = new byte[2]; 
                sBuf[0] = (byte)((tmp >> 8) &0xFF);
                sBuf[1] =(byte)((tmp) & 0xFF);
                const int num = 1;
                const int addr = C_POS_BUSERR_MODE;
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, addr, num, sBuf, num);
                mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
        }

        //写入参数参数
        private bool WriteCfgCmd(int xAddr, int xValue)
        {
            // Queues a one-register write with function code 0x29. Its reply reaches case 41 in
            // socketOneMsgUpdate, which reports success and rereads the parameter block. Only the
            // low 16 bits of xValue are sent, high byte first: 0x1FF goes out as 0x01 0xFF and
            // 0x8888 as 0x88 0x88.
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }
             
                byte[] sBuf = new byte[2];
                sBuf[0] = (byte)((xValue>>8) & 0xFF);
                sBuf[1] = (byte)((xValue&0xFF));
                 
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x29, xAddr, 1, sBuf, 1);
                mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            
            return true;
        }


        //AIW0_0点校准
        private void buttonAIW0_Zero_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return ;
            }

            // Calibration commands go to register 17 as one word: channel number in the high byte,
            // action in the low byte. Zero calibration uses 0x00 for a voltage channel and 0x40
            // when the channel's combo is set to current, so channel 0 sends 0x0000 or 0x0040.
            int tmp = 0;
            if (cbBOX_CH1.SelectedIndex == 1)
            {
                tmp = 0x40;
            }
            sKF_Flag = 16;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW1_0点校准
        private void buttonAIW1_Zero_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Channel 1 (cbBOX_CH2): 0x0100, or 0x0140 for current.
            int  tmp = 0x100;
            if (cbBOX_CH2.SelectedIndex == 1)
            {
                tmp = 0x140;
            }
            sKF_Flag = 32;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW2_0点校准
        private void buttonAIW2_Zero_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Channel 2: 0x0200, or 0x0240 for current.
            int  tmp = 0x200;
            if (cbBOX_CH3.SelectedIndex == 1)
            {
                tmp = 0x240;
            }
            sKF_Flag = 48;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW3_0点校准
        private void buttonAIW3_Zero_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Channel 3: 0x0300, or 0x0340 for current.
            int tmp = 0x300;
            if (cbBOX_CH4.SelectedIndex == 1)
            {
                tmp = 0x340;
            }
            sKF_Flag = 64;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW4_0点校准
        private void buttonAIW4_Zero_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Channel 4: 0x0400, or 0x0440 for current.
            int tmp = 0x400;
            if (cbBOX_CH5.SelectedIndex == 1)
            {
                tmp = 0x440;
            }
            sKF_Flag = 80;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW5_0点校准
        private void buttonAIW5_Zero_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 5: 0x0500, or 0x0540 for current.
            int tmp = 0x500;
            if (cbBOX_CH6.SelectedIndex == 1)
            {
                tmp = 0x540;
            }
            sKF_Flag = 96;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
///////////////////////////////////////////////////////////////////////////////
        //AIW0_满量程校准
        private void buttonAIW0_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Full-scale calibration sends the channel number in the high byte and 0xFF in the low
            // byte, regardless of signal type: 0x00FF for channel 0 through 0x05FF for channel 5.
            int tmp = 0xFF;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW1_满量程校准
        private void buttonAIW1_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 1 full scale, 0x01FF.
            int tmp = 0x1FF;
            sKF_Flag = 47;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW2_满量程校准
        private void buttonAIW2_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tmp = 0x2FF;
            sKF_Flag = 63;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW3_满量程校准
        private void buttonAIW3_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tmp = 0x3FF;
            sKF_Flag = 79;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW4_满量程校准
        private void buttonAIW4_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tmp = 0x4FF;
            sKF_Flag = 95;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW5_满量程校准
        private void buttonAIW5_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 0x5FF;
            sKF_Flag = 111;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW6_满量程校准
        private void buttonAIW6_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Same pattern for channel 6, 0x06FF.
            int tmp = 0x6FF;
            sKF_Flag = 127;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW7_满量程校准
        private void buttonAIW7_Full_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return; 
            }

            // Same pattern for channel 7, 0x07FF.
            int tmp = 0x7FF;
            sKF_Flag = 143;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
////////////////////////////////////////////////////////////////////////////////
        //AIW0_20ma校准
        private void button_0_JZ20ma_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // 20 mA calibration uses 0x80 in the low byte after the channel number, from 0x0080
            // here through 0x0580 for channel 5.
            int tmp = 0x80;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW1_20ma校准
        private void button_1_JZ20ma_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return; 
            }

            int tmp = 0x180;
            sKF_Flag = 47;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW2_20ma校准
        private void button_2_JZ20ma_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tmp = 0x280;
            sKF_Flag = 63;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW3_20ma校准
        private void button_3_JZ20ma_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tmp = 0x380;
            sKF_Flag = 79;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW4_20ma校准
        private void button_4_JZ20ma_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return; 
            }

            int tmp = 0x480;
            sKF_Flag = 95;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW5_20ma校准
        private void button_5_JZ20ma_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 0x580;
            sKF_Flag = 111;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
//////////////////////////////////////////////////////////////////
        //AI0 信号类型
        private void bt_Ch0_Mode_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel-mode writes go to register 18 with the channel number in the high byte and
            // the combo index in the low byte: 0x0000 for voltage or 0x0001 for current on channel
            // 0. parament_UI_set reads the same register back as two bits per channel. Nothing is
            // sent when no type is selected.
            if (cbBOX_CH1.SelectedIndex == 0)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH1.SelectedIndex == 1)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 1);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH1.SelectedIndex == 2)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 2);
                sSaveFlag = 1;
            }
        }
        //AI1 信号类型
        private void bt_Ch1_Mode_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 1 (cbBOX_CH2): 0x0100 or 0x0101.
            if (cbBOX_CH2.SelectedIndex == 0)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x100);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH2.SelectedIndex == 1)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x101);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH2.SelectedIndex == 2)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x102);
                sSaveFlag = 1;
            }
        }

        //AI2 信号类型
        private void bt_Ch2_Mode_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 2 (cbBOX_CH3): 0x0200 or 0x0201.
            if (cbBOX_CH3.SelectedIndex == 0)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x200);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH3.SelectedIndex == 1)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x201);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH3.SelectedIndex == 2)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x202);
                sSaveFlag = 1;
            }
        }

        //AI3 信号类型
        private void bt_Ch3_Mode_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 3 (cbBOX_CH4): 0x0300 or 0x0301.
            if (cbBOX_CH4.SelectedIndex == 0)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x300);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH4.SelectedIndex == 1)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x301);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH4.SelectedIndex == 2)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x302);
                sSaveFlag = 1;
            }
        }


        //AI4 信号类型
        private void bt_Ch4_Mode_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 4 (cbBOX_CH5): 0x0400 or 0x0401.
            if (cbBOX_CH5.SelectedIndex == 0)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x400);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH5.SelectedIndex == 1)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x401);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH5.SelectedIndex == 2)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x402);
                sSaveFlag = 1;
            }
        }

        //AI5 信号类型
        private void bt_Ch5_Mode_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Channel 5 (cbBOX_CH6): 0x0500 or 0x0501.
            if (cbBOX_CH6.SelectedIndex == 0)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x500);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH6.SelectedIndex == 1)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x501);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH6.SelectedIndex == 2)
            {
                WriteCfgCmd(C_POS_CHANLEMODE, 0x502);
                sSaveFlag = 1;
            }
        }
/////////////////////////////////////////////////////////////////////
        //通道类型全部0-10v
        private void button3_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Sets every channel in one write using the whole-register value 0x8888, not the
            // per-channel channel-and-index form.
            WriteCfgCmd(C_POS_CHANLEMODE, 0x8888);
            sSaveFlag = 1;
        }
        //通道类型全部-0-20ma
        private void button4_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Every channel in one write, using the whole-register value 0x6666.
            WriteCfgCmd(C_POS_CHANLEMODE, 0x6666 );
            sSaveFlag = 1;
        }

        //zAQW0 发送
        private void button_zAQW00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            UInt16 tmp;
            // Takes the value from the write box, or from the last readback when the write box is
            // empty. Text that is not a number from 0 to 65535 throws from Convert.ToUInt16.
            if (textBox_zAQWW00 != null && textBox_zAQWW00.Text.Length > 0)
            {
                tmp = Convert.ToUInt16(textBox_zAQWW00.Text);
            }
            else
                tmp = Convert.ToUInt16(textBox_zAQWR00.Text);
            byte[] sBuf = new byte[2]; 
            sBuf[0] = (byte)((tmp >> 8) & 0xFF);
            sBuf[1] = (byte)((tmp) & 0xFF);
            const int num = 1;
            const int addr = 6;
            // Function 6 writes one register, register 6 for AO0. Its reply sends the poll cycle
            // to the holding-register read, which refreshes the readback.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, addr, num, sBuf, num);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        //zAQW1 发送
        private void button_zAQW01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            UInt16 tmp;
            // Same as AO0, for register 7.
            if (textBox_zAQWW01 != null && textBox_zAQWW01.Text.Length > 0)
            {
                tmp = Convert.ToUInt16(textBox_zAQWW01.Text);
            }
            else
                tmp = Convert.ToUInt16(textBox_zAQWR01.Text);

            byte[] sBuf = new byte[2]; 
            sBuf[0] = (byte)((tmp >> 8) & 0xFF);
            sBuf[1] = (byte)((tmp) & 0xFF);
            const int num = 1;
            const int addr = 7;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, addr, num, sBuf, num);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        //AO_JZ从寄存器发送
        private void button_AM08_JZ2_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            if (textBox_AM08_JZ.Text.Length < 1)
            {
                MessageBox.Show("参数错误...", "错误提示：");
            }
            else
            {
                // Only values from 900 to 1000 are written, to register 19 through WriteCfgCmd;
                // non-numeric text throws from Convert.ToInt32.
                int tmp = Convert.ToInt32(textBox_AM08_JZ.Text);
                if (tmp < 900 || tmp > 1000)
                {
                    MessageBox.Show("参数错误...", "错误提示：");
                }
                else
                    WriteCfgCmd(C_POS_OUTPUTJZ, tmp);
            }
        }

        //多AQW0 AQW1 多字写入
        private void button_zAQWall_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Start offset and length must each be 1 to 3 characters, then are limited to offset 0
            // or 1 with offset plus length at most 2, so the write stays within AO0 and AO1.
            if (textBox_zAQWaddr == null || (textBox_zAQWaddr.Text.Length >= 4 || textBox_zAQWaddr.Text.Length <= 0))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            if (textBox_zAQWlen == null || (textBox_zAQWlen.Text.Length >= 4 || textBox_zAQWlen.Text.Length <= 0))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            UInt16[] tmp = new UInt16[8];
            UInt16 addr = Convert.ToUInt16(textBox_zAQWaddr.Text);
            UInt16 len = Convert.ToUInt16(textBox_zAQWlen.Text);
            if (addr > 1)
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            if (len > 2)
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
            if (len > (2 - addr))
            {
                MessageBox.Show("数据长度超出范围...！", "错误提示：");
                return;
            }
            // Both values are gathered, each from its write box or else its readback, even though
            // only those in range are sent.
            if (textBox_zAQWW00 != null && textBox_zAQWW00.Text.Length > 0)
            {
                tmp[0] = Convert.ToUInt16(textBox_zAQWW00.Text);
            }
            else
                tmp[0] = Convert.ToUInt16(textBox_zAQWR00.Text);
            if (textBox_zAQWW01 != null && textBox_zAQWW01.Text.Length > 0)
            {
                tmp[1] = Convert.ToUInt16(textBox_zAQWW01.Text);
            }
            else
                tmp[1] = Convert.ToUInt16(textBox_zAQWR01.Text);
            byte[] sBuf = new byte[16];
            int i = 0, j = 0;
            // Packs len values starting at tmp[addr], high byte first. Example: offset 1 and
            // length 1 packs only AO1, which is written to register 7.
            while (i < len)
            {
                sBuf[j] = (byte)((tmp[addr + i] >> 8) & 0xFF);
                sBuf[j + 1] = (byte)((tmp[addr + i]) & 0xFF);
                i++;
                j += 2;
            }
            // Function 0x10 writes len registers starting at register 6 plus the offset.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x10, addr + 6, len, sBuf, len);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        //检测校验按钮
        private void checkBox_SetJZ_CheckedChanged(object sender, EventArgs e)
        {
            // Without a connection the box still changes state, but the calibration group's
            // visibility does not change.
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            if (checkBox_SetJZ.Checked)
            {
                groupBox4.Visible = true;
            }
            else
            {
                groupBox4.Visible = false;
            }
        }

        //总线出错方式选择
        private void checkBox_BusErrHold_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes act as a pair in which exactly one is checked. Setting the other box
            // fires its handler, which sets this box to the value it already has. Checked raises
            // CheckedChanged only on a real change, so the exchange stops there.
            if (checkBox_BusErrHold.Checked)
            {
                checkBox_BusErrRst.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = true;
            }
        }
        //总线出错方式选择
        private void checkBox_BusErrRst_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_BusErrRst.Checked)
            {
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrHold.Checked = true;
            }
        }

//写开关量DO0
        private void Q0_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Toggles output 0 against the last polled state: off becomes on and on becomes off.
            // The request is queued for the timer, and the lamp changes only after the coil read
            // that follows the write reply.
            bool tmp;
            if (mModbusReqReg.coilBuf[0] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(0, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q1_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 1, coil address 1.
            bool tmp;
            if (mModbusReqReg.coilBuf[1] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(1, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

//写开关量DO2
        private void Q2_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 2.
            bool tmp;
            if (mModbusReqReg.coilBuf[2] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(2, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q3_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 3.
            bool tmp;
            if (mModbusReqReg.coilBuf[3] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(3, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q4_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 4.
            bool tmp;
            if (mModbusReqReg.coilBuf[4] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(4, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q5_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 5.
            bool tmp;
            if (mModbusReqReg.coilBuf[5] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(5, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q6_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 6.
            bool tmp;
            if (mModbusReqReg.coilBuf[6] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(6, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void Q7_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // Same toggle for output 7.
            bool tmp;
            if (mModbusReqReg.coilBuf[7] == 0x0)
            { tmp = true; }
            else
            { tmp = false; }
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(7, tmp);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void All_OutPut_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // One function 0x0F write of 8 coils from address 0; the single byte 0xFF turns all
            // eight on.
            byte[] sbuf = new byte[1];
            sbuf[0] = 0xFF;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_0F_Packaget(0, 8, sbuf);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void All_close_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // The byte 0x00 turns all eight outputs off in one write.
            byte[] sbuf = new byte[1];
            sbuf[0] = 0x00;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_0F_Packaget(0, 8, sbuf);
            mUI_SendReqRegs.reqLen = (Int16)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        //通道类型全部4-20ma
        private void button5_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Every channel in one write, using the whole-register value 0xAAAA.
            WriteCfgCmd(C_POS_CHANLEMODE, 0xAAAA);
            sSaveFlag = 1;
        }

        //AIW0_4ma校准
       private void button16_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // 4 mA calibration: 189 is 0x00BD, with the channel in the high byte and 0xBD in the
            // low byte. The other 4 mA buttons add 256 per channel, up to 1469 = 0x05BD for
            // channel 5.
            int tmp = 189;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW1_4ma校准
        private void button15_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 445;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW2_4ma校准
        private void button14_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 701;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }

        //AIW3_4ma校准
        private void button13_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 957;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW4_4ma校准
        private void button12_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 1213;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
        //AIW5_4ma校准
        private void button11_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            int tmp = 1469;
            sKF_Flag = 31;
            WriteCfgCmd(C_POS_SCAN_LVCYCLE, tmp);
        }
    }
}
