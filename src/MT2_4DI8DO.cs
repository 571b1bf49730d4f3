/*
 * Drives one I/O module over Modbus TCP from a WinForms window. It opens a socket, polls the
 * module's coils and discrete inputs, and paints the results as colored buttons and text boxes.
 * Three threads share the form's fields. The UI thread queues one request at a time in
 * mUI_SendReqRegs. The System.Timers.Timer handler SocketOne_TimerTask sends that request, a
 * parameter read or the next poll. A background receive thread feeds bytes to mModbusTCP_Conn,
 * whose callback socketOneMsgUpdate copies each reply into buffers and marshals a repaint through
 * displayForm_UI. SocketOneState gates every send and ends the receive loop, and sModbusCmdStep
 * marks a request awaiting its reply so the timer holds off. Configuration buttons pack values
 * into 16-bit words written to parameter registers with function 51; each acknowledgement triggers
 * three read-backs of those registers.
 */
using System;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;

namespace MODBUS_Tool
{
    public partial class MT2_4DI8DO : Form
    {
        /// <summary>
        /// Interval in milliseconds of vTimerOne, set in MT2_4DI8DO_Load. Every tick count in this
        /// class is a multiple of it.
        /// </summary>
        static ushort C_TIMER_THR = 50;
        /// <summary>
        /// Number of ticks SocketOne_TimerTask keeps waiting for a reply while sModbusCmdStep is 1
        /// before it gives up and moves on. At 50 ms per tick that is about 2.5 s.
        /// </summary>
        static ushort C_MD_OVERTIMER = 50;

        /// <summary>
        /// Number of parameter registers read with function 40 and the length of sParamentRegs. A
        /// function-40 reply holding more registers than this is dropped whole.
        /// </summary>
        static ushort C_PARAMENT_LEN = 21;

        /// <summary>
        /// inputBuf is sized as this plus 2, giving room for 13 registers from a function-4 reply.
        /// </summary>
        private const int C_MAXHOLDING_NUM = 11;
        private const int C4AIO_MAXHOLDING_NUM = 9;

        /// <summary>
        /// Start register of the function-40 parameter read.
        /// </summary>
        private const int C_PARAMENT_ORG = 0;
        /// <summary>
        /// Indexes into sParamentRegs. parament_UI_set reads some of them by these names and
        /// others, such as 1, 9, 17, 18, 19 and 20, by number. The configuration writes address
        /// registers 0, 1 and 4 by number and 2, 3 and 8 through these names.
        /// </summary>
        private const int C_POS_SCAN_LVCYCLE = 0;
        private const int C_POS_CAN_LVCOUNT = 1;
        private const int C_POS_SLAVE_ADDR = 2;
        /// <summary>
        /// Serial settings word, four 4-bit fields; parament_UI_set unpacks it and button_setBUADP
        /// packs it.
        /// </summary>
        private const int C_POS_COM2PARA_VALUE = 3;
        private const int C_POS_MSGFINISH_TIME = 4;
        /// <summary>
        /// parament_UI_set shows this register's two bytes, high byte first, in the firmware
        /// version box.
        /// </summary>
        private const int C_POS_DISCCHK_MODE = 5;
        /// <summary>
        /// parament_UI_set shows this register as the coefficient in textBox_AM08_JZ.
        /// </summary>
        private const int C_POS_DA0OUT_VALUE = 6;
        private const int C_POS_SCANAD_CYCLE = 7;
        /// <summary>
        /// Bus-error word: bit 0 selects the mode and the bits above it hold the time threshold.
        /// </summary>
        private const int C_POS_BUSERR_MODE = 8;
        /// <summary>
        /// parament_UI_set reads index 9 by number as the first two IP octets and index 10 through
        /// the next name as the last two.
        /// </summary>
        private const int C_POS_CHANNEL_CMD = 9;
        private const int C_POS_ADS1110_MODE = 10;
        private const int C_POS_SAVECMD = 11;

        private ComDeviceEnty mComDeviceEnty;

        /// <summary>
        /// Size of the module's four Modbus tables and its unit address. Load sets the counts, and
        /// bt_startTCP1_Click takes addr from tb_Addr1. A count of 0 keeps that table out of the
        /// poll.
        /// </summary>
        public struct _DeviceTypeReg
        {
            public int coilNum;
            public int discNum;
            public int inputRegNum;
            public int holdingRegNum;
            /// <summary>
            /// Unit address given to the new VelnefenModbusLib on each connect.
            /// </summary>
            public byte addr;
        }

        /// <summary>
        /// Polling state and the last values read back. Load allocates the buffers, and
        /// socketOneMsgUpdate drops or truncates replies that do not fit them.
        /// </summary>
        public struct _ModbusReqReg
        {
            /// <summary>
            /// Selects the table the next idle tick polls: 0 for coils, 1 for discrete inputs, and
            /// any other value only wraps back to 0. Write acknowledgements set it to 0 or 3.
            /// </summary>
            public byte step;
            /// <summary>
            /// Ticks counted while a request waits for its reply; compared against C_MD_OVERTIMER.
            /// </summary>
            public int cntTime;
            /// <summary>
            /// Copied into cntTime when socketOneMsgUpdate sees a write acknowledged.
            /// </summary>
            public int overTime;
            public ushort count;
            /// <summary>
            /// One byte per coil. DIDO_displayCoil_Regs treats 0 as off and any other value as on.
            /// </summary>
            public byte[] coilBuf;
            public byte[] dsicBuf;
            /// <summary>
            /// Registers stored as signed shorts. Display code casts them back to ushort, so 0x8000
            /// and above show as 32768 to 65535.
            /// </summary>
            public short[] inputBuf;
            public short[] holdingBuf;
            public short[] paramengBuf;
        }

        /// <summary>
        /// One-slot mailbox from the button handlers to the timer thread. A handler fills reqBuf,
        /// then reqLen, then sets enable. The timer sends the frame once and clears enable. A
        /// second press before the timer runs overwrites the first request, so only the second is
        /// sent.
        /// </summary>
        public struct _UI_SendReqRegs
        {
            public byte[] reqBuf;
            /// <summary>
            /// The timer sends only when this is above 6, so an empty or very short frame is never
            /// queued onto the wire.
            /// </summary>
            public short reqLen;
            public bool enable;
        }

        public MT2_4DI8DO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single TCP connection. bt_startTCP1_Click creates a new Socket on each connect. It
        /// is closed on disconnect, on a failed send, on the watchdog timeout and in Dispose.
        /// </summary>
        System.Net.Sockets.Socket ModbusSocketOne = null;

        /// <summary>
        /// Set only after Connect succeeds and before the receive thread starts. Every close path
        /// clears it before Close, so the receive loop and SocketSendMsg stop using the socket.
        /// </summary>
        bool SocketOneState = false;
        /// <summary>
        /// Created once in Load with interval C_TIMER_THR and AutoReset. Its Elapsed handler runs
        /// on thread-pool threads, not the UI thread.
        /// </summary>
        System.Timers.Timer vTimerOne = null;

        //=========================================================================
        JZenable ALLJZenable=new JZenable();

        /// <summary>
        /// Full-scale raw code for MD4AIO_makeAD_RealValue: 4095 maps to 10 V or 20 mA.
        /// </summary>
        UInt64 valuek = 4095;
        /// <summary>
        /// Set by the calibration buttons. For channel n, the zero buttons store 16×(n+1), and the
        /// 10 V and 20 mA buttons store 16×(n+1)+15; for n = 2 that is 48 and 63.
        /// </summary>
        private int sKF_Flag = 0;
        /// <summary>
        /// Set to 1 by the channel-type buttons and by button3 and button4.
        /// </summary>
        private int sSaveFlag = 0;
        /// <summary>
        /// Local copy of the parameter registers. Case 40 of socketOneMsgUpdate fills it,
        /// parament_UI_set reads it, and indexes follow the C_POS_ constants.
        /// </summary>
        short[] sParamentRegs = new short[C_PARAMENT_LEN];

        _ModbusReqReg mModbusReqReg = new _ModbusReqReg();
        _DeviceTypeReg mDeviceTypeReg = new _DeviceTypeReg();
        _UI_SendReqRegs mUI_SendReqRegs = new _UI_SendReqRegs();
        /// <summary>
        /// Number of function-40 parameter reads still to issue before polling resumes. It is 3 at
        /// start, after each connect and after each function-51 acknowledgement, and the timer
        /// counts it down by one per read.
        /// </summary>
        private int sReadParament = 3;
        /// <summary>
        /// Frame builder and reply parser. This first instance addresses unit 1. bt_startTCP1_Click
        /// replaces it with one for the address in tb_Addr1 and attaches socketOneMsgUpdate as its
        /// reply handler.
        /// </summary>
        VelnefenModbusLib mModbusTCP_Conn = new VelnefenModbusLib(1, 0);
        /// <summary>
        /// 1 while a UI request or parameter read is awaiting its reply, 0 otherwise.
        /// socketOneMsgUpdate clears it on any reply, and the timer clears it after C_MD_OVERTIMER
        /// ticks.
        /// </summary>
        private int sModbusCmdStep = 0;
        /// <summary>
        /// Handshake state for the watchdog in SocketOne_TimerTask. socketOneMsgUpdate moves it
        /// from 0 to 1 on the first reply of any kind.
        /// </summary>
        private int sModbusACK_OK = 0;
        /// <summary>
        /// Watchdog tick count, reset on each connect and when the watchdog fires.
        /// </summary>
        private int sModbusACK_TimeOver = 0;
        /// <summary>
        /// Channel types as last read from parameter register 1, one entry per channel: 0 for
        /// voltage, 1 for any other type.
        /// </summary>
        private byte[] sAD_Type = new byte[8];

        /// <summary>
        /// Runs a UI update from the receive or timer thread by calling Invoke on a control; Invoke
        /// blocks the caller until the UI thread finishes. Only mode picks the action. 'C', 'D',
        /// 'I' and 'H' repaint coils, discrete inputs, analog inputs and analog outputs. 'P'
        /// repaints the parameters, 'x' reports a failed connection, '2' marks the link live, and
        /// 'y' reports a stored parameter.
        /// </summary>
        private void displayForm_UI(byte num, char mode, string des)
        {
            switch (mode)
            {
                case 'C'://coil
                    groupBox2.Invoke(new MethodInvoker(delegate ()
                    {
                        DIDO_displayCoil_Regs();
                    }));
                    break;
                case 'D':
                    groupBox3.Invoke(new MethodInvoker(delegate ()
                    {
                        DIDO_displayDisc_Regs();
                    }));
                    break;
                case 'I':
                    gpBox_ADC.Invoke(new MethodInvoker(delegate ()
                    {
                        MD4AIO_displayINPUT_Regs();
                    }));
                    break;
                case 'H':
                    groupBox_2AO.Invoke(new MethodInvoker(delegate ()
                    {
                        MD4AIO_holdingUI_Refresh();
                    }));
                    break;
                case 'P':
                    groupBox5.Invoke(new MethodInvoker(delegate ()
                    {
                        parament_UI_set();
                    }));
                    break;
                // Raised by the watchdog. The message box is shown inside Invoke, so the timer
                // thread waits until the user closes it.
                case 'x':
                    groupBox5.Invoke(new MethodInvoker(delegate ()
                    {
                        bt_startTCP1.BackColor = System.Drawing.Color.Blue;
                        bt_startTCP1.Enabled = true;
                        MessageBox.Show("连接失败...！", "错误提示：");
                    }));
                    break;
                // Raised on the first tick after the first reply. The red connect button is
                // re-enabled, and a later click goes through the disconnect path of
                // bt_startTCP1_Click.
                case '2':
                    groupBox5.Invoke(new MethodInvoker(delegate ()
                    {
                        bt_startTCP1.BackColor = System.Drawing.Color.Red;
                        bt_startTCP1.Enabled = true;

                    }));
                    break;
                // Raised on a function-51 acknowledgement. The box is shown inside Invoke, so the
                // thread delivering the reply is held until it is closed.
                case 'y':
                    groupBox6.Invoke(new MethodInvoker(delegate ()
                    {
                        MessageBox.Show("参数设置成功！", "错误提示：");
                    }));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Turns a raw code into text with three decimals using integer arithmetic only. adType is
        /// a combo index: 0 scales to 10 V, and any other value (1, 2, or -1 with nothing selected)
        /// scales to 20 mA, both over valuek = 4095. For 2048 at adType 0: 20480/4095 = 5
        /// remainder 5, then 5*1000/4095 = 1, giving "5.001V". At adType 1: 40960/4095 = 10
        /// remainder 10, giving "10.002mA". 4095 at adType 0 gives "10.000V".
        /// </summary>
        private string MD4AIO_makeAD_RealValue(int adType, UInt16 xValue)
        {
            UInt64 AD_Real;
            UInt64 valueH;
            UInt64 valueL;
            if(adType==0)
            {
                AD_Real = xValue;
                // Whole units come from code×10/4095, and the remainder is kept for the fraction.
                AD_Real *= 10;
                valueH= AD_Real/valuek;
                valueL = AD_Real%valuek;
                // The remainder becomes thousandths by remainder×1000/4095, truncated, so the
                // value is never rounded up. For 4094: 40940/4095 = 9 remainder 4085, and
                // 4085×1000/4095 = 997, giving "9.997V".
                AD_Real=valueL* 1000;
                valueL=AD_Real/valuek;
                // Pads the fraction to three digits: 7 gives ".007" and 45 gives ".045".
                if(valueL<10)
                {
                    return valueH.ToString()+".00"+ valueL.ToString() + "V";
                }
                else if(valueL<100)
                {
                    return valueH.ToString() +".0"+ valueL.ToString() +"V";
                }
                else
                {
                    return valueH.ToString() +"."+ valueL.ToString()+"V";
                }
            }
            else
            {
                AD_Real = xValue;
                // Same steps with 20 as the full-scale factor, about 0.0049 mA per code. For 819:
                // 16380/4095 = 4 remainder 0, giving "4.000mA".
                AD_Real *= 20;
                valueH = AD_Real / valuek;
                valueL = AD_Real % valuek;
                AD_Real = valueL * 1000;
                valueL = AD_Real / valuek;
                if (valueL < 10)
                {
                    return valueH.ToString() + ".00" + valueL.ToString() + "mA";
                }
                else if (valueL < 100)
                {
                    return valueH.ToString() + ".0" + valueL.ToString() + "mA";
                }
                else
                {
                    return valueH.ToString() + "." + valueL.ToString() + "mA";
                }

            }
        }

        //==========================
        private void DIDO_displayCoil_Regs()
        {

            // Paints Q0 to Q7 from coilBuf[0..7]: light green for any nonzero byte and the default
            // face color for 0. It runs on the UI thread through displayForm_UI 'C'. All eight
            // entries are read, so coilBuf needs at least 8 bytes, as Load allocates.
            byte xValue = mModbusReqReg.coilBuf[0];
            if (xValue == 0)//0x00；0xff
            {
                Q0.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q0.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[1];
            if (xValue == 0)//0x00；0xff
            {
                Q1.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q1.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[2];
            if (xValue == 0)//0x00；0xff
            {
                Q2.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q2.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[3];
            if (xValue == 0)//0x00；0xff
            {
                Q3.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q3.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[4];
            if (xValue == 0)//0x00；0xff
            {
                Q4.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q4.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[5];
            if (xValue == 0)//0x00；0xff
            {
                Q5.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q5.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[6];
            if (xValue == 0)//0x00；0xff
            {
                Q6.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q6.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.coilBuf[7];
            if (xValue == 0)//0x00；0xff
            {
                Q7.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                Q7.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============        
        }

        private void DIDO_displayDisc_Regs()
        {
            // Paints I0 to I7 from dsicBuf[0..7] in the same way. Entries that the last discrete
            // reply did not reach keep their earlier value, which starts at 0.
            byte xValue = mModbusReqReg.dsicBuf[0];
            if (xValue == 0)//0x00；0xff
            {
                I0.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I0.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[1];
            if (xValue == 0)//0x00；0xff
            {
                I1.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I1.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[2];
            if (xValue == 0)//0x00；0xff
            {
                I2.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I2.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[3];
            if (xValue == 0)//0x00；0xff
            {
                I3.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I3.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[4];
            if (xValue == 0)//0x00；0xff
            {
                I4.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I4.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[5];
            if (xValue == 0)//0x00；0xff
            {
                I5.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I5.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[6];
            if (xValue == 0)//0x00；0xff
            {
                I6.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I6.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============
            xValue = mModbusReqReg.dsicBuf[7];
            if (xValue == 0)//0x00；0xff
            {
                I7.BackColor = System.Drawing.SystemColors.ButtonFace;
            }
            else//0x00；0xff
            {
                I7.BackColor = System.Drawing.Color.LightGreen;
            }
            //===============        
        }

        private void MD4AIO_displayINPUT_Regs()
        {
            // Shows each input register as its raw code and as a scaled value. cbBOX_CH1 belongs
            // to channel 0 and so on up to cbBOX_CH8 for channel 7, and each box's current
            // selection picks volts (index 0) or milliamps (any other index, including -1).
            long htemp;
            // The cast to ushort undoes the sign from storage in a short, so a stored -1 shows as
            // 65535.
            htemp = (ushort)(mModbusReqReg.inputBuf[0]);
            textBox_AIW0.Text = htemp.ToString();
            textBox_AI00A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH1.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[1]);
            textBox_AIW1.Text = htemp.ToString();
            textBox_AI01A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH2.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[2]);
            textBox_AIW2.Text = htemp.ToString();
            textBox_AI02A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH3.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[3]);
            textBox_AIW3.Text = htemp.ToString();
            textBox_AI03A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH4.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[4]);
            textBox_AIW4.Text = htemp.ToString();
            textBox_AI04A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH5.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[5]);
            textBox_AIW5.Text = htemp.ToString();
            textBox_AI05A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH6.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[6]);
            textBox_AIW6.Text = htemp.ToString();
            textBox_AI06A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH7.SelectedIndex, (UInt16)htemp);

            htemp = (ushort)(mModbusReqReg.inputBuf[7]);
            textBox_AIW7.Text = htemp.ToString();
            textBox_AI07A.Text = MD4AIO_makeAD_RealValue(cbBOX_CH8.SelectedIndex, (UInt16)htemp);
        }

        private void MD4AIO_holdingUI_Refresh()
        {
            // Shows holding registers 0 and 1 as the current analog-output values beside the write
            // boxes.
            long htemp;
            htemp = (ushort)(mModbusReqReg.holdingBuf[0]);
            textBox_zAQWR00.Text = htemp.ToString();

            htemp = (ushort)(mModbusReqReg.holdingBuf[1]);
            textBox_zAQWR01.Text = htemp.ToString();
        }

        private void parament_UI_set()
        {
            short argValue;

            // The address is shown only when below 256; otherwise the box keeps its previous text.
            argValue = sParamentRegs[C_POS_SLAVE_ADDR];
            if (argValue < 256)
            {
                textBox_Addr.Text = argValue.ToString();
            }

            //------------

            argValue = sParamentRegs[1];
            ushort temp1;
            // Register 1 holds two bits per channel, with channel 0 in bits 0 and 1, and each
            // shift by 2 moves to the next channel. A pair of 00 selects combo index 0 (0~10V),
            // and any other pair selects index 1. Index 2 is never restored from the module. For
            // example, 0x0004 gives channel 0 voltage and channel 1 index 1.
            temp1 = (ushort)argValue;
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH1.SelectedIndex = 0;
                sAD_Type[0] = 0;
            }
            else
            {
                cbBOX_CH1.SelectedIndex = 1;
                sAD_Type[0] = 1;
            }
            // Shifts the next channel's pair down into bits 0 and 1.
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH2.SelectedIndex = 0;
                sAD_Type[1] = 0;
            }
            else
            {
                cbBOX_CH2.SelectedIndex = 1;
                sAD_Type[1] = 1;
            }
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH3.SelectedIndex = 0;
                sAD_Type[2] = 0;
            }
            else
            {
                cbBOX_CH3.SelectedIndex = 1;
                sAD_Type[2] = 1;
            }
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH4.SelectedIndex = 0;
                sAD_Type[3] = 0;
            }
            else
            {
                cbBOX_CH4.SelectedIndex = 1;
                sAD_Type[3] = 1;
            }
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH5.SelectedIndex = 0;
                sAD_Type[4] = 0;
            }
            else
            {
                cbBOX_CH5.SelectedIndex = 1;
                sAD_Type[4] = 1;
            }
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH6.SelectedIndex = 0;
                sAD_Type[5] = 0;
            }
            else
            {
                cbBOX_CH6.SelectedIndex = 1;
                sAD_Type[5] = 1;
            }
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH7.SelectedIndex = 0;
                sAD_Type[6] = 0;
            }
            else
            {
                cbBOX_CH7.SelectedIndex = 1;
                sAD_Type[6] = 1;
            }
            temp1 = (ushort)(temp1 >> 2);
            if ((temp1 & 0x03) == 0)
            {
                cbBOX_CH8.SelectedIndex = 0;
                sAD_Type[7] = 0;
            }
            else
            {
                cbBOX_CH8.SelectedIndex = 1;
                sAD_Type[7] = 1;
            }
            //------------

            argValue = sParamentRegs[C_POS_COM2PARA_VALUE];
            byte dataBits;
            byte parity;
            byte stopBits;
            byte xbaud;
            // Splits the serial word into 4-bit fields: baud index in bits 12–15, data bits in
            // 8–11, stop bits in 4–7 and parity in 0–3. Masking after each shift keeps the sign
            // extension of a negative short out of the fields. For example, 0x3002 gives baud
            // index 3 (9600), stop index 0 (1) and parity 2 (Even).
            xbaud = (byte)(argValue >> 12 & 0x0f);
            dataBits = (byte)(argValue >> 8 & 0x0f);
            stopBits = (byte)(argValue >> 4 & 0x0f);
            parity = (byte)(argValue >> 0 & 0x0f);
            // Applies the fields only when each is an index the combo boxes hold; otherwise all
            // three boxes keep their previous selection. Data bits are range-checked here but not
            // displayed.
            if ((xbaud < 8) && (dataBits < 2) && (parity < 3) && (stopBits < 3))
            {
                ComoBox_setUartBaud.SelectedIndex = xbaud;
                setUartCheckNumCb.SelectedIndex = parity;
                setUartStopNumCb.SelectedIndex = stopBits;
            }
            //------------           

            argValue = sParamentRegs[C_POS_DISCCHK_MODE];
            byte[] versionBytes = new byte[2];
            // The version word is split high byte first before hex formatting.
            versionBytes[0] = (byte)(argValue >> 8);//高位
            versionBytes[1] = (byte)(argValue & 0xff);
            textBox_Version.Text = MY_DataChange.byteArray_HexStrM0(versionBytes, 2);
            //============0x6/0x10校准系数；开始处理
            argValue = sParamentRegs[C_POS_DA0OUT_VALUE];//读取的AM08_JZ校准系数
            textBox_AM08_JZ.Text = argValue.ToString();
            //============0x6/0x10校准系数；结束处理
            argValue = sParamentRegs[C_POS_BUSERR_MODE];
            if ((argValue & 0x0001) > 0)//0x0000=保持；0x0001=复位
            {
                checkBox_BusErrRst.Checked = true;
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrRst.Checked = false;
                checkBox_BusErrHold.Checked = true;
            }
            // The threshold is the word shifted right by one and is replaced by 200 when it falls
            // outside 200 to 60000. For 0x0191 (401), bit 0 is set, so reset mode applies, and 401
            // >> 1 = 200.
            int htemp;
            htemp = argValue;
            htemp >>= 1;
            if (htemp > 60000 || htemp < 200)
            {
                htemp = 200;
            }
            textBox_BusErrTime.Text = Convert.ToString(htemp);

            //============
            argValue = sParamentRegs[9];//IP1
            byte htemp1;
            htemp1 = (byte)(argValue >> 8);
            string st;
            st = htemp1.ToString() + ".";
            htemp1 = (byte)(argValue & 0xff);
            st = st + htemp1.ToString() + ".";

            argValue = sParamentRegs[C_POS_ADS1110_MODE];//IP2
            htemp1 = (byte)(argValue >> 8);
            st = st + htemp1.ToString() + ".";
            htemp1 = (byte)(argValue & 0xff);
            st = st + htemp1.ToString();
            textBox_IP.Text = st;

            //============
            argValue = sParamentRegs[17];//GATEIP1
            // Gateway from registers 17 and 18, same layout as the IP.
            htemp1 = (byte)(argValue >> 8);
            st = htemp1.ToString() + ".";
            htemp1 = (byte)(argValue & 0xff);
            st = st + htemp1.ToString() + ".";

            argValue = sParamentRegs[18];//GATEIP2
            htemp1 = (byte)(argValue >> 8);
            st = st + htemp1.ToString() + ".";
            htemp1 = (byte)(argValue & 0xff);
            st = st + htemp1.ToString();
            textBox_GATEIP.Text = st;

            //============
            argValue = sParamentRegs[19];//SUBIP1
            // Subnet mask from registers 19 and 20, same layout.
            htemp1 = (byte)(argValue >> 8);
            st = htemp1.ToString() + ".";
            htemp1 = (byte)(argValue & 0xff);
            st = st + htemp1.ToString() + ".";

            argValue = sParamentRegs[20];//SUBIP2
            htemp1 = (byte)(argValue >> 8);
            st = st + htemp1.ToString() + ".";
            htemp1 = (byte)(argValue & 0xff);
            st = st + htemp1.ToString();
            textBox_SUBIP.Text = st;
        }

        //===============================
        //SOCKET 操作回调里进行组合
        //====================================================
        private bool SocketSendMsg(byte[] msg, int len)
        {
            // Sends at most len bytes of msg and never more than msg holds. It returns false
            // without sending while SocketOneState is clear. On a send exception it clears the
            // flag and closes the socket, which also ends the receive loop. It then uses
            // BeginInvoke, so the calling timer thread does not wait for the UI thread to restore
            // the connect button.
            byte[] data;
            if (msg.Length > len)
            {
                data = new byte[len];
                Array.Copy(msg, data, len);
            }
            else
            {
                data = new byte[msg.Length];
                Array.Copy(msg, data, msg.Length);
            }

            if (!SocketOneState) return false;
            try
            {
                ModbusSocketOne.Send(data);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                SocketOneState = false;
                ModbusSocketOne.Close();
                if (!ModbusSocketOne.Connected)
                {
                    this.BeginInvoke(new MethodInvoker(delegate ()
                    {
                        bt_startTCP1.BackColor = System.Drawing.Color.Blue;
                        bt_startTCP1.Enabled = true;
                    }));
                }
                return false;
            }
            return true;
        }

        //========================START模块轮询操作接口=======================
        private bool ReadAllCoil()
        {
            // Function 1 reads coilNum coils from address 0. The bool from SocketSendMsg is not
            // looked at; a failed send shows up only as a cleared SocketOneState.
            int argAddr, argCount;
            argAddr = 0;
            argCount = mDeviceTypeReg.coilNum;
            byte[] hmsg = mModbusTCP_Conn.makeModbusTcp_Packaget(1, argAddr, argCount, null, 0);
            SocketSendMsg(hmsg, hmsg.Length);
            
            return true;
        }
        private bool ReadAllDisc()
        {
            // Function 2 reads discNum discrete inputs from address 0.
            int argAddr, argCount;
            argAddr = 0;
            argCount = mDeviceTypeReg.discNum;
            byte[] hmsg = mModbusTCP_Conn.makeModbusTcp_Packaget(2, argAddr, argCount, null, 0);
            SocketSendMsg(hmsg, hmsg.Length);
            return true;
        }

        private bool ReadAllHolding()
        {
            // Function 3 reads holdingRegNum holding registers from address 0.
            int argAddr, argCount;
            argAddr = 0;
            argCount = mDeviceTypeReg.holdingRegNum;
            byte[] hmsg = mModbusTCP_Conn.makeModbusTcp_Packaget(3, argAddr, argCount, null, 0);
            SocketSendMsg(hmsg, hmsg.Length);
            return true;
        }

        private bool ReadAllInput()
        {
            // Function 4 reads inputRegNum input registers from address 0. The count is also
            // passed as the last argument, where the other reads pass 0.
            int argAddr, argCount;
            argAddr = 0;
            argCount = mDeviceTypeReg.inputRegNum;
            byte[] hmsg = mModbusTCP_Conn.makeModbusTcp_Packaget(4, argAddr, argCount, null, argCount);
            SocketSendMsg(hmsg, hmsg.Length);
            return true;
        }

        private void ReadAllParamentRegs()
        {
            // Function code 40 reads C_PARAMENT_LEN words from C_PARAMENT_ORG. The reply is
            // handled by case 40 of socketOneMsgUpdate.
            int argAddr, argCount;
            argAddr = C_PARAMENT_ORG;
            argCount = C_PARAMENT_LEN;
            byte[] hmsg = mModbusTCP_Conn.makeModbusTcp_Packaget(40, argAddr, argCount, null, 0);
            SocketSendMsg(hmsg, hmsg.Length);
        }

        //==========================STOP模块轮询操作接口
        private void socketOne_ReceivedCallback()
        {
            // Runs on its own background thread per connection. It ends when SocketOneState is
            // cleared, by a disconnect, a failed send or closing the window, or when a read returns
            // 0 bytes (the module closed the connection). Exceptions, including those from a
            // closed socket, are logged and the flag is checked again. Bytes go to mModbusTCP_Conn
            // as they arrive, and message framing is left to decodeModbusTcpMsg.
            while (SocketOneState)
            {
                try
                {
                    // A fresh 10 KiB buffer for each read; only the first bytes-count bytes are
                    // passed on.
                    byte[] tmp = new byte[1024 * 10];//接收数据缓冲区 
                    int bytes = ModbusSocketOne.Receive(tmp);
                    // A zero-byte Receive means the module closed its side. The loop ends without
                    // changing SocketOneState or closing the socket.
                    if (bytes == 0) break;

                    if (bytes > 0)
                        mModbusTCP_Conn.decodeModbusTcpMsg(tmp, bytes);
                    // Logs each received chunk to the console as hex.
                    Console.WriteLine("第1路连接接收：" + MY_DataChange.byteArray_HexStr(tmp, bytes));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Handles one decoded reply; bt_startTCP1_Click registers it as mModbusTCP_Conn's
        /// callback. cmd is the function code, and msg with len is the payload. Each case checks
        /// the length before copying, drops data that is oversized or has an odd byte count, and
        /// asks the UI thread to repaint. Whatever cmd is, sModbusCmdStep is cleared at the end so
        /// the timer may send again.
        /// </summary>
        private void socketOneMsgUpdate(byte cmd, byte[] msg, int len)
        {
            // Any reply satisfies the connect watchdog.
            if (sModbusACK_OK == 0)
            {
                sModbusACK_OK = 1;
            }
            int i;
            int tempLen;
            int temp;
            switch (cmd)
            {
                case 1:
                    // len is a count of coil entries. Above coilBuf's 8, it is kept only while
                    // len/8 is 1 or 2, that is len 9 to 23; len 24 or more is dropped. At most 8
                    // are copied, so len 12 copies 8 and len 5 copies 5.
                    if (mModbusReqReg.coilBuf.Length < len)
                    {
                        int n1;
                        int n2;
                        n1 = mModbusReqReg.coilBuf.Length;
                        n1 /= 8;
                        n2 = len / 8;
                        if (n1 != n2)
                        {
                            if ((n1 + 1) != n2)
                                break;
                        }
                    }
                    if (len > mModbusReqReg.coilBuf.Length)
                    {
                        tempLen = mModbusReqReg.coilBuf.Length;
                    }
                    else
                    {
                        tempLen = len;
                    }
                    for (i = 0; i < tempLen; i++)
                    {
                        mModbusReqReg.coilBuf[i] = msg[i];
                    }
                    displayForm_UI(0, 'C', null);
                    break;
                case 2:
                    // Discrete replies longer than dsicBuf's 8 entries are dropped whole; shorter
                    // ones overwrite only their own entries.
                    if (mModbusReqReg.dsicBuf.Length < len) break;
                    tempLen = len;
                    for (i = 0; i < tempLen; i++)
                    {
                        mModbusReqReg.dsicBuf[i] = msg[i];
                    }
                    displayForm_UI(0, 'D', null);
                    break;
                case 3:
                    // Register replies need an even byte count that fits the buffer. Each byte
                    // pair is big-endian, so 0x0F then 0xFF gives 4095.
                    if ((len & 0x01) > 0) break;
                    if (mModbusReqReg.holdingBuf.Length < (len >> 1)) break;
                    tempLen = (len >> 1);
                    for (i = 0; i < tempLen; i++)
                    {
                        temp = msg[i * 2];//AD转换值；
                        temp <<= 8;
                        temp += msg[i * 2 + 1];
                        mModbusReqReg.holdingBuf[i] = (short)temp;
                    }
                    displayForm_UI(0, 'H', null);
                    break;
                case 4:
                    // Same checks and decoding as case 3, into inputBuf's 13 registers.
                    if ((len & 0x01) > 0) break;
                    if (mModbusReqReg.inputBuf.Length < (len >> 1)) break;
                    tempLen = (len >> 1);
                    for (i = 0; i < tempLen; i++)
                    {
                        temp = msg[i * 2];//AD转换值；
                        temp <<= 8;
                        temp += msg[i * 2 + 1];
                        mModbusReqReg.inputBuf[i] = (short)temp;
                    }
                    displayForm_UI(0, 'I', null);
                    break;
                case 5:
                case 15:
                    // After a coil write is acknowledged, polling restarts at coils, so the next
                    // idle tick reads back the changed outputs.
                    mModbusReqReg.step = 0;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                case 6:
                case 16:
                    // After a register write, step 3 matches no poll case, so the next idle tick
                    // only wraps step to 0 and sends nothing.
                    mModbusReqReg.step = 3;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                case 40:
                    // Parameter replies need an even byte count and at most C_PARAMENT_LEN
                    // registers. Registers beyond the reply keep their old values.
                    if ((len & 0x01) > 0) break;
                    if (C_PARAMENT_LEN < (len >> 1)) break;
                    tempLen = (len >> 1);
                    for (i = 0; i < tempLen; i++)
                    {
                        temp = msg[i * 2];
                        temp <<= 8;
                        temp += msg[i * 2 + 1];
                        sParamentRegs[i] = (short)temp;
                    }
                    displayForm_UI(0, 'P', null);
                    break;
                case 51:
                    displayForm_UI(0, 'y', "设置成功！");
                    // Re-reads the parameters three times so the boxes show what the module
                    // stored.
                    sReadParament = 3;
                    break;
            }
            // Releases the wait in SocketOne_TimerTask.
            sModbusCmdStep = 0;
        }

        /// <summary>
        /// Runs every C_TIMER_THR ms on a thread-pool thread. After the watchdog, each tick does
        /// one thing, in this priority: keep waiting for a pending reply, send the queued UI
        /// request, send a parameter read while sReadParament is above 0, or send the next poll.
        /// The timer is disabled around the send branches, so no further tick is raised while this
        /// one is sending.
        /// </summary>
        private void SocketOne_TimerTask(object source, System.Timers.ElapsedEventArgs e)
        {
            if (ModbusSocketOne == null) return;
            if (ModbusSocketOne.Connected)
            {
                // Connection watchdog. While the connect button is disabled and no reply of any
                // kind has arrived, ticks are counted; after 200 ticks (about 10 s at 50 ms)
                // the connection is ended and failure reported. sModbusACK_OK is 0 while waiting
                // for the first reply, 1 once it is seen, 2 once the UI shows connected, and 100
                // after giving up.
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
            // Nothing below runs without a live connection, so queued UI requests wait in the
            // mailbox.
            if (!SocketOneState) return;

            // The first tick after the first reply turns the connect button red through
            // displayForm_UI '2'.
            if (sModbusACK_OK == 1)
            {
                sModbusACK_OK = 2;
                displayForm_UI(0, '2', null);//启动
            }

            // Counts ticks while waiting. After C_MD_OVERTIMER ticks the wait is dropped and the
            // next tick may send again, so a lost reply costs about 2.5 s.
            if (sModbusCmdStep == 1)
            {
                mModbusReqReg.cntTime++;
                if (mModbusReqReg.cntTime < C_MD_OVERTIMER) return;
                sModbusCmdStep = 0;
            }
            else if (mUI_SendReqRegs.enable && (mUI_SendReqRegs.reqLen > 6))
            {
                // UI requests come before parameter reads and polling, and they set sModbusCmdStep
                // so the timer waits for the acknowledgement.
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
                // Parameter reads also wait for their reply, and three are issued one after
                // another.
                if (sReadParament > 0)
                {
                    mModbusReqReg.cntTime = 0;
                    sModbusCmdStep = 1;
                    ReadAllParamentRegs();
                    sReadParament--;
                    vTimerOne.Enabled = true;
                }
                else
                {
                    // Poll round: step 0 reads coils, step 1 reads discrete inputs, and step 2
                    // only wraps to 0, so each table is read once every three idle ticks (150 ms).
                    // Polls do not set sModbusCmdStep, so they do not wait for replies.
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
                        default:
                            mModbusReqReg.step = 0;
                            break;
                    }
                    vTimerOne.Enabled = true;
                }
            }
        }
        //----------------------------------
        //================界面按钮操作

        /*=================按钮动作=================================== */
        private void bt_startTCP1_Click(object sender, EventArgs e)
        {
            // When a socket exists and is still connected, the click disconnects and returns.
            // Otherwise it opens a new connection with the address, IP and port from the text
            // boxes.
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected)
                {
                    // The flag is cleared before Close so the receive loop and SocketSendMsg stop
                    // using the socket.
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;
                    if (!ModbusSocketOne.Connected)
                    {
                        bt_startTCP1.BackColor = System.Drawing.Color.Blue;
                        return;
                    }
                }

            }
            try
            {
                sModbusCmdStep = 0;
                // A non-numeric address throws into the catch below before any socket is made. The
                // byte cast keeps only the low 8 bits, so 257 becomes 1.
                mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);
                sModbusACK_OK = 0;
                mModbusReqReg.cntTime = 0;
                //---------------通路1
                ModbusSocketOne = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress ip = IPAddress.Parse(tp_IP1.Text);
                IPEndPoint point = new IPEndPoint(ip, Convert.ToInt32(tp_port1.Text));
                // Connect blocks the UI thread until it succeeds or throws.
                ModbusSocketOne.Connect(point);
                // Set before the thread starts because the receive loop exits at once while the
                // flag is clear.
                SocketOneState = true;
                Thread th = new Thread(socketOne_ReceivedCallback);//通路1线程  
                th.IsBackground = true;
                th.Start();
                if (ModbusSocketOne.Connected)
                {
                    bt_startTCP1.Enabled = false;
                    bt_startTCP1.BackColor = System.Drawing.Color.Gray;
                    sModbusACK_TimeOver = 0;
                    // A fresh frame builder bound to the unit address, with socketOneMsgUpdate
                    // attached, so decoded replies reach this form's buffers.
                    mModbusTCP_Conn = new VelnefenModbusLib(mDeviceTypeReg.addr, 0);
                    mModbusTCP_Conn.mMDTCP_EventCallback += socketOneMsgUpdate;

                }
                // Makes the timer read the parameter registers three times before it starts
                // polling.
                sReadParament = 3;
            }
            catch (Exception)
            {
                // Any failure, from parsing the address, IP or port through Connect, closes the
                // partly made socket and shows one message.
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
                MessageBox.Show("IP或者端口号错误...", "错误提示：");
            }
        }

        private void MT2_4DI8DO_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads. It fixes the module layout the timer relies on and
            // then starts the timer.
            mComDeviceEnty = new ComDeviceEnty("MD00", null, 9600, 8, null, null);
            mUI_SendReqRegs.enable = false;
            mUI_SendReqRegs.reqLen = 0;
            // The coefficient group stays hidden until checkBox_SetJZ is checked while connected.
            groupBox4.Visible = false;
            //========================config
            
            mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);
            // Both calibration controls follow ALLJZenable.ALL_JZenable().
            groupBox_AI8_C.Enabled = ALLJZenable.ALL_JZenable();
            checkBox_SetJZ.Enabled= ALLJZenable.ALL_JZenable();
            // The discrete input buttons only display state, so their group takes no clicks.
            groupBox3.Enabled = false;
            // These counts decide what the timer polls. With 0 input and holding registers, only
            // coils and discrete inputs are read.
            mDeviceTypeReg.coilNum = 8;
            mDeviceTypeReg.discNum = 4;
            mDeviceTypeReg.inputRegNum = 0;
            mDeviceTypeReg.holdingRegNum = 0;
            // The buffers must exist before the timer starts. The display code, the reply handler
            // and the Q buttons index them without null checks.
            mModbusReqReg.inputBuf = new short[C_MAXHOLDING_NUM + 2];
            mModbusReqReg.holdingBuf = new short[8];
            mModbusReqReg.coilBuf = new byte[8];
            mModbusReqReg.dsicBuf = new byte[8];      
          
            //--------------------
            if (vTimerOne == null) vTimerOne = new System.Timers.Timer(C_TIMER_THR);

            // Ticks do nothing until a socket exists, because SocketOne_TimerTask returns while
            // ModbusSocketOne is null.
            vTimerOne.Elapsed += new System.Timers.ElapsedEventHandler(SocketOne_TimerTask);
            vTimerOne.AutoReset = true;
            vTimerOne.Enabled = true;
        }

        private void button_SetDeviceId_Click(object sender, EventArgs e)
        {
            // Disconnects with the same steps as the disconnect path of bt_startTCP1_Click and
            // re-enables the connect button. Nothing happens when there is no socket or it is not
            // connected.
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
                        bt_startTCP1.BackColor = System.Drawing.Color.Blue;
                        bt_startTCP1.Enabled = true;
                    }
                }

            }
        }

        //==============================低波特率；=============7字节MODBUS
        private void button_setBUADP_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                short argValue;

                // Packs the serial word as baud index << 12, data-bits field, stop index << 4,
                // plus parity index. For 115200 (index 7), Odd (1) and stop 2 (index 2) it gives
                // 0x7021.
                argValue = (short)ComoBox_setUartBaud.SelectedIndex;
                argValue <<= 12;
                int htemp;
                // The data-bits field is always 0 here.
                htemp = 0;
                htemp <<= 8;
                argValue += (short)htemp;
                htemp = setUartStopNumCb.SelectedIndex;
                htemp <<= 4;
                argValue += (short)htemp;
                htemp = setUartCheckNumCb.SelectedIndex;
                argValue += (short)htemp;

                byte[] hmsg = new byte[2];
                // Words go high byte first.
                hmsg[0] = (byte)(argValue >> 8 & 0xff);//
                hmsg[1] = (byte)(argValue & 0xff);
                int len;
                int argAddr;

                len = 1;
                argAddr = C_POS_COM2PARA_VALUE;//3;
                // Function 51 writes len words of hmsg from parameter register argAddr. The timer
                // sends the frame, and the acknowledgement brings the success box and a parameter
                // re-read.
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, argAddr, 1, hmsg, len);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        //==============================地址


        private void button_setADDR_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (textBox_Addr != null && (textBox_Addr.Text.Length < 4 && textBox_Addr.Text.Length > 0))
            {
                ushort argValue;
                // A failed parse leaves 0, which the range check below rejects; only 1 to 255 is
                // sent.
                UInt16.TryParse(textBox_Addr.Text, out argValue);
                if (argValue < 1 || argValue>255)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                }
                else
                {
                    byte[] hmsg = new byte[2];
                    hmsg[0] = (byte)(argValue >> 8 & 0xff);
                    hmsg[1] = (byte)(argValue & 0xff);
                    int len;
                    int argAddr;

                    len = 1;
                    argAddr = C_POS_SLAVE_ADDR;//2;
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, argAddr, 1, hmsg, len);
                    mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                    mUI_SendReqRegs.enable = true;
                }
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }

        }
        private bool ipString_Chk(string xStr)
        {
            if (xStr == null)
            {
                return false;
            }
            string[] strIP = xStr.Split('.');
            if (strIP.Length != 4)
            {
                return false;
            }
            for (int i = 0; i < 4; i++)
            {
                ushort hvalue;
                if (!UInt16.TryParse(strIP[i], out hvalue)) return false;
                if (hvalue > 255)
                {
                    return false;
                }
            }
            return true;
        }

        private void button_setIPP_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (textBox_IP != null && (textBox_IP.Text.Length > 6))
            {
                if (!ipString_Chk(textBox_IP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                }
                else
                {
                    string[] strIP = new string[4];
                    // Split again after validation, so each part is known to fit a byte.
                    strIP = textBox_IP.Text.Split('.');
                    byte[] hmsg = new byte[4];
                    hmsg[0] = Convert.ToByte(strIP[0]);
                    hmsg[1] = Convert.ToByte(strIP[1]);
                    hmsg[2] = Convert.ToByte(strIP[2]);
                    hmsg[3] = Convert.ToByte(strIP[3]);
                    int len = 2;//
                    int argAddr = 9;
                    // Four octets go as two words to registers 9 and 10, the layout
                    // parament_UI_set reads back.
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, argAddr, 2, hmsg, len);
                    mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                    mUI_SendReqRegs.enable = true;
                }
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (textBox_GATEIP != null && (textBox_GATEIP.Text.Length > 6))
            {
                if (!ipString_Chk(textBox_GATEIP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                }
                else
                {
                    string[] strIP = new string[4];
                    strIP = textBox_GATEIP.Text.Split('.');
                    byte[] hmsg = new byte[4];
                    hmsg[0] = Convert.ToByte(strIP[0]);
                    hmsg[1] = Convert.ToByte(strIP[1]);
                    hmsg[2] = Convert.ToByte(strIP[2]);
                    hmsg[3] = Convert.ToByte(strIP[3]);
                    int len = 2;//
                    int argAddr = 17;
                    // The gateway goes as two words to registers 17 and 18.
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, argAddr, 2, hmsg, len);
                    mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                    mUI_SendReqRegs.enable = true;
                }
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (textBox_SUBIP != null && (textBox_SUBIP.Text.Length > 6))
            {
                if (!ipString_Chk(textBox_SUBIP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                }
                else
                {
                    string[] strIP = new string[4];
                    strIP = textBox_SUBIP.Text.Split('.');
                    byte[] hmsg = new byte[4];
                    hmsg[0] = Convert.ToByte(strIP[0]);
                    hmsg[1] = Convert.ToByte(strIP[1]);
                    hmsg[2] = Convert.ToByte(strIP[2]);
                    hmsg[3] = Convert.ToByte(strIP[3]);
                    int len = 2;//
                    int argAddr = 19;
                    // The subnet mask goes as two words to registers 19 and 20.
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, argAddr, 2, hmsg, len);
                    mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                    mUI_SendReqRegs.enable = true;
                }
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        private void button_setBUSERR_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (textBox_BusErrTime.Text != null && (textBox_BusErrTime.Text.Length > 1))
            {

                int htemp1;
                // A failed parse leaves 0, which the clamp below turns into 200, as it does any
                // value outside 200 to 10000.
                int.TryParse(textBox_BusErrTime.Text, out htemp1);
                if (htemp1 > 10000 || htemp1 < 200)
                {
                    htemp1 = 200;
                }
                // The word is the threshold << 1 plus 1 in reset mode. For 400 with reset the word
                // is 801, 0x0321, sent as 0x03 then 0x21.
                htemp1 <<= 1;
                if (checkBox_BusErrRst.Checked)//0x0000=保持；0x0001=复位
                {
                    htemp1++;
                    checkBox_BusErrHold.Checked = false;
                }
                byte[] hmsg = new byte[2];
                hmsg[0] = (byte)(htemp1 >> 8 & 0xff);
                hmsg[1] = (byte)(htemp1 & 0xff);

                int len = 1;//
                int argAddr = C_POS_BUSERR_MODE;//8;
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, argAddr, 1, hmsg, len);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        private bool WriteCfgCmd(int xAddr, int xValue)
        {
            // Queues a function-51 write of one word to parameter register xAddr, high byte first.
            // It returns false after a message when there is no connection. Only the low 16 bits
            // of xValue are sent.
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }

            byte[] hmsg = new byte[2];
            hmsg[0] = (byte)(xValue >> 8 & 0xff);
            hmsg[1] = (byte)(xValue & 0xff);
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(51, xAddr, 1, hmsg, 1);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
            return true;
        }



        private void buttonAIW0_Zero_Click(object sender, EventArgs e)
        {

            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Zero calibration for channel 0. The high byte of the word is the channel and the
                // low byte is 0x00, or 0x40 when that channel's combo is at index 1. The word goes
                // to parameter register 0.
                int value1 = 0x0000;
                if (cbBOX_CH1.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 16;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW1_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 1: word 0x0100, or 0x0140 at combo index 1; sKF_Flag 32.
                int value1 = 0x0100;
                if (cbBOX_CH2.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 32;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW2_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 2: word 0x0200, or 0x0240 at combo index 1; sKF_Flag 48.
                int value1 = 0x0200;
                if (cbBOX_CH3.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 48;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW3_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 3: word 0x0300, or 0x0340 at combo index 1; sKF_Flag 64.
                int value1 = 0x0300;
                if (cbBOX_CH4.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 64;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW4_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 4: word 0x0400, or 0x0440 at combo index 1; sKF_Flag 80.
                int value1 = 0x0400;
                if (cbBOX_CH5.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 80;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW5_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 5: word 0x0500, or 0x0540 at combo index 1; sKF_Flag 96.
                int value1 = 0x0500;
                if (cbBOX_CH6.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 96;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW6_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 6: word 0x0600, or 0x0640 at combo index 1; sKF_Flag 112.
                int value1 = 0x0600;
                if (cbBOX_CH7.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 112;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW7_Zero_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 7: word 0x0700, or 0x0740 at combo index 1; sKF_Flag 128.
                int value1 = 0x0700;
                if (cbBOX_CH8.SelectedIndex == 1)
                {
                    value1 |= 0x0040;//1B指示'Z'；0B指示'F'；
                }
                sKF_Flag = 128;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW0_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // 10 V calibration puts 0xFF in the low byte regardless of the combo, here 0x00FF
                // for channel 0, written to parameter register 0.
                int value1 = 0x0000;
                value1 |= 0x00ff;
                sKF_Flag = 31;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW1_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 1 gives 0x01FF; sKF_Flag 47.
                int value1 = 0x0100;
                value1 |= 0x00ff;
                sKF_Flag = 47;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW2_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 2 gives 0x02FF; sKF_Flag 63.
                int value1 = 0x0200;
                value1 |= 0x00ff;
                sKF_Flag = 63;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW3_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 3 gives 0x03FF; sKF_Flag 79.
                int value1 = 0x0300;
                value1 |= 0x00ff;
                sKF_Flag = 79;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW4_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 4 gives 0x04FF; sKF_Flag 95.
                int value1 = 0x0400;
                value1 |= 0x00ff;
                sKF_Flag = 95;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW5_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 5 gives 0x05FF; sKF_Flag 111.
                int value1 = 0x0500;
                value1 |= 0x00ff;
                sKF_Flag = 111;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW6_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 6 gives 0x06FF; sKF_Flag 127.
                int value1 = 0x0600;
                value1 |= 0x00ff;
                sKF_Flag = 127;
                WriteCfgCmd(0, value1);
            }
        }

        private void buttonAIW7_Full_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 7 gives 0x07FF; sKF_Flag 143.
                int value1 = 0x0700;
                value1 |= 0x00ff;
                sKF_Flag = 143;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_0_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // 20 mA calibration puts 0x80 in the low byte, here 0x0080 for channel 0. sKF_Flag
                // takes the same value as that channel's 10 V button.
                int value1 = 0x0000;
                value1 |= 0x0080;
                sKF_Flag = 31;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_1_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 1 gives 0x0180.
                int value1 = 0x0100;
                value1 |= 0x0080;
                sKF_Flag = 47;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_2_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 2 gives 0x0280.
                int value1 = 0x0200;
                value1 |= 0x0080;
                sKF_Flag = 63;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_3_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 3 gives 0x0380.
                int value1 = 0x0300;
                value1 |= 0x0080;
                sKF_Flag = 79;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_4_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 4 gives 0x0480.
                int value1 = 0x0400;
                value1 |= 0x0080;
                sKF_Flag = 95;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_5_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 5 gives 0x0580.
                int value1 = 0x0500;
                value1 |= 0x0080;
                sKF_Flag = 111;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_6_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 6 gives 0x0680.
                int value1 = 0x0600;
                value1 |= 0x0080;
                sKF_Flag = 127;
                WriteCfgCmd(0, value1);
            }
        }

        private void button_7_JZ20ma_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Channel 7 gives 0x0780.
                int value1 = 0x0700;
                value1 |= 0x0080;
                sKF_Flag = 143;
                WriteCfgCmd(0, value1);
            }
        }

        private void bt_Ch0_Mode_Click(object sender, EventArgs e)
        {
            // Writes channel << 8 | combo index to parameter register 1; for channel 0 at "4~20ma"
            // the word is 0x0002. With nothing selected (index -1) no branch matches and nothing
            // is sent.
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH1.SelectedIndex == 0)
            {
                WriteCfgCmd(1, 0x0000);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH1.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0001);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH1.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0002);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch1_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH2.SelectedIndex == 0)
            {
                // Channel 1: 0x0100 plus the index, e.g. 0x0102 for "4~20ma".
                WriteCfgCmd(1, 0x0100);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH2.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0101);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH2.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0102);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch2_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH3.SelectedIndex == 0)
            {
                // Channel 2: 0x0200 plus the index.
                WriteCfgCmd(1, 0x0200);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH3.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0201);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH3.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0202);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch3_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH4.SelectedIndex == 0)
            {
                // Channel 3: 0x0300 plus the index.
                WriteCfgCmd(1, 0x0300);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH4.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0301);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH4.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0302);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch4_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH5.SelectedIndex == 0)
            {
                // Channel 4: 0x0400 plus the index.
                WriteCfgCmd(1, 0x0400);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH5.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0401);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH5.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0402);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch5_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH6.SelectedIndex == 0)
            {
                // Channel 5: 0x0500 plus the index.
                WriteCfgCmd(1, 0x0500);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH6.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0501);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH6.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0502);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch6_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH7.SelectedIndex == 0)
            {
                // Channel 6: 0x0600 plus the index.
                WriteCfgCmd(1, 0x0600);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH7.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0601);
                sSaveFlag = 1;
                
            }
            else if (cbBOX_CH7.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0602);
                sSaveFlag = 1;
            }
        }

        private void bt_Ch7_Mode_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (cbBOX_CH8.SelectedIndex == 0)
            {
                // Channel 7: 0x0700 plus the index.
                WriteCfgCmd(1, 0x0700);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH8.SelectedIndex == 1)
            {
                WriteCfgCmd(1, 0x0701);
                sSaveFlag = 1;
            }
            else if (cbBOX_CH8.SelectedIndex == 2)
            {
                WriteCfgCmd(1, 0x0702);
                sSaveFlag = 1;
            }
        }



        private void button3_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                
                // Writes the fixed word 0x8888 to parameter register 1, the register the
                // per-channel type buttons use.
                WriteCfgCmd(1, 0x8888);
                sSaveFlag = 1;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Writes the fixed word 0x6666 to parameter register 1.
                WriteCfgCmd(1, 0x6666);
                sSaveFlag = 1;
            }
        }
        //====================
        private void button_zAQW00_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                ushort argValue;
                // Function 6 to holding register 0. The value comes from the write box or, when it
                // is empty, from the last read value, so an empty box resends the current output.
                if (textBox_zAQWW00 != null && (textBox_zAQWW00.Text.Length > 0))
                {
                    argValue = Convert.ToUInt16(textBox_zAQWW00.Text);
                }
                else
                {
                    argValue = Convert.ToUInt16(textBox_zAQWR00.Text);
                }
                byte[] hmsg = new byte[2];
                hmsg[0] = (byte)(argValue >> 8 & 0xff);
                hmsg[1] = (byte)(argValue & 0xff);
                int len;
                int argAddr;

                len = 1;
                argAddr = 0;
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, argAddr, 1, hmsg, len);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }

        }

        private void button_zAQW01_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // The same for holding register 1.
                ushort argValue;
                if (textBox_zAQWW01 != null && (textBox_zAQWW01.Text.Length > 0))
                {
                    argValue = Convert.ToUInt16(textBox_zAQWW01.Text);
                }
                else
                {
                    argValue = Convert.ToUInt16(textBox_zAQWR01.Text);
                }
                byte[] hmsg = new byte[2];
                hmsg[0] = (byte)(argValue >> 8 & 0xff);
                hmsg[1] = (byte)(argValue & 0xff);
                int len;
                int argAddr;

                len = 1;
                argAddr = 1;
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, argAddr, 1, hmsg, len);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }

        }

        //==================AM08校准系统
        private void button_AM08_JZ2_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if ((textBox_AM08_JZ.Text.Length < 1))
            {
                MessageBox.Show("参数错误...", "错误提示：");
            }
            else
            {
                // The coefficient must be 900 to 1000 and is written to parameter register 4.
                int xKF;
                xKF = Convert.ToInt32(textBox_AM08_JZ.Text);
                if (xKF < 900 || xKF > 1000)
                {
                    MessageBox.Show("参数错误...", "错误提示：");
                    return;
                }
                WriteCfgCmd(4, xKF);
            }
        }



        private void button_zAQWall_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (textBox_zAQWaddr != null && (textBox_zAQWaddr.Text.Length < 4 && textBox_zAQWaddr.Text.Length > 0) && (textBox_zAQWlen != null && (textBox_zAQWlen.Text.Length < 4 && textBox_zAQWlen.Text.Length > 0)))
            {
                // Address must be 0 or 1 and length at most 2 − address: 0 with 2 writes both, 1
                // with 1 writes register 1, and 1 with 2 is refused. Each value comes from its
                // write box, falling back to the read box.
                ushort[] sendValue = new ushort[2 * 4];
                ushort argAddr, argLen;
                argAddr = Convert.ToUInt16(textBox_zAQWaddr.Text);
                argLen = Convert.ToUInt16(textBox_zAQWlen.Text);
                if (argAddr > 1)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                else if (argLen > 2)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                else if (argLen > (2 - argAddr))
                {
                    MessageBox.Show("数据长度超出范围...！", "错误提示：");
                    return;
                }
                if (textBox_zAQWW00 != null && (textBox_zAQWW00.Text.Length > 0))
                {
                    sendValue[0] = Convert.ToUInt16(textBox_zAQWW00.Text);
                }
                else sendValue[0] = Convert.ToUInt16(textBox_zAQWR00.Text);


                if (textBox_zAQWW01 != null && (textBox_zAQWW01.Text.Length > 0))
                {
                    sendValue[1] = Convert.ToUInt16(textBox_zAQWW01.Text);
                }
                else sendValue[1] = Convert.ToUInt16(textBox_zAQWR01.Text);

                byte[] hmsg = new byte[16];//16字节长度数据
                int i = 0;
                int j = 0;
                // Packs argLen words starting at sendValue[argAddr], high byte first. Address 1
                // with length 1 puts sendValue[1] into hmsg[0] and hmsg[1].
                for (; i < argLen; j += 2)
                {
                    hmsg[j] = (byte)(sendValue[argAddr + i] >> 8 & 0xff);
                    hmsg[j + 1] = (byte)(sendValue[argAddr + i] & 0xff);
                    i++;
                }

                // Function 16 from register argAddr for argLen registers.
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(16, argAddr, argLen, hmsg, argLen);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }
        //=============
        private void checkBox_SetJZ_CheckedChanged(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                // When not connected, only the message appears and the group's visibility stays as
                // it was.
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else if (checkBox_SetJZ.Checked)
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
            // Keeps the two boxes opposite. Setting the other box raises its CheckedChanged, which
            // assigns this box the value it already has, so no further event fires and the pair
            // settles.
            if (checkBox_BusErrHold.Checked)//0x0000=保持；0x0001=复位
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
            // Mirror of the hold handler.
            if (checkBox_BusErrRst.Checked)//0x0000=保持；0x0001=复位
            {
                checkBox_BusErrHold.Checked = false;
            }
            else
            {
                checkBox_BusErrHold.Checked = true;
            }
        }

        //=====================
        private void Q0_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Toggles coil 0 from the last polled state: a 0 in coilBuf[0] sends ON, anything
                // else sends OFF, in a function-5 frame. The choice comes from the last poll, not
                // from any request still queued.
                BitSet = (mModbusReqReg.coilBuf[0] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(0, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q1_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 1, decided from coilBuf[1].
                BitSet = (mModbusReqReg.coilBuf[1] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(1, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q2_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 2, decided from coilBuf[2].
                BitSet = (mModbusReqReg.coilBuf[2] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(2, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q3_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 3, decided from coilBuf[3].
                BitSet = (mModbusReqReg.coilBuf[3] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(3, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q4_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 4, decided from coilBuf[4].
                BitSet = (mModbusReqReg.coilBuf[4] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(4, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q5_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 5, decided from coilBuf[5].
                BitSet = (mModbusReqReg.coilBuf[5] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(5, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q6_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 6, decided from coilBuf[6].
                BitSet = (mModbusReqReg.coilBuf[6] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(6, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void Q7_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                bool BitSet;

                // Coil 7, decided from coilBuf[7].
                BitSet = (mModbusReqReg.coilBuf[7] == 0);
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_05_Packaget(7, BitSet);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        private void All_OutPut_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // Function 15 for 8 coils from address 0 with one data byte; 0xFF sets all eight
                // on. The case-15 acknowledgement restarts polling at coils.
                byte[] msg = new byte[1];
                msg[0] = 0xff;
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_0F_Packaget(0, 8, msg);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }
        private void All_close_Click(object sender, EventArgs e)
        {
            if (!SocketOneState)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
            }
            else
            {
                // The same frame with 0x00 turns all eight coils off.
                byte[] msg = new byte[1];
                msg[0] = 0x00;
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_0F_Packaget(0, 8, msg);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }
    }
}
