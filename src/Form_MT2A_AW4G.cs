/*
 * Runs a Modbus TCP session with a multi-channel weighing module from one window. A 25 ms
 * System.Timers.Timer sends at most one request per tick. It sends, in order of priority, a
 * request a button left in mUI_SendReqRegs, a full parameter-block read while sReadParament is
 * above 0, or the next poll step, and only one poll step sends anything (a read of the 24 input
 * registers). A background thread receives. socketOneMsgUpdate, subscribed to the
 * VelnefenModbusLib instance, copies reply data into shared buffers, has displayForm_UI refresh
 * controls on the UI thread, and clears sModbusCmdStep, the one-request-outstanding gate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Timers;

namespace MODBUS_Tool
{
	public class Form_MT2A_AW4G : System.Windows.Forms.Form
	{
        ComDeviceEnty mComDeviceEnty;
        /// <summary>
        /// The single TCP connection. A new Socket replaces it on each connect, and disconnect, the
        /// reply watchdog, a send failure or Dispose closes it. The UI thread, the timer's pool
        /// threads and the receive thread all use it.
        /// </summary>
        private Socket ModbusSocketOne;
        /// <summary>
        /// Poll clock. Its Elapsed handler, SocketOne_TimerTask, runs on a thread-pool thread
        /// rather than the UI thread, which is why every control change it causes goes through
        /// Invoke or BeginInvoke.
        /// </summary>
        System.Timers.Timer vTimerOne;
        /// <summary>
        /// Two values that sC_PARACMD_MODE is compared against. In the Y mode the write helpers use
        /// the standard Modbus codes 0x06 (write single register) and 0x10 (write multiple
        /// registers); in any other mode they use 0x2B and 0x2A.
        /// </summary>
        const int C_PARACMD_Y_MODE = 89;
        const int C_PARACMD_U_MODE = 85;
        /// <summary>
        /// Nothing in this class assigns it after this initializer, so WriteCfgCmd, WriteCfgCmd32
        /// and WriteCfgCmd64 take their standard-function-code branch.
        /// </summary>
        static int sC_PARACMD_MODE = C_PARACMD_Y_MODE;

        const ushort C_DEFALUT_BUAD_INDEX = 3;
        const string C_DEFALUT_ADDR_STR = "1";

        /// <summary>
        /// Register count of the parameter block that starts at C_PARAMENT_ORG. It sizes
        /// sParamentRegs and the connect-time block reads, and it caps the 0x28 reply the handler
        /// accepts: a reply carrying more than 172 data bytes is dropped.
        /// </summary>
        static ushort C_PARAMENT_LEN = 86;
        /// <summary>
        /// Input registers read on each poll. input_UI_set reads all 24 as twelve 32-bit values,
        /// four channels in each of three columns.
        /// </summary>
        const int C_ALL_INPUTREG_NUM = 24;

        const UInt32 C_ZERO_SETCMD = 0;
        const UInt32 C_FAMA_SETCMD = 2;
        const UInt32 C_FULL_SETCMD = 3;

        /// <summary>
        /// Values the QPY and QPN buttons write to a channel's type register. parament_UI_set
        /// treats 0 as off and any other value as on when it colours the two buttons.
        /// </summary>
        const ushort C_QP_ONCMD = 1;
        const ushort C_QP_OFFCMD = 0;
        /// <summary>
        /// Timer interval in milliseconds. Every tick count in this class is in these units: 10
        /// ticks is about 250 ms, and 200 ticks is about 5 s.
        /// </summary>
        static ushort C_TIMER_THR = 25;

        /// <summary>
        /// Serves two purposes. It is the length of the short 80-register read in ReadAllParament.
        /// It is also the sParamentRegs index where the network block starts: 80–81 host IP, 82–83
        /// subnet mask, 84–85 gateway, which are registers 1080–1085.
        /// </summary>
        const int C_MAXHOLDING_NUM = 80;
		/// <summary>
		/// Protocol address of parameter index 0. WriteCfgCmd and its 32- and 64-bit forms add it
		/// to the index they are given, so index 14 is written at register 1014.
		/// </summary>
		const int C_PARAMENT_ORG = 1000;
		/// <summary>
		/// Indexes into sParamentRegs, each the offset of its register from C_PARAMENT_ORG, so
		/// index 11 is register 1011. Single-register fields occupy 0–13. From 14 on, the PI, FMN,
		/// FMB and 0N groups give each of eight channels two registers, high word first, so channel
		/// n's PI pair starts at 14 + 2n.
		/// </summary>
		const int C_SLAVEADDR_ORG = 0;
		const int C_MODBUSCOM_ORG = 1;
		const int C_PACKAGEEND_ORG = 2;
		const int C_CH0_TYPE_ORG = 3;
		const int C_CH1_TYPE_ORG = 4;
		const int C_CH2_TYPE_ORG = 5;
		const int C_CH3_TYPE_ORG = 6;
		const int C_CH4_TYPE_ORG = 7;
		const int C_CH5_TYPE_ORG = 8;
		const int C_CH6_TYPE_ORG = 9;
		const int C_CH7_TYPE_ORG = 10;
		const int C_CHANNEL_CFG_ORG = 11;
		const int C_LBSPEED_ORG = 12;
		const int C_CSDEEP_ORG = 13;
		const int C_CH0_PIVALUE_ORG = 14;
		const int C_CH1_PIVALUE_ORG = 16;
		const int C_CH2_PIVALUE_ORG = 18;
		const int C_CH3_PIVALUE_ORG = 20;
		const int C_CH4_PIVALUE_ORG = 22;
		const int C_CH5_PIVALUE_ORG = 24;
		const int C_CH6_PIVALUE_ORG = 26;
		const int C_CH7_PIVALUE_ORG = 28;
		const int C_CH0_FMNVALUE_ORG = 30;
		const int C_CH1_FMNVALUE_ORG = 32;
		const int C_CH2_FMNVALUE_ORG = 34;
		const int C_CH3_FMNVALUE_ORG = 36;
		const int C_CH4_FMNVALUE_ORG = 38;
		const int C_CH5_FMNVALUE_ORG = 40;
		const int C_CH6_FMNVALUE_ORG = 42;
		const int C_CH7_FMNVALUE_ORG = 44;
		const int C_CH0_FMBVALUE_ORG = 46;
		const int C_CH1_FMBVALUE_ORG = 48;
		const int C_CH2_FMBVALUE_ORG = 50;
		const int C_CH3_FMBVALUE_ORG = 52;
		const int C_CH4_FMBVALUE_ORG = 54;
		const int C_CH5_FMBVALUE_ORG = 56;
		const int C_CH6_FMBVALUE_ORG = 58;
		const int C_CH7_FMBVALUE_ORG = 60;
		const int C_CH0_0NVALUE_ORG = 62;
		const int C_CH1_0NVALUE_ORG = 64;
		const int C_CH2_0NVALUE_ORG = 66;
		const int C_CH3_0NVALUE_ORG = 68;
		const int C_CH4_0NVALUE_ORG = 70;
		const int C_CH5_0NVALUE_ORG = 72;
		const int C_CH6_0NVALUE_ORG = 74;
		const int C_CH7_0NVALUE_ORG = 76;
		/// <summary>
		/// Each of these two registers packs the byte values of two channels, with the
		/// lower-numbered channel in the high byte.
		/// </summary>
		const int C_CH0_1_POINT_ORG = 78;
		const int C_CH2_3_POINT_ORG = 79;

		const int C_MAXHOLDINGofNET_NUM = 6;
		const int C_StartHOLDINGandNET_ORG = 1080;

        /// <summary>
        /// Absolute register addresses, not offsets from C_PARAMENT_ORG. The IP, gateway and subnet
        /// buttons pass them straight to makeModbusTcp_Packaget, two registers per address.
        /// </summary>
        const int C_MYHOSTIP0_ORG = 1080;
        const int C_MYHOSTIP1_ORG = 1081;
		const int C_MYSUBNETMASK0_ORG = 1082;
		const int C_MYSUBNETMASK1_ORG = 1083;
		const int C_MYNETGATEIP0_ORG = 1084;
		const int C_MYNETGATEIP1_ORG = 1085;
        /// <summary>
        /// The module's codes for baud rates. getBuad_Type turns a rate typed or chosen in
        /// ComoBox_setUartBaud into one of these codes, and getBuad_Select turns a code read back
        /// into a list index.
        /// </summary>
        const int C_BUAD_1200_TYPE = 8;
        const int C_BUAD_2400_TYPE = 9;
        const int C_BUAD_4800_TYPE = 0;
		const int C_BUAD_9600_TYPE = 1;
		const int C_BUAD_19200_TYPE = 2;
		const int C_BUAD_38400_TYPE = 3;
		const int C_BUAD_43000_TYPE = 4;
		const int C_BUAD_56000_TYPE = 5;
		const int C_BUAD_57600_TYPE = 6;
		const int C_BUAD_115200_TYPE = 7;

        const int C_10VMODEL_FULL = 4095;
		const int C_24BIT_FULL = 16777215;
		const int C_16BIT_FULL = 65535;
		const int C_17BIT_FULL = 131071;
		const int C_18BIT_FULL = 262143;
		const int C_19BIT_FULL = 524287;
		const int C_20BIT_FULL = 1048575;
        const int C_WEIGHT_FULL = 16777215;

        private bool mGetParament = false;

        /// <summary>
        /// Channel-enable bit mask: bit n set means channel n is on. parament_UI_set sets it from
        /// register 11 and getYU_Value sets it from a channel count, and channelStatus_UI paints
        /// the checkboxes from it. Its start value 5 (binary 101) stands until the first block
        /// read.
        /// </summary>
        private int iNowChannel = 5;
        /// <summary>
        /// Channel of the next value written from a Form_SetPara dialog. 0xFFFF matches no case in
        /// callback_FromSetPara, so nothing is written until a dialog's handler stores its channel
        /// here.
        /// </summary>
        private int mParaSetFlag = 0xFFFF;
        private string mParaString = "";
        /// <summary>
        /// Channel of the next write from a Form_FullSet dialog. It follows the same rule as
        /// mParaSetFlag: 0xFFFF selects nothing.
        /// </summary>
        private int mParaFullFlag = 0xFFFF;
        private ushort mSetParament = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, prepares the poll buffers and starts the timer. No connection is
        /// made here; that happens in bt_startTCP1_Click_1.
        /// </summary>
        public Form_MT2A_AW4G()
        {
            // This must run first, because the next steps read tb_Addr1.Text, which the designer
            // code fills with its default.
            InitializeComponent();

            mComDeviceEnty = new ComDeviceEnty("MD00", null, 9600, 8, null, null);

            // The request slot starts empty. The timer sends from it only when enable is true and
            // reqLen is above 6.
            mUI_SendReqRegs.enable = false;
            mUI_SendReqRegs.reqLen = 0;

            // The (Byte) cast keeps the low 8 bits in C#'s default unchecked context, so 257
            // becomes 1. Text that is not a number makes Convert throw, and the form is not
            // constructed.
            mDeviceTypeReg.addr = (Byte)(Convert.ToInt32(tb_Addr1.Text));
            mDeviceTypeReg.coilNum = 0;
            mDeviceTypeReg.discNum = 0;
            // Only input registers are polled. With coil, discrete and holding counts at 0, the
            // poll steps for those kinds send nothing.
            mDeviceTypeReg.inputRegNum = C_ALL_INPUTREG_NUM;
            mDeviceTypeReg.holdingRegNum = 0;

            // Reply buffers the handler copies into. A holding, input or discrete reply larger
            // than its buffer is dropped whole, so these sizes also limit what can be received.
            mModbusReqReg.inputBuf = new short[C_ALL_INPUTREG_NUM];
            mModbusReqReg.holdingBuf = new short[16];
            mModbusReqReg.coilBuf = new byte[4];
            mModbusReqReg.dsicBuf = new byte[4];

            // The timer starts ticking now, before any connect. SocketOne_TimerTask returns at
            // once while ModbusSocketOne is null.
            if (vTimerOne == null)
                vTimerOne = new System.Timers.Timer(C_TIMER_THR);
            vTimerOne.Elapsed += new ElapsedEventHandler(SocketOne_TimerTask);
            // With AutoReset the handler is raised every interval even if an earlier run has not
            // returned. The handler switches Enabled off and back on around each send, which
            // restarts the 25 ms count once that send is done.
            vTimerOne.AutoReset = true;
            vTimerOne.Enabled = true;
        }

        /// <summary>
        /// Turns a channel count into a mask with that many low bits set, 2^n − 1: 1 gives 1, 3
        /// gives 7, 6 gives 63. It stores the mask in iNowChannel as a side effect. Any other count
        /// leaves iNowChannel unchanged and returns its current value.
        /// </summary>
        private int getYU_Value(int xValue)
        {
            switch(xValue)
            {
                case 1:
                    iNowChannel = 1;
                    break;
                case 2:
                    iNowChannel = 3;
                    break;
                case 3:
                    iNowChannel = 7;
                    break;
                case 4:
                    iNowChannel = 15;
                    break;
                case 5:
                    iNowChannel = 31;
                    break;
                case 6:
                    iNowChannel = 63;
                    break;
            }
            return iNowChannel;
        }
        /// <summary>
        /// Turns a mask from getYU_Value back into a comboBox_ChNum index. That list's items run
        /// "6" down to "1", so the index is 6 − count: mask 7, three channels, gives index 3, the
        /// item "3". A mask that is not 2^n − 1 for n from 1 to 6, such as 5, gives index 0, which
        /// shows "6".
        /// </summary>
        private int getYU_I_Value(int xValue)
        {
            UInt16 x_value = 0;

            switch (xValue)
            {
                case 1:
                    x_value = 5;
                    break;
                case 3:
                    x_value = 4;
                    break;
                case 7:
                    x_value = 3;
                    break;
                case 15:
                    x_value = 2;
                    break;
                case 31:
                    x_value = 1;
                    break;
                case 63:
                    x_value = 0;
                    break;
            }
            return x_value;
        }
        /// <summary>
        /// Turns a sampling-rate value from register 12 into its cmBox_Speed index. The items are
        /// these eleven values in the same order, so 48 gives index 4. A value not listed gives
        /// index 0, which shows "4".
        /// </summary>
        private int getLB_Value(int xValue)
        {
            int x_value = 0;

            switch (xValue)
            {
                case 4:
                    x_value = 0;
                    break;
                case 8:
                    x_value = 1;
                    break;
                case 16:
                    x_value = 2;
                    break;
                case 32:
                    x_value = 3;
                    break;
                case 48:
                    x_value = 4;
                    break;
                case 56:
                    x_value = 5;
                    break;
                case 64:
                    x_value = 6;
                    break;
                case 128:
                    x_value = 7;
                    break;
                case 256:
                    x_value = 8;
                    break;
                case 512:
                    x_value = 9;
                    break;
                case 1023:
                    x_value = 10;
                    break;
            }
            return x_value;
        }
       

        /// <summary>
        /// Paints checkboxes 0–5 from bits 0–5 of iNowChannel: a set bit gives a checked red box, a
        /// clear bit an unchecked blue one. parament_UI_set accepts masks up to 255, but bits 6 and
        /// 7 have no checkbox. It touches controls, so it must run on the UI thread; its only
        /// caller, parament_UI_set, is invoked there.
        /// </summary>
        private void channelStatus_UI()
        {
            for(int i=0; i<6; i++)
            {
                switch(i)
                {
                    case 0:
                        if ((iNowChannel & 0x1) > 0)
                        {
                            checkBox_Ch0Flag.Checked = true;
                            checkBox_Ch0Flag.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkBox_Ch0Flag.Checked = false;
                            checkBox_Ch0Flag.BackColor = System.Drawing.Color.Blue;
                        }

                        break;
                    case 1:
                        if ((iNowChannel & 0x2) > 0)
                        {
                            checkBox_Ch1Flag.Checked = true;
                            checkBox_Ch1Flag.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkBox_Ch1Flag.Checked = false;
                            checkBox_Ch1Flag.BackColor = System.Drawing.Color.Blue;
                        }
                        break;
                    case 2:
                        if ((iNowChannel & 0x4) > 0)
                        {
                            checkBox_Ch2Flag.Checked = true;
                            checkBox_Ch2Flag.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkBox_Ch2Flag.Checked = false;
                            checkBox_Ch2Flag.BackColor = System.Drawing.Color.Blue;
                        }
                        break;
                    case 3:
                        if ((iNowChannel & 0x8) > 0)
                        {
                            checkBox_Ch3Flag.Checked = true;
                            checkBox_Ch3Flag.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkBox_Ch3Flag.Checked = false;
                            checkBox_Ch3Flag.BackColor = System.Drawing.Color.Blue;
                        }
                        break;
                    case 4:
                        if ((iNowChannel & 0x10) > 0)
                        {
                            checkBox_Ch4Flag.Checked = true;
                            checkBox_Ch4Flag.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkBox_Ch4Flag.Checked = false;
                            checkBox_Ch4Flag.BackColor = System.Drawing.Color.Blue;
                        }
                        break;
                    case 5:
                        if ((iNowChannel & 0x20) > 0)
                        {
                            checkBox_Ch5Flag.Checked = true;
                            checkBox_Ch5Flag.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            checkBox_Ch5Flag.Checked = false;
                            checkBox_Ch5Flag.BackColor = System.Drawing.Color.Blue;
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Maps a rate in bits per second to the module's code, so 19200 gives 2. Only the eight
        /// rates listed in ComoBox_setUartBaud have cases, so the codes for 43000 and 56000 are
        /// never produced. Any unlisted rate falls back to 1, the 9600 code.
        /// </summary>
        private int getBuad_Type(int xBuad)
        {
            int iBuad = 1;

            switch (xBuad)
            {
                case 1200:
                    iBuad = C_BUAD_1200_TYPE;
                    break;
                case 2400:
                    iBuad = C_BUAD_2400_TYPE;
                    break;
                case 4800:
                    iBuad = C_BUAD_4800_TYPE;
                    break;
                case 9600:
                    iBuad = C_BUAD_9600_TYPE;
                    break;
                case 19200:
                    iBuad = C_BUAD_19200_TYPE;
                    break;
                case 38400:
                    iBuad = C_BUAD_38400_TYPE;
                    break;
                case 57600:
                    iBuad = C_BUAD_57600_TYPE;
                    break;
                case(115200):
                    iBuad = C_BUAD_115200_TYPE;
                    break;
            }
            return iBuad;
        }
        /// <summary>
        /// Inverse of getBuad_Type: it maps a module code to its ComoBox_setUartBaud index, with
        /// 1200 at 0 and 115200 at 7. Code 0 (4800) gives 2. Codes 4 and 5, and any other unknown
        /// code, fall back to 3, which is 9600.
        /// </summary>
        private int getBuad_Select(int xBuadNum)
        {
            int iBuadS = 3;

            switch (xBuadNum)
            {
                case 8:
                    iBuadS = 0;
                    break;
                case 9:
                    iBuadS = 1;
                    break;
                case 0:
                    iBuadS = 2;
                    break;
                case 1:
                    iBuadS = 3;
                    break;
                case 2:
                    iBuadS = 4;
                    break;
                case 3:
                    iBuadS = 5;
                    break;
                case 6:
                    iBuadS = 6;
                    break;
                case 7:
                    iBuadS = 7;
                    break;
            }
            return iBuadS;
        }
       
        /// <summary>
        /// Copies sParamentRegs into the settings and calibration controls. displayForm_UI('P')
        /// runs it on the UI thread after a 0x28 reply. That reply writes only as many entries as
        /// it carries, so after a short reply the later fields show values from an earlier read.
        /// </summary>
        private void parament_UI_set()
        {
            short xTestV;

            // Only addresses 1–127 are displayed. A 0 or an out-of-range value leaves textBox_Addr
            // showing whatever it had, and that text is what the write buttons send back.
            if ((sParamentRegs[0] > 0) && (sParamentRegs[0] < 0x80))
            {
                xTestV = sParamentRegs[0];
                textBox_Addr.Text = xTestV.ToString();
            }
                

            // Register 1 packs the serial settings as nibbles: bits 12–15 are the baud code, bits
            // 8–11 are checked to be below 2, bits 4–7 are stop bits and bits 0–3 are parity. The
            // limit 10 is one above the highest baud code 9. Example: 0x1000 shows 9600, None, 1.
            byte bBaudValue = (byte)((sParamentRegs[1] >> 12) & 0xf);
            byte bAPtyValue = (byte)((sParamentRegs[1] >> 8) & 0xf);
            byte bSTopValue = (byte)((sParamentRegs[1] >> 4) & 0xf);
            byte bBCepValue = (byte)((sParamentRegs[1]) & 0xf);
            if (bBaudValue < 10)
            {
                // All three tested nibbles must be in range, or none of the boxes change. The
                // nibbles are used directly as list indexes: parity 0, 1, 2 selects None, Odd,
                // Even, and stop 0, 1, 2 selects 1, 1.5, 2. bAPtyValue is checked but not shown.
                if ((bAPtyValue < 2) && (bBCepValue < 3) && (bSTopValue < 3))
                {
                    ComoBox_setUartBaud.SelectedIndex = getBuad_Select(bBaudValue);
                    setUartCheckNumCb.SelectedIndex = bBCepValue;
                    setUartStopNumCb.SelectedIndex = bSTopValue;
                }
            }

            xTestV = sParamentRegs[2];
            textBox_Version.Text = MyUtil.ShortToString((ushort)xTestV);

            xTestV = sParamentRegs[C_CHANNEL_CFG_ORG];
            // Accepts a mask from 1 to 255. Zero and negative values leave both the checkboxes and
            // the channel count as they were.
            if (xTestV < 256 && xTestV > 0)
            {
                iNowChannel = xTestV;
                channelStatus_UI();
                // Mask 15 gives index 2, which shows "4". This is the count the write buttons
                // later turn back into a mask.
                comboBox_ChNum.SelectedIndex = getYU_I_Value(xTestV);
            }
            xTestV = sParamentRegs[C_CSDEEP_ORG];

            // Depth is shown as value − 4, because mBox_Deep lists 4 to 16. A value of 10 selects
            // index 6, which is "10". Values below 4 select the first item.
            if(xTestV < 4)
            {
                mBox_Deep.SelectedIndex = 0;
            }
            else
            {
                mBox_Deep.SelectedIndex = xTestV - 4;
            }

            xTestV = sParamentRegs[C_LBSPEED_ORG];
            cmBox_Speed.SelectedIndex = getLB_Value(xTestV);
            mGetParament = true;

            // Type registers 3–6 colour the tare button pair of channels 0–3. A 0 turns QPN red
            // and QPY blue; any other value does the reverse. The user sees the result of a QPY or
            // QPN press only after the block has been read again.
            if (sParamentRegs[C_CH0_TYPE_ORG] == 0)
            {
                btKEY_CH0_QPY.BackColor = System.Drawing.Color.Blue;
                btKEY_CH0_QPN.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                btKEY_CH0_QPY.BackColor = System.Drawing.Color.Red;
                btKEY_CH0_QPN.BackColor = System.Drawing.Color.Blue;
            }

            if (sParamentRegs[C_CH1_TYPE_ORG] == 0)
            {
                btKEY_CH1_QPY.BackColor = System.Drawing.Color.Blue;
                btKEY_CH1_QPN.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                btKEY_CH1_QPY.BackColor = System.Drawing.Color.Red;
                btKEY_CH1_QPN.BackColor = System.Drawing.Color.Blue;
            }

            if (sParamentRegs[C_CH2_TYPE_ORG] == 0)
            {
                btKEY_CH2_QPY.BackColor = System.Drawing.Color.Blue;
                btKEY_CH2_QPN.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                btKEY_CH2_QPY.BackColor = System.Drawing.Color.Red;
                btKEY_CH2_QPN.BackColor = System.Drawing.Color.Blue;
            }
            if (sParamentRegs[C_CH3_TYPE_ORG] == 0)
            {
                btKEY_CH3_QPY.BackColor = System.Drawing.Color.Blue;
                btKEY_CH3_QPN.BackColor = System.Drawing.Color.Red;
            }
            else
            {
                btKEY_CH3_QPY.BackColor = System.Drawing.Color.Red;
                btKEY_CH3_QPN.BackColor = System.Drawing.Color.Blue;
            }

            // Each 32-bit value spans two registers, high word first: 0x0001 and 0x86A0 give 65536
            // + 34464 = 100000. Each short is cast to ushort before it is combined, so a low word
            // above 0x7FFF, stored negative, adds its unsigned value instead of subtracting.
            UInt32 xValue = (ushort)sParamentRegs[C_CH0_PIVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH0_PIVALUE_ORG + 1];
            textBox_AI00B.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH1_PIVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH1_PIVALUE_ORG + 1];
            textBox_AI01B.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH2_PIVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH2_PIVALUE_ORG + 1];
            textBox_AI02B.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH3_PIVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH3_PIVALUE_ORG + 1];
            textBox_AI03B.Text = xValue.ToString();


            // The same high-word-first join repeats for the FMN pairs (D boxes), FMB pairs (E
            // boxes) and 0N pairs (C boxes) of channels 0–3. The pairs for channels 4–7 in the
            // block are not displayed.
            xValue = (ushort)sParamentRegs[C_CH0_FMNVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH0_FMNVALUE_ORG + 1];
            textBox_AI00D.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH1_FMNVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH1_FMNVALUE_ORG + 1];
            textBox_AI01D.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH2_FMNVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH2_FMNVALUE_ORG + 1];
            textBox_AI02D.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH3_FMNVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH3_FMNVALUE_ORG + 1];
            textBox_AI03D.Text = xValue.ToString();


            xValue = (ushort)sParamentRegs[C_CH0_FMBVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH0_FMBVALUE_ORG + 1];
            textBox_AI00E.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH1_FMBVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH1_FMBVALUE_ORG + 1];
            textBox_AI01E.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH2_FMBVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH2_FMBVALUE_ORG + 1];
            textBox_AI02E.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH3_FMBVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH3_FMBVALUE_ORG + 1];
            textBox_AI03E.Text = xValue.ToString();


            xValue = (ushort)sParamentRegs[C_CH0_0NVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH0_0NVALUE_ORG + 1];
            textBox_AI00C.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH1_0NVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH1_0NVALUE_ORG + 1];
            textBox_AI01C.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH2_0NVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH2_0NVALUE_ORG + 1];
            textBox_AI02C.Text = xValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH3_0NVALUE_ORG];
            xValue <<= 16;
            xValue += (UInt16)sParamentRegs[C_CH3_0NVALUE_ORG + 1];
            textBox_AI03C.Text = xValue.ToString();

            // Channel 0's value is in the high byte and channel 1's in the low byte, so 0x0203
            // shows 2 and 3. Register 79 is split the same way for channels 2 and 3.
            xValue = (ushort)sParamentRegs[C_CH0_1_POINT_ORG];
            ushort ciValue = (ushort)((xValue >> 8) & 0xff);
            ushort ccValue = (ushort)((xValue) & 0xff);

            textBox_CH00Point.Text = ciValue.ToString();
            textBox_CH01Point.Text = ccValue.ToString();

            xValue = (ushort)sParamentRegs[C_CH2_3_POINT_ORG];
            ciValue = (ushort)((xValue >> 8) & 0xff);
            ccValue = (ushort)((xValue) & 0xff);
            textBox_CH02Point.Text = ciValue.ToString();
            textBox_CH03Point.Text = ccValue.ToString();


            // Registers 80–81 become the dotted host IP. Each register gives two octets, high byte
            // first, so register 80's high byte is the first octet.
            xTestV = sParamentRegs[C_MAXHOLDING_NUM];
            // An arithmetic shift of a negative short still leaves the right high byte after the
            // byte cast. 0xC0A8 is stored as a negative short, but >> 8 and (byte) still give 192.
            byte s_Value = (byte)(xTestV >> 8);
            string str = s_Value.ToString() + ".";
            s_Value = (byte)(xTestV & 0xff);
            str += s_Value.ToString() + ".";
            xTestV = sParamentRegs[C_MAXHOLDING_NUM + 1];
            s_Value = (byte)(xTestV >> 8);
            str += s_Value.ToString() + ".";
            s_Value = (byte)(xTestV & 0xff);
            str += s_Value.ToString();
            textBox_IP.Text = str;

            // The gateway comes from 84–85 and the mask from 82–83. These are the offsets of
            // C_MYNETGATEIP0_ORG and C_MYSUBNETMASK0_ORG from 1000, the same registers those
            // buttons write.
            xTestV = sParamentRegs[C_MAXHOLDING_NUM + 4];
            s_Value = (byte)(xTestV >> 8);
            str = s_Value.ToString() + ".";
            s_Value = (byte)(xTestV & 0xff);
            str += s_Value.ToString() + ".";
            xTestV = sParamentRegs[C_MAXHOLDING_NUM + 5];
            s_Value = (byte)(xTestV >> 8);
            str += s_Value.ToString() + ".";
            s_Value = (byte)(xTestV & 0xff);
            str += s_Value.ToString();
            textBox_GATEIP.Text = str;

            xTestV = sParamentRegs[C_MAXHOLDING_NUM + 2];
            s_Value = (byte)(xTestV >> 8);
            str = s_Value.ToString() + ".";
            s_Value = (byte)(xTestV & 0xff);
            str += s_Value.ToString() + ".";
            xTestV = sParamentRegs[C_MAXHOLDING_NUM + 3];
            s_Value = (byte)(xTestV >> 8);
            str += s_Value.ToString() + ".";
            s_Value = (byte)(xTestV & 0xff);
            str += s_Value.ToString();
            textBox_SUBIP.Text = str;
        }

        /// <summary>
        /// Turns a reply kind into UI work. 'I' and 'P' refill controls from the shared buffers.
        /// '2' shows the link as up: a red button that is enabled again, so a press disconnects.
        /// 'x' reports a lost connection and 'y' a setting accepted. 'C', 'D' and 'H' do nothing.
        /// Invoke is synchronous, so the caller waits until the UI thread has finished.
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
                    groupBox1.Invoke(new MethodInvoker(() =>
                    {
                        input_UI_set();
                    }));
                    break;
                case 'H':
                    break;
                case 'P':
                    groupBox_SETUI.Invoke(new MethodInvoker(() =>
                    {
                        parament_UI_set();
                    }));
                    break; 
                case '2':
                    groupBox_SETUI.Invoke(new MethodInvoker(() =>
                    {
                        bt_startTCP1.BackColor = System.Drawing.Color.Red;
                        bt_startTCP1.Enabled = true;
                    }));
                    break;
                // The modal box runs inside Invoke. The timer thread that reported the timeout
                // therefore stays blocked until the user closes the box, while later ticks keep
                // running on other pool threads.
                case 'x':
                    groupBox_SETUI.Invoke(new MethodInvoker(() =>
                    {
                        bt_startTCP1.BackColor = System.Drawing.Color.Blue;
                        bt_startTCP1.Enabled = true;
                        MessageBox.Show("连接失败...！", "错误提示：");
                    }));
                    break;
                // Reached for write acknowledgements. The thread that delivered the reply waits
                // inside Invoke until this box is closed.
                case 'y':
                    groupBox_SETUI.Invoke(new MethodInvoker(() =>
                    {
                        MessageBox.Show("参数设置成功，断电重新启动！", "错误提示：");
                    }));
                    break;
            }
        }

        /// <summary>
        /// Per-tick work, in a fixed order: the first-reply watchdog, the one-time link-up notice,
        /// then at most one send. Nothing is sent while sModbusCmdStep is 1, so each request gets
        /// its reply or its 10-tick timeout before the next one goes out.
        /// </summary>
        private void SocketOne_TimerTask(object source, ElapsedEventArgs e)
        {
            // There is no socket until the first connect attempt, and no work to do.
            if (ModbusSocketOne == null)
                return;
            if (ModbusSocketOne.Connected)
            {
                // sModbusACK_OK stays 0 from connect until the first reply. bt_startTCP1 is
                // disabled only after a successful Connect, so this counts the ticks spent waiting
                // for that first reply. After 200 ticks, about 5 s, the link is dropped.
                if (sModbusACK_OK == 0)
                {
                    if (!bt_startTCP1.Enabled)
                    {
                        sModbusACK_TimeOver += 1;
                        if (sModbusACK_TimeOver > 200)
                        {
                            // 100 is none of 0, 1 or 2, so neither the watchdog nor the link-up
                            // notice fires again until the next connect puts it back to 0.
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
            }
            
            // Nothing is polled or sent before a connect sets SocketOneState, or after a
            // disconnect, send failure, timeout or Dispose clears it.
            if (!SocketOneState)
                return;

            // The first reply after a connect is seen here. Moving the value to 2 makes the red
            // link-up state apply once per connection, not on every tick.
            if (sModbusACK_OK == 1)
            {
                sModbusACK_OK = 2;
                displayForm_UI(0, '2', null);
            }

            // 1 means a request is out. socketOneMsgUpdate clears it on any reply; otherwise it is
            // given up after 10 ticks, about 250 ms, so one lost reply does not
            // stall polling.
            if(sModbusCmdStep == 1)
            {
                mModbusReqReg.cntTime++;
                if(mModbusReqReg.cntTime >= 10)
                {
                    // Opening the gate without a reply lets the next tick send again. If the late
                    // reply does arrive, the handler still stores its data and clears the gate.
                    sModbusCmdStep = 0;
                }
            }
            else
            {
                // A request queued by a button goes before block reads and polling. reqLen must
                // exceed 6, so an empty slot (reqLen 0) is never sent.
                if(mUI_SendReqRegs.enable && (mUI_SendReqRegs.reqLen > 6))
                {
                    // The timer is stopped around the send and started again after it, so the next
                    // tick comes a full interval after the send returns.
                    vTimerOne.Enabled = false;
                    mUI_SendReqRegs.enable = false;
                    // One read of the buffer, sent with its own length, so a press on the UI thread
                    // meanwhile cannot pair a new buffer with the old length.
                    byte[] reqBuf = mUI_SendReqRegs.reqBuf;
                    SocketSendMsg(reqBuf, reqBuf.Length);
                    // Restarts the 10-tick wait for this request's reply.
                    mModbusReqReg.cntTime = 0;

                    sModbusCmdStep = 1;
                    vTimerOne.Enabled = true;
                }
                else
                {
                    vTimerOne.Enabled = false;
                    // Full-block reads run while this count is above 0, and they hold input
                    // polling off until the count reaches 0. Each read still waits for its reply
                    // or its timeout, so three reads take at least three round trips.
                    if (sReadParament > 0)
                    {
                        ReadAllParamentRegs();
                        sReadParament--;
                        mModbusReqReg.cntTime = 0;

                        sModbusCmdStep = 1;
                        vTimerOne.Enabled = true;
                    }
                    else
                    {
                        // Poll cycle. Steps 0, 1 and 3 only advance, and step 2 sends the input
                        // read, so a read goes out at most every fourth free tick, about 100 ms. A
                        // 0x10 reply sets the step to 3 and a coil-write reply sets it to 0.
                        switch (mModbusReqReg.step)
                        {
                            case 0:
                                // 读输出
                                if (mDeviceTypeReg.coilNum > 0)
                                {
                                    mModbusReqReg.cntTime = 0;
                                }

                                mModbusReqReg.step += 1;
                                break;
                            case 1:
                                // 读数字输入
                                if (mDeviceTypeReg.discNum > 0)
                                {
                                    mModbusReqReg.cntTime = 0;
                                }
                                mModbusReqReg.step += 1;
                                break;
                            case 2:
                                // 读取输入寄存器
                                if (mDeviceTypeReg.inputRegNum > 0)
                                {
                                    mModbusReqReg.cntTime = 0;
                                    // The read goes straight to the socket on this thread, not
                                    // through the request slot, so it cannot displace a queued
                                    // button request.
                                    ReadAllInput();
                                    sModbusCmdStep = 1;
                                }

                                mModbusReqReg.step += 1;
                                break;
                            case 3:   //读保持寄存器
                                mModbusReqReg.cntTime = 0;
                                mModbusReqReg.step = 0;
                                break;
                            // Any other step value starts the cycle again at 0.
                            default:
                                mModbusReqReg.step = 0;
                                break;
                        }
                        vTimerOne.Enabled = true;
                    }
                }
            }
            
        }

        /// <summary>
        /// Sends a standard Modbus read-input-registers request (0x04) for registers 0 to
        /// inputRegNum − 1 straight to the socket. It returns true whatever SocketSendMsg reports.
        /// A reply with cmd 4 fills inputBuf.
        /// </summary>
        private bool ReadAllInput()
        {
            int iAddr = 0;
            int iLen;

            iLen = mDeviceTypeReg.inputRegNum;
            byte[] buf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x04, iAddr, iLen, null, 0);
            SocketSendMsg(buf, buf.Length);

            return true;
        }


         /// <summary>
         /// Sends the 0x28 read of the whole 86-register block from register 1000 directly,
         /// bypassing the request slot. A reply with cmd 0x28 fills sParamentRegs from index 0.
         /// </summary>
         private void ReadAllParamentRegs()
        {
            byte[] buf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x28, C_PARAMENT_ORG, C_PARAMENT_LEN, null, 0);
            SocketSendMsg(buf, buf.Length);
        }
        
        /// <summary>
        /// 以下是功能函数
        /// </summary>
        /// <returns></returns>
        private bool ReadAllHolding(byte which)
        {
            int iAddr = 0;
            int iLen;

            // Both accepted values build the same request, a standard read-holding-registers
            // (0x03) of holdingRegNum registers from address 0. Any other value returns false and
            // leaves the slot alone. The request only goes into the slot, where it replaces any
            // request not yet sent.
            switch (which)
            {
                case 0:
                    iLen = mDeviceTypeReg.holdingRegNum;
                    iAddr = 0;
                    break;
                case 1:
                    iLen = mDeviceTypeReg.holdingRegNum;
                    iAddr = 0;
                    break;
                default:
                    return false;
            }


            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x03, iAddr, iLen, null, 0);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

            return true;
        }
        /// <summary>
        /// Queues a read of only the first 80 registers. Indexes 80 to 85 of sParamentRegs (IP,
        /// mask, gateway) keep the values from the last 86-register read. A request the timer has
        /// not yet sent stays in the slot instead; a write's reply re-reads the block anyway.
        /// </summary>
        private bool ReadAllParament()
        {
            if (mUI_SendReqRegs.enable)
                return false;
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x28,C_PARAMENT_ORG, C_MAXHOLDING_NUM, null, 0);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

            return true;
        }
        

        private bool WriteAllParament()
        {
            return true;
        }

        /// <summary>
        /// The last parameter block read, where index i is register 1000 + i. The reply handler
        /// writes it, parament_UI_set reads it on the UI thread, and the 14-register write buttons
        /// clone it. It is all zeros until the first 0x28 reply, so a write sent before then
        /// carries zeros in every register the button does not set.
        /// </summary>
        short[] sParamentRegs = new short[C_PARAMENT_LEN];

        /// <summary>
        /// Poll state. step is the position in the poll cycle and cntTime counts ticks since the
        /// last send. overTime is not assigned anywhere in this class, so the handler's cntTime =
        /// overTime puts the counter back to 0.
        /// </summary>
        public struct _ModbusReqReg
        {
            public byte step;
            public int cntTime, overTime;
            public UInt16 count;

            public byte[] coilBuf;
            public byte[] dsicBuf;
            public short[] inputBuf;
            public short[] holdingBuf;
        }
        /// <summary>
        /// How many objects of each Modbus kind to poll, plus the unit address taken from tb_Addr1
        /// at construction and at each connect.
        /// </summary>
        public struct _DeviceTypeReg
        {
            public int coilNum, discNum, inputRegNum, holdingRegNum;
            public Byte addr;
        }
        private _ModbusReqReg mModbusReqReg;
        private _DeviceTypeReg mDeviceTypeReg;

        /// <summary>
        /// Builds request frames and decodes received bytes. Each successful connect replaces it
        /// with an instance carrying the typed unit address and subscribes socketOneMsgUpdate to
        /// that instance. This first instance, built with 1 and 0, has no subscriber.
        /// </summary>
        VelnefenModbusLib mModbusTCP_Conn = new VelnefenModbusLib(1,0);

        /// <summary>
        /// Sends a copy of at most len bytes of msg. On a send error the socket is closed and
        /// SocketOneState cleared, which ends the receive loop and stops further sends; the start
        /// button turns blue and usable again (on the UI thread) and false is returned.
        /// </summary>
        private bool SocketSendMsg(byte[] msg, int len)
        {
            byte[] mSendMsg;

            // A len shorter than msg sends only the first len bytes. A larger len is clamped to
            // msg.Length, so callers passing reqBuf.Length send the whole frame.
            if (msg.Length > len)
            {
                mSendMsg = new byte[len];
                Array.Copy(msg, mSendMsg, len);
            }
            else
            {
                mSendMsg = new byte[msg.Length];
                Array.Copy(msg, mSendMsg, msg.Length);
            }

            // Checked after the copy. When the link is down the socket is not touched and false is
            // returned at once.
            if (!SocketOneState)
                return false;
            try
            {
                ModbusSocketOne.Send(mSendMsg);
            }
            catch (Exception E)
            {
                Console.WriteLine(E.Message);
                SocketOneState = false;
                ModbusSocketOne.Close();
                // After Close the socket reports Connected as false, so the button is restored
                // after any send failure.
                if (!ModbusSocketOne.Connected)
                {
                    // BeginInvoke queues the button change without waiting. The timer thread that
                    // called SocketSendMsg therefore does not block on the UI thread.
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
        
        /// <summary>
        /// Runs on its own background thread while SocketOneState is true. Each Receive gets a
        /// fresh 10 KB buffer. Errors are logged; the loop ends after SocketOneState is cleared, on
        /// a read of 0 bytes (the module closed the connection), or on an error that leaves the
        /// socket not connected (reset or closed), after which the next send marks the link down.
        /// </summary>
        private void socketOne_ReceivedCallback()
        {
            while (SocketOneState)
            {
                try
                {
                    byte[] bufRecv = new byte[10240];
                    int iRev = ModbusSocketOne.Receive(bufRecv);
                    if (iRev == 0) break;
                    if (iRev > 0)
                        mModbusTCP_Conn.decodeModbusTcpMsg(bufRecv, iRev);
                    string str = MY_DataChange.byteArray_HexStr(bufRecv, iRev);
                    Console.WriteLine("第1路连接接收：" + str);
                }
                catch (Exception E)
                {
                    Console.WriteLine(E.Message);
                    // An error that leaves the socket connected is followed at once by another
                    // Receive, so the loop does not end on one transient failure.
                    if (!ModbusSocketOne.Connected) break;
                }
            }
        }
        /// <summary>
        /// True from a successful Connect until disconnect, a send failure, the reply watchdog or
        /// Dispose clears it. It gates sending, the receive loop and every write and read button.
        /// </summary>
        private bool SocketOneState = false;
        bool cThreadState1 = false;
        /// <summary>
        /// Start button handler. Once the first reply has turned the button red and enabled it
        /// again, a press closes the connected socket and returns. Otherwise the handler builds a
        /// new socket, connects on the UI thread, starts the receive thread and schedules three
        /// block reads.
        /// </summary>
        private void bt_startTCP1_Click_1(object sender, EventArgs e)
        {
            // 取消连接
            if (ModbusSocketOne != null)
            {
                // Opens the send gate so nothing waits on a reply from the old connection.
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
                        return;
                    }
                }
            }

            try
            {
                // State reset for a new link: the gate is open, no reply has been seen, and the
                // wait counter is zero. The watchdog counter is reset only after a successful
                // Connect.
                sModbusCmdStep = 0;
                // A non-numeric unit address throws here, and the catch below reports it with the
                // same IP/port message.
                mDeviceTypeReg.addr = (Byte)(Convert.ToInt32(tb_Addr1.Text));
                sModbusACK_OK = 0;
                mModbusReqReg.cntTime = 0;

                ModbusSocketOne = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);//创建Socket连接
                // IPAddress.Parse throws FormatException on text that is not an address. The port
                // text goes through Convert.ToInt32, and an out-of-range port makes the IPEndPoint
                // constructor throw.
                IPAddress ip = IPAddress.Parse(tp_IP1.Text);
                IPEndPoint point = new IPEndPoint(ip, Convert.ToInt32(tp_port1.Text));
                // Connect blocks the UI thread until it succeeds or fails. A refused or
                // unreachable host throws SocketException and ends up in the catch below.
                ModbusSocketOne.Connect(point);
                // Set before the receive thread starts, because that thread's loop runs only while
                // this flag is true.
                SocketOneState = true;

                Thread th = new Thread(socketOne_ReceivedCallback);
                th.IsBackground = true;
                th.Start();

                //初始化网络      
                if (ModbusSocketOne.Connected)
                {
                    // The button stays grey and disabled until the first reply. The timer's
                    // watchdog counts ticks only while the button is in this state.
                    bt_startTCP1.Enabled = false;
                    bt_startTCP1.BackColor = System.Drawing.Color.Gray;
                    sModbusACK_TimeOver = 0;

                    // Each connection gets its own library instance with the typed address, and
                    // socketOneMsgUpdate is subscribed only to that instance. Reconnecting
                    // therefore does not add handlers to an instance already in use.
                    mModbusTCP_Conn = new VelnefenModbusLib(mDeviceTypeReg.addr, 0);
                    mModbusTCP_Conn.mMDTCP_EventCallback += new VelnefenModbusLib.MDTCP_EventHandler(socketOneMsgUpdate);
                }
                // Three full-block reads go out before input polling begins, one per reply or
                // timeout.
                sReadParament = 3;
            }
            catch (System.Exception)
            {
                // Every failure from parsing to Connect ends here with one message. The half-made
                // socket is closed, and SocketOneState stays false if Connect threw.
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
                System.Windows.Forms.MessageBox.Show("IP或者端口号错误...", "错误提示：");
            }
        }
        /// <summary>
        /// Shows the 24 polled input registers as twelve 32-bit values, high word first. Registers
        /// 0–7 fill the A boxes of channels 0–3, 8–15 the H boxes and 16–23 the plain AI boxes.
        /// displayForm_UI('I') runs it on the UI thread. A short reply leaves the rest of inputBuf
        /// from earlier polls.
        /// </summary>
        private void input_UI_set()
        {
            UInt32 xValue;

            xValue = (ushort)mModbusReqReg.inputBuf[0];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[1];
            textBox_AI00A.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[2];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[3];
            textBox_AI01A.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[4];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[5];
            textBox_AI02A.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[6];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[7];
            textBox_AI03A.Text = xValue.ToString();

            //值

            xValue = (ushort)mModbusReqReg.inputBuf[8];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[9];
            textBox_AI00H.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[10];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[11];
            textBox_AI01H.Text = xValue.ToString();


            xValue = (ushort)mModbusReqReg.inputBuf[12];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[13];
            textBox_AI02H.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[14];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[15];
            textBox_AI03H.Text = xValue.ToString();

            //校

            xValue = (ushort)mModbusReqReg.inputBuf[16];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[17];
            textBox_AI00.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[18];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[19];
            textBox_AI01.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[20];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[21];
            textBox_AI02.Text = xValue.ToString();

            xValue = (ushort)mModbusReqReg.inputBuf[22];
            xValue <<= 16;
            xValue += (UInt16)mModbusReqReg.inputBuf[23];
            textBox_AI03.Text = xValue.ToString();
        }

        private _UI_SendReqRegs mUI_SendReqRegs;

        /// <summary>
        /// One pending request handed from the UI thread to the timer thread. There is a single
        /// slot, so a write queued before the timer sends the previous one replaces it (a read from
        /// ReadAllParament does not). The timer sends it only when enable is set and reqLen is
        /// above 6.
        /// </summary>
        public struct _UI_SendReqRegs
        {
            public byte[] reqBuf;
            public short reqLen;
            public bool enable;
        }

        /// <summary>
        /// Count of full 86-register reads still to send. A connect, a 0x10 reply or a 0x06, 42 or
        /// 0x33 reply sets it to 3, and the timer counts it down.
        /// </summary>
        private int sReadParament = 3;
        /// <summary>
        /// 1 while a request is waiting for its reply. The timer sets it after each send; it is
        /// cleared by any reply, by the 10-tick timeout, and by connect or disconnect.
        /// </summary>
        private int sModbusCmdStep = 0;
        /// <summary>
        /// Link state since the last connect: 0 means no reply yet, 1 means the handler has seen
        /// the first reply, 2 means the timer has shown the link as up, and 100 means the watchdog
        /// gave up.
        /// </summary>
        private int sModbusACK_OK = 0;
        /// <summary>
        /// Ticks spent waiting for the first reply. The timer drops the link when this passes 200.
        /// </summary>
        private int sModbusACK_TimeOver = 0;

        private int sKF_Flag = 0;
        private byte[] sAD_Type =new byte[8];
        private int sSaveFlag = 0;

        /// <summary>
        /// Handler for each decoded message from mModbusTCP_Conn. It uses cmd as the function code
        /// and msg as len data bytes. Register data is copied big-endian into the matching buffer,
        /// then the matching display refresh is requested. Every path, including dropped and
        /// unknown replies, ends by clearing sModbusCmdStep.
        /// </summary>
        private void socketOneMsgUpdate(byte cmd, byte[] msg, int len)
        {
            int iLen, j;
            Int32 iData;

            // The first reply of any kind after a connect marks the link as answering. The timer
            // shows this on its next tick.
            if (sModbusACK_OK == 0)
            {
                sModbusACK_OK = 1;
            }
            switch (cmd)
            {
                case 1:
                    // 读线圈
                    if (mModbusReqReg.coilBuf.Length < len)
                    {
                        if (
                            (mModbusReqReg.coilBuf.Length / 8 != (len / 8)) &&
                            (((mModbusReqReg.coilBuf.Length / 8 + 1) != (len / 8))))
                            break;
                    }

                    if (len > mModbusReqReg.coilBuf.Length)
                        iLen = mModbusReqReg.coilBuf.Length;
                    else iLen = len;
                    for (j = 0; j < iLen; j++)
                    {
                        mModbusReqReg.coilBuf[j] = msg[j];
                    }

                    displayForm_UI(0, 'C', null);

                    break;
                case 2:
                    // 读离散量
                    if (mModbusReqReg.dsicBuf.Length < len)
                    {
                        break;
                    }

                    iLen = len;
                    for (j = 0; j < iLen; j++)
                    {
                        mModbusReqReg.dsicBuf[j] = msg[j];
                    }

                    displayForm_UI(0, 'D', null);


                    break;
                case 3:
                    // 读保持寄存器
                    if ((len & 0x1) > 0)
                        break;
                    if (mModbusReqReg.holdingBuf.Length < (len >> 1))
                        break;

                    iLen = len >> 1;
                    for (j = 0; j < iLen; j++)
                    {
                        // Two bytes make one register, high byte first as Modbus sends them: 0x12
                        // and 0x34 give 0x1234. The short cast stores values above 0x7FFF as
                        // negatives, and the display code casts them back to ushort.
                        iData = msg[j * 2];
                        iData <<= 8;
                        iData += msg[j * 2 + 1];
                        mModbusReqReg.holdingBuf[j] = (short)iData;
                    }

                    displayForm_UI(0, 'H', null);


                    break;
                case 4:
                    // 读输入寄存器
                    if ((len & 0x1) > 0)
                        break;
                    if (mModbusReqReg.inputBuf.Length < (len >> 1))
                        break;

                    iLen = len >> 1;
                    for (j = 0; j < iLen; j++)
                    {
                        iData = msg[j * 2];
                        iData <<= 8;
                        iData += msg[j * 2 + 1];
                        mModbusReqReg.inputBuf[j] = (short)iData;
                    }

                    displayForm_UI(0, 'I', null);

                    break;

                // Coil-write replies, standard codes 5 and 0x0F, send the poll cycle back to step
                // 0 and reset the wait counter.
                case 5:
                case 0x0F:
                    
                    mModbusReqReg.step = 0;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    break;
                // Acknowledges a write-multiple-registers request, the code the 32- and 64-bit
                // writes use in Y mode. Polling skips to step 3, and three block reads are
                // scheduled so the new values come back into sParamentRegs.
                case 0x10:
                    mModbusReqReg.step = 3;
                    mModbusReqReg.cntTime = mModbusReqReg.overTime;
                    sReadParament = 3;
                    break;
                // The reply to either block read, 80 or 86 registers, fills sParamentRegs from
                // index 0, so an 80-register reply leaves indexes 80–85 as they were.
                case 0x28:
                    if ((len & 0x1) > 0)
                        break;
                    if (C_PARAMENT_LEN < (len >> 1))
                        break;

                    iLen = len >> 1;
                    for (j = 0; j < iLen; j++)
                    {
                        iData = msg[j * 2];
                        iData <<= 8;
                        iData += msg[j * 2 + 1];
                        sParamentRegs[j] = (short)iData;
                    }
                    displayForm_UI(0, 'P', null);

                    break;
                // Acknowledges a single-register write (0x06) and the 0x33 and 42 codes; 42 equals
                // 0x2A, the code of the 14-register write. It shows the success box and schedules
                // three block reads.
                case 0x06:
                case 42:
                case 0x33:
                    displayForm_UI(0, 'y', "设置成功！");
                    sReadParament = 3;
                    break;
            }
            // Reached after every case, including dropped replies and unknown codes. The timer can
            // then send again on its next tick.
            sModbusCmdStep = 0;
        }

        /// <summary>
        /// Queues a one-register write with code 0x33 at xAddr as given, without adding
        /// C_PARAMENT_ORG. It returns false after a message box when there is no connection.
        /// </summary>
        private bool WriteCfgCmd_51(int xAddr, int xValue)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }
            else
            {
                byte[] xBuf = new byte[2];
                // Only the low 16 bits of xValue are sent, high byte first: 0x12345 goes out as
                // 0x23, 0x45.
                xBuf[0] = (byte)((xValue >> 8) & 0xff);
                xBuf[1] = (byte)((xValue) & 0xff);
                //发数据
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, xAddr, 1, xBuf, 1);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
                return true;
            }
        }

        /// <summary>
        /// Queues a write of one register at parameter index xAddr, which is address 1000 + xAddr.
        /// It only fills the request slot and replaces any request the timer has not yet sent. The
        /// module's answer arrives later through socketOneMsgUpdate. The return value is true once
        /// the request is queued, not when it has been sent.
        /// </summary>
        private bool WriteCfgCmd(int xAddr, int xValue)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }
            else
            {
                byte[] xBuf = new byte[2];
                xBuf[0] = (byte)((xValue >> 8) & 0xff);
                xBuf[1] = (byte)((xValue) & 0xff);
                //发数据
                if (sC_PARACMD_MODE == C_PARACMD_Y_MODE)
                {
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x6, xAddr + C_PARAMENT_ORG, 1, xBuf, 1);
                }
                else
                {
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x2B, xAddr + C_PARAMENT_ORG, 1, xBuf, 1);
                }

                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
                return true;
            }
        }

        /// <summary>
        /// Queues a 32-bit value over two registers from 1000 + xAddr, high word first: 100000 goes
        /// out as the bytes 00 01 86 A0. It uses the standard write-multiple code 0x10 in Y mode
        /// and 0x2A otherwise, and like WriteCfgCmd it only fills the slot.
        /// </summary>
        private bool WriteCfgCmd32(int xAddr, UInt32 xValue)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }
            else
            {
                byte[] xBuf = new byte[4];
                xBuf[0] = (byte)((xValue >> 24) & 0xff);
                xBuf[1] = (byte)((xValue >> 16) & 0xff);
                xBuf[2] = (byte)((xValue >> 8) & 0xff);
                xBuf[3] = (byte)((xValue) & 0xff);

                if (sC_PARACMD_MODE == C_PARACMD_Y_MODE)
                {
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x10, xAddr + C_PARAMENT_ORG, 2, xBuf, 2);
                }
                else
                {
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x2A, xAddr + C_PARAMENT_ORG, 2, xBuf, 2);
                }

                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
                return true;
            }

        }

        /// <summary>
        /// Queues two 32-bit values over four consecutive registers from 1000 + xAddr. Each value
        /// is high word first, xValue1 in the first two registers.
        /// </summary>
        private bool WriteCfgCmd64(int xAddr, UInt32 xValue1, UInt32 xValue2)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }
            else
            {
                byte[] xBuf = new byte[8];
                xBuf[0] = (byte)((xValue1 >> 24) & 0xff);
                xBuf[1] = (byte)((xValue1 >> 16) & 0xff);
                xBuf[2] = (byte)((xValue1 >> 8) & 0xff);
                xBuf[3] = (byte)((xValue1) & 0xff);

                xBuf[4] = (byte)((xValue2 >> 24) & 0xff);
                xBuf[5] = (byte)((xValue2 >> 16) & 0xff);
                xBuf[6] = (byte)((xValue2 >> 8) & 0xff);
                xBuf[7] = (byte)((xValue2) & 0xff);
                //发数据
                if (sC_PARACMD_MODE == C_PARACMD_Y_MODE)
                {
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x10, xAddr + C_PARAMENT_ORG, 4, xBuf, 4);
                }

                else
                {
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x2A, xAddr + C_PARAMENT_ORG, 4, xBuf, 4);
                }
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
                return true;
            }
        }
        private void bt_startTCP1_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Disconnect button. It clears the send gate and, if the socket is connected, ends the
        /// receive loop, shuts the socket down and closes it, and turns the start button blue and
        /// enabled. With no connected socket it does nothing more.
        /// </summary>
        private void button_SetDeviceId_Click(object sender, EventArgs e)
        {
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected)
                {
                    // Cleared before Shutdown and Close so that the blocked Receive returns or
                    // throws, and the receive loop, seeing the flag false or the socket closed,
                    // ends.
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

        /// <summary>
        /// Requires four dot-separated parts, each at most 255. A part that is empty, not a number
        /// or above 65535 fails UInt16.TryParse and returns false.
        /// </summary>
        private bool ipString_Chk(string xStr)
        {
            if (xStr == null)
                return false;
            string[] mVsplit = xStr.Split('.');
            if (mVsplit.Length != 4)
                return false;

            for (int i = 0; i < 4; i++)
            {
                UInt16 x_Value;
                // TryParse uses integer style, so surrounding spaces and a leading '+' are
                // accepted. " 12" passes here, and the callers' Convert.ToByte also reads it as
                // 12.
                if (!UInt16.TryParse(mVsplit[i], out x_Value))
                    return false;
                if (x_Value > 255)
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Queues the host IP from textBox_IP as a 0x33 write of two registers at absolute address
        /// 1080. Like the other two network buttons, it shows no message and schedules no re-read
        /// itself. A reply with code 0x33 shows the success box and schedules the block reads.
        /// </summary>
        private void button_setIPP_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Seven characters is the shortest dotted form, x.x.x.x. Shorter text, including an
            // empty box, gets the error message before the parse check.
            if ((textBox_IP != null) && (textBox_IP.Text.Length > 6))
            {
                if (ipString_Chk(textBox_IP.Text) == false)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                string[] mVsplit = new string[4];
                mVsplit = textBox_IP.Text.Split('.');
                Byte[] mIP = new byte[4];
                // These conversions cannot fail here, because ipString_Chk has already shown four
                // parts in 0–255.
                mIP[0] = Convert.ToByte(mVsplit[0]);
                mIP[1] = Convert.ToByte(mVsplit[1]);
                mIP[2] = Convert.ToByte(mVsplit[2]);
                mIP[3] = Convert.ToByte(mVsplit[3]);

                const int xLength = 2;
                const int xAddrs = C_MYHOSTIP0_ORG;

                // The last argument equals the register count, as in WriteCfgCmd32, so the four
                // address bytes go to registers 1080–1081.
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, xAddrs, 2, mIP, xLength);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        /// <summary>
        /// Gateway button. It runs the same checks and byte split as button_setIPP_Click on
        /// textBox_GATEIP and queues a 0x33 write of two registers at 1084.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if ((textBox_GATEIP != null) && (textBox_GATEIP.Text.Length > 6))
            {
                if (ipString_Chk(textBox_GATEIP.Text) == false)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                string[] mVsplit = new string[4];
                mVsplit = textBox_GATEIP.Text.Split('.');
                Byte[] mIP = new byte[4];
                mIP[0] = Convert.ToByte(mVsplit[0]);
                mIP[1] = Convert.ToByte(mVsplit[1]);
                mIP[2] = Convert.ToByte(mVsplit[2]);
                mIP[3] = Convert.ToByte(mVsplit[3]);

                const int xLength = 2;
                const int xAddrs = C_MYNETGATEIP0_ORG;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, xAddrs, 2, mIP, xLength);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        /// <summary>
        /// Subnet-mask button. It runs the same checks and byte split on textBox_SUBIP and queues a
        /// 0x33 write of two registers at 1082.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if ((textBox_SUBIP != null) && (textBox_SUBIP.Text.Length > 6))
            {
                if (ipString_Chk(textBox_SUBIP.Text) == false)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                string[] mVsplit = new string[4];
                mVsplit = textBox_SUBIP.Text.Split('.');
                Byte[] mIP = new byte[4];
                mIP[0] = Convert.ToByte(mVsplit[0]);
                mIP[1] = Convert.ToByte(mVsplit[1]);
                mIP[2] = Convert.ToByte(mVsplit[2]);
                mIP[3] = Convert.ToByte(mVsplit[3]);

                const int xLength = 2;
                const int xAddrs = C_MYSUBNETMASK0_ORG;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, xAddrs, 2, mIP, xLength);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
            }
        }

        /// <summary>
        /// Writes the first 14 parameter registers, 1000 to 1013, in one request. Entries not set
        /// here go out as last read into sParamentRegs, so indexes 3 to 10, which parament_UI_set
        /// reads as the per-channel QPY/QPN state, stay as they are.
        /// </summary>
        private void button_setBUADP_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // The clone keeps the values typed in the controls out of sParamentRegs until the
            // module's block is read back.
            short[] xRestRegs = (short[])sParamentRegs.Clone();

            //从机地址
            xRestRegs[0] = Convert.ToInt16(textBox_Addr.Text);

            // Register 1 carries the module's baud code (getBuad_Type) in bits 12–15, 1 in bits
            // 8–11, and 0 for both lower nibbles. 9600 gives 0x1100.
            int iBalue = getBuad_Type(Convert.ToInt32(ComoBox_setUartBaud.Text)); // baud
            iBalue <<= 4;
            iBalue += 1;
            iBalue <<= 4; // cep
            iBalue <<= 4; // stop
            xRestRegs[1] = (short)iBalue;

            xRestRegs[2] = 34;

            //称重通道
            xRestRegs[C_CHANNEL_CFG_ORG] = (short)getYU_Value(Convert.ToInt16(comboBox_ChNum.Text));

            //采样速率与深度
            xRestRegs[C_LBSPEED_ORG] = Convert.ToInt16(cmBox_Speed.Text);
            // Depth, like speed, is sent as the number shown rather than as a list index.
            // parament_UI_set turns both back into indexes. Text that is not a number makes
            // Convert throw and nothing is queued.
            xRestRegs[C_CSDEEP_ORG] = Convert.ToInt16(mBox_Deep.Text);

            // The channel count was turned into a mask by getYU_Value, so "4" becomes 15, which
            // also changes iNowChannel now. Registers 0–13 are packed big-endian into 28 bytes and
            // written with code 0x2A whatever sC_PARACMD_MODE holds.
            int jj = 0;
            byte[] mByte = new byte[28];
            for (int i = 0; i < 14; i++)
            {
                mByte[jj++] = (byte)((xRestRegs[i] >> 8) & 0xff);
                mByte[jj++] = (byte)((xRestRegs[i]) & 0xff);
            }

            //发数据
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x2A, C_PARAMENT_ORG, 14, mByte, 14);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        private void button_setBUSERR_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds and queues the same 14-register write as button_setBUADP_Click. Either button
        /// sends the address, baud code, channel mask, speed and depth together.
        /// </summary>
        private void button_setADDR_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            else
            {
                short[] xRestRegs = (short[])sParamentRegs.Clone();

                //从机地址
                xRestRegs[0] = Convert.ToInt16(textBox_Addr.Text);

                int iBalue = getBuad_Type(Convert.ToInt32(ComoBox_setUartBaud.Text)); // baud
                iBalue <<= 4;
                iBalue += 1;
                iBalue <<= 4; // cep
                iBalue <<= 4; // stop
                xRestRegs[1] = (short)iBalue;

                xRestRegs[2] = 34;

                //称重通道
                xRestRegs[C_CHANNEL_CFG_ORG] = (short)getYU_Value(Convert.ToInt16(comboBox_ChNum.Text));

                //采样速率与深度
                xRestRegs[C_LBSPEED_ORG] = Convert.ToInt16(cmBox_Speed.Text);
                xRestRegs[C_CSDEEP_ORG] = Convert.ToInt16(mBox_Deep.Text);

                int jj = 0;
                byte[] mByte = new byte[28];
                for (int i = 0; i < 14; i++)
                {
                    mByte[jj++] = (byte)((xRestRegs[i] >> 8) & 0xff);
                    mByte[jj++] = (byte)((xRestRegs[i]) & 0xff);
                }

                //发数据
                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x2A, C_PARAMENT_ORG, 14, mByte, 14);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
        }

        /// <summary>
        /// Writes 0 as channel 0's 0N value, registers 1062–1063, then queues the 80-register read.
        /// MessageBox.Show blocks, so the timer usually sends the write while the box is open and
        /// ReadAllParament then finds the slot free.
        /// </summary>
        private void btKEY_CH0_ZERO_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // The write only sits in the single request slot here. ReadAllParament below leaves
            // it there if the timer has not sent it yet (while an input-register poll is still
            // unanswered, the timer holds back for up to ten ticks, about 250 ms); the write's
            // reply then re-reads the block.
            WriteCfgCmd32(C_CH0_0NVALUE_ORG, 0);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// The same zero write for channel 1, at registers 1064–1065.
        /// </summary>
        private void btKEY_CH1_ZERO_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            WriteCfgCmd32(C_CH1_0NVALUE_ORG, 0);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// The same zero write for channel 2, at registers 1066–1067.
        /// </summary>
        private void btKEY_CH2_ZERO_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            WriteCfgCmd32(C_CH2_0NVALUE_ORG, 0);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// The same zero write for channel 3, at registers 1068–1069.
        /// </summary>
        private void btKEY_CH3_ZERO_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            WriteCfgCmd32(C_CH3_0NVALUE_ORG, 0);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }

        }

        /// <summary>
        /// Calibrates channel 0 with the weight in textBox_FAMA, written as its FMB pair at
        /// registers 1046–1047, then queues the 80-register read.
        /// </summary>
        private void btKEY_CH0_BD_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_FAMA.Text == null)
            {
                MessageBox.Show("请输入正确的砝码重量...", "错误提示：");
                return;
            }

            // MyUtil.getFAMA_Value returns a UInt32, and this handler rejects a result of 0 as a
            // wrong weight before anything is queued.
            UInt32 xValue = MyUtil.getFAMA_Value(textBox_FAMA.Text);
            if (xValue == 0)
            {
                MessageBox.Show("请输入正确的砝码重量...", "错误提示：");
                return;
            }

            WriteCfgCmd32(C_CH0_FMBVALUE_ORG, xValue);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// The same calibration for channel 1, FMB pair at 1048–1049.
        /// </summary>
        private void btKEY_CH1_BD_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_FAMA.Text == null)
            {
                MessageBox.Show("全输入砝码重量...", "错误提示：");
                return;
            }

            UInt32 x_value = MyUtil.getFAMA_Value(textBox_FAMA.Text);
            if (x_value == 0)
            {
                MessageBox.Show("全输入正确的砝码重量...", "错误提示：");
                return;
            }

            WriteCfgCmd32(C_CH1_FMBVALUE_ORG, x_value);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// The same calibration for channel 2, FMB pair at 1050–1051.
        /// </summary>
        private void btKEY_CH2_BD_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_FAMA.Text == null)
            {
                MessageBox.Show("全输入砝码重量...", "错误提示：");
                return;
            }

            UInt32 x_value = MyUtil.getFAMA_Value(textBox_FAMA.Text);
            if (x_value == 0)
            {
                MessageBox.Show("全输入正确的砝码重量...", "错误提示：");
                return;
            }

            WriteCfgCmd32(C_CH2_FMBVALUE_ORG, x_value);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// The same calibration for channel 3, FMB pair at 1052–1053.
        /// </summary>
        private void btKEY_CH3_BD_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_FAMA.Text == null)
            {
                MessageBox.Show("全输入砝码重量...", "错误提示：");
                return;
            }

            UInt32 x_value = MyUtil.getFAMA_Value(textBox_FAMA.Text);
            if (x_value == 0)
            {
                MessageBox.Show("全输入正确的砝码重量...", "错误提示：");
                return;
            }

            WriteCfgCmd32(C_CH3_FMBVALUE_ORG, x_value);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 1 to channel 0's type register, 1003. After the re-read, parament_UI_set paints
        /// QPY red.
        /// </summary>
        private void btKEY_CH0_QPY_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH0_TYPE_ORG, C_QP_ONCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 1 to channel 1's type register, 1004.
        /// </summary>
        private void btKEY_CH1_QPY_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH1_TYPE_ORG, C_QP_ONCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 1 to channel 2's type register, 1005.
        /// </summary>
        private void btKEY_CH2_QPY_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH2_TYPE_ORG, C_QP_ONCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 1 to channel 3's type register, 1006.
        /// </summary>
        private void btKEY_CH3_QPY_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH3_TYPE_ORG, C_QP_ONCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 0 to channel 0's type register, 1003. After the re-read, QPN is shown red.
        /// </summary>
        private void btKEY_CH0_QPN_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH0_TYPE_ORG, C_QP_OFFCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 0 to channel 1's type register, 1004.
        /// </summary>
        private void btKEY_CH1_QPN_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH1_TYPE_ORG, C_QP_OFFCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 0 to channel 2's type register, 1005.
        /// </summary>
        private void btKEY_CH2_QPN_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH2_TYPE_ORG, C_QP_OFFCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Writes 0 to channel 3's type register, 1006.
        /// </summary>
        private void btKEY_CH3_QPN_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(C_CH3_TYPE_ORG, C_QP_OFFCMD);
            {
                MessageBox.Show("设置成功", "提示：");
                ReadAllParament();
            }
        }

        /// <summary>
        /// Called by Form_SetPara with the entered text; mParaSetFlag, set to the dialog's channel
        /// just before, picks the channel. Text that is not an Int32 shows 参数错误 and sends nothing.
        /// A negative value wraps through the UInt32 cast, so −1 is sent as 4294967295.
        /// </summary>
        private void callback_FromSetPara(string cmd, string msg)
        {
            if (msg == null)
                return;

            int k_Value;
            if (!int.TryParse(msg, out k_Value))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }

            // The value goes to the 0N pair of the chosen channel, at 1062 + 2n, so channel 2
            // writes 1066–1067. Only channels 0–3 open this dialog here.
            switch (mParaSetFlag)
            {
                case 0:
                    WriteCfgCmd32(C_CH0_0NVALUE_ORG, (UInt32)k_Value);
                    break;
                case 1:
                    WriteCfgCmd32(C_CH1_0NVALUE_ORG, (UInt32)k_Value);
                    break;
                case 2:
                    WriteCfgCmd32(C_CH2_0NVALUE_ORG, (UInt32)k_Value);
                    break;
                case 3:
                    WriteCfgCmd32(C_CH3_0NVALUE_ORG, (UInt32)k_Value);
                    break;
                case 4:
                    WriteCfgCmd32(C_CH4_0NVALUE_ORG, (UInt32)k_Value);
                    break;
                case 5:
                    WriteCfgCmd32(C_CH5_0NVALUE_ORG, (UInt32)k_Value);
                    break;
            }
        }


        /// <summary>
        /// The dialog is modeless and mParaSetFlag is one field, so each dialog sets it to its own
        /// channel right before its callback runs.
        /// </summary>
        private void userSet_ZeroCmd(UInt32 xCh)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            Form_SetPara frm = new Form_SetPara();
            frm.Show();
            // The handler is attached after Show. The dialog is modeless on the same UI thread, so
            // none of its events can fire before this line runs.
            frm.FormSetPara_EventCallback += (cmd, msg) => { mParaSetFlag = (int)xCh; callback_FromSetPara(cmd, msg); };


            frm.ShowInTaskbar = false;
        }

        private void btKEY_CH0_MH_Click(object sender, EventArgs e)
        {
            userSet_ZeroCmd(0);
        }

        private void btKEY_CH1_MH_Click(object sender, EventArgs e)
        {
            userSet_ZeroCmd(1);
        }

        private void btKEY_CH2_MH_Click(object sender, EventArgs e)
        {
            userSet_ZeroCmd(2);
        }

        private void btKEY_CH3_MH_Click(object sender, EventArgs e)
        {
            userSet_ZeroCmd(3);
        }

        /// <summary>
        /// Expects exactly two strings and ignores anything else. msg[0] goes through
        /// MyUtil.getFAMA_Value; msg[1] must be an unsigned integer, or 参数错误 is shown and nothing
        /// is sent.
        /// </summary>
        private void callback_FromFullPara(string cmd, string[] msg)
        {
            if (msg == null)
                return;
            if (msg.Length != 2)
                return;

            // Parsing the weight and the second value does not affect each other's outcome, and a
            // bad second value discards both. A weight that getFAMA_Value returns as 0 is still
            // written here, whereas the calibrate buttons reject it.
            UInt32 xValue = MyUtil.getFAMA_Value(msg[0]);
            UInt32 k_Value;
            if (!UInt32.TryParse(msg[1], out k_Value))
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }

            switch (mParaFullFlag)
            {
                case 0:
                    // xValue fills the first two registers and k_Value the next two, starting at
                    // the channel's FMB offset from 1000, so channel 1 starts at 1048.
                    WriteCfgCmd64(C_CH0_FMBVALUE_ORG, xValue, k_Value);
                    break;
                case 1:
                    WriteCfgCmd64(C_CH1_FMBVALUE_ORG, xValue, k_Value);
                    break;
                case 2:
                    WriteCfgCmd64(C_CH2_FMBVALUE_ORG, xValue, k_Value);
                    break;
                case 3:
                    WriteCfgCmd64(C_CH3_FMBVALUE_ORG, xValue, k_Value);
                    break;
                case 4:
                    WriteCfgCmd64(C_CH4_FMBVALUE_ORG, xValue, k_Value);
                    break;
                case 5:
                    WriteCfgCmd64(C_CH5_FMBVALUE_ORG, xValue, k_Value);
                    break;
            }
        }

        /// <summary>
        /// As with userSet_ZeroCmd, mParaFullFlag is shared, so each dialog sets it to its own
        /// channel right before its callback runs.
        /// </summary>
        private void userCmd_FM_Set(int xCh)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            Form_FullSet frm = new Form_FullSet();
            frm.Show();
            frm.FormFullPara_EventCallback += (cmd, msg) => { mParaFullFlag = xCh; callback_FromFullPara(cmd, msg); };


            frm.ShowInTaskbar = false;
        }

        private void button_MF_00_Click(object sender, EventArgs e)
        {
            userCmd_FM_Set(0);
        }

        private void button_MF_01_Click(object sender, EventArgs e)
        {
            userCmd_FM_Set(1);
        }

        private void button_MF_02_Click(object sender, EventArgs e)
        {
            userCmd_FM_Set(2);
        }

        private void button_MF_03_Click(object sender, EventArgs e)
        {
            userCmd_FM_Set(3);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            From_Help frm = new From_Help();
            frm.Show();
            frm.ShowInTaskbar = false;
        }

        /// <summary>
        /// Queues WriteCfgCmd at index 0xFF, register 1255, with the value shown. This handler
        /// shows no box and queues no read; a 0x06 reply shows the success box and schedules the
        /// three block reads.
        /// </summary>
        private void btKEY_Factory_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            WriteCfgCmd(0xFF, 5678);
        }

        /// <summary>
        /// Queues the 80-register read. If a request is still waiting in the slot, ReadAllParament
        /// returns false and this press adds nothing.
        /// </summary>
        private void btKEY_readPara_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            ReadAllParament();
        }

        /// <summary>
        /// Clean up any resources being used. A window closed while connected stops its poll timer
        /// and closes its connection here.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
                    components.Dispose();
                }
                // Stopping the timer prevents new ticks. A tick already running can still reach a
                // send until SocketOneState is cleared below.
                if (vTimerOne != null)
                    vTimerOne.Stop();
                // Cleared before Close so that the receive loop ends instead of retrying.
                SocketOneState = false;
                if (ModbusSocketOne != null)
                    ModbusSocketOne.Close();
            }
			base.Dispose( disposing );
		}


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox_cfgETH = new System.Windows.Forms.GroupBox();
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
            this.groupBox_SETUI = new System.Windows.Forms.GroupBox();
            this.groupBox_CfgPara = new System.Windows.Forms.GroupBox();
            this.btKEY_Factory = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox_ChNum = new System.Windows.Forms.ComboBox();
            this.cmBox_Speed = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.mBox_Deep = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.btKEY_WritePara = new System.Windows.Forms.Button();
            this.btKEY_readPara = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_Help = new System.Windows.Forms.Button();
            this.textBox_Version = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_setBUSERR = new System.Windows.Forms.Button();
            this.textBox_BusErrTime = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBox_BusErrHold = new System.Windows.Forms.CheckBox();
            this.checkBox_BusErrRst = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_setBUADP = new System.Windows.Forms.Button();
            this.setUartStopNumCb = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.setUartCheckNumCb = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.ComoBox_setUartBaud = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_setADDR = new System.Windows.Forms.Button();
            this.textBox_Addr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_setIPP = new System.Windows.Forms.Button();
            this.textBox_SUBIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_GATEIP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox_mBD0 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btKEY_CH0_MH = new System.Windows.Forms.Button();
            this.btKEY_CH1_MH = new System.Windows.Forms.Button();
            this.btKEY_CH2_MH = new System.Windows.Forms.Button();
            this.btKEY_CH3_MH = new System.Windows.Forms.Button();
            this.btKEY_CH4_MH = new System.Windows.Forms.Button();
            this.btKEY_CH5_MH = new System.Windows.Forms.Button();
            this.groupBox_mBDF = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.button_MF_00 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.button_MF_01 = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.button_MF_05 = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.button_MF_02 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.button_MF_04 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.button_MF_03 = new System.Windows.Forms.Button();
            this.textBox_AI02 = new System.Windows.Forms.TextBox();
            this.textBox_AI02A = new System.Windows.Forms.TextBox();
            this.textBox_AI01A = new System.Windows.Forms.TextBox();
            this.textBox_AI03 = new System.Windows.Forms.TextBox();
            this.textBox_AI01 = new System.Windows.Forms.TextBox();
            this.textBox_AI03A = new System.Windows.Forms.TextBox();
            this.textBox_AI00A = new System.Windows.Forms.TextBox();
            this.textBox_AI04 = new System.Windows.Forms.TextBox();
            this.textBox_AI00 = new System.Windows.Forms.TextBox();
            this.textBox_AI04A = new System.Windows.Forms.TextBox();
            this.btKEY_CH0_ZERO = new System.Windows.Forms.Button();
            this.btKEY_CH0_QPY = new System.Windows.Forms.Button();
            this.btKEY_CH0_QPN = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_AI00B = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_AI01B = new System.Windows.Forms.TextBox();
            this.textBox_AI02B = new System.Windows.Forms.TextBox();
            this.textBox_AI03B = new System.Windows.Forms.TextBox();
            this.textBox_AI04B = new System.Windows.Forms.TextBox();
            this.btKEY_CH1_ZERO = new System.Windows.Forms.Button();
            this.btKEY_CH1_QPY = new System.Windows.Forms.Button();
            this.btKEY_CH1_QPN = new System.Windows.Forms.Button();
            this.btKEY_CH2_ZERO = new System.Windows.Forms.Button();
            this.btKEY_CH2_QPY = new System.Windows.Forms.Button();
            this.btKEY_CH2_QPN = new System.Windows.Forms.Button();
            this.btKEY_CH3_ZERO = new System.Windows.Forms.Button();
            this.btKEY_CH3_QPY = new System.Windows.Forms.Button();
            this.btKEY_CH3_QPN = new System.Windows.Forms.Button();
            this.btKEY_CH4_ZERO = new System.Windows.Forms.Button();
            this.btKEY_CH4_QPY = new System.Windows.Forms.Button();
            this.btKEY_CH4_QPN = new System.Windows.Forms.Button();
            this.checkBox_Ch0Flag = new System.Windows.Forms.CheckBox();
            this.checkBox_Ch1Flag = new System.Windows.Forms.CheckBox();
            this.checkBox_Ch2Flag = new System.Windows.Forms.CheckBox();
            this.checkBox_Ch3Flag = new System.Windows.Forms.CheckBox();
            this.checkBox_Ch4Flag = new System.Windows.Forms.CheckBox();
            this.btKEY_CH0_BD = new System.Windows.Forms.Button();
            this.btKEY_CH1_BD = new System.Windows.Forms.Button();
            this.btKEY_CH2_BD = new System.Windows.Forms.Button();
            this.btKEY_CH3_BD = new System.Windows.Forms.Button();
            this.btKEY_CH4_BD = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_AI00C = new System.Windows.Forms.TextBox();
            this.textBox_AI01C = new System.Windows.Forms.TextBox();
            this.textBox_AI02C = new System.Windows.Forms.TextBox();
            this.textBox_AI03C = new System.Windows.Forms.TextBox();
            this.textBox_AI04C = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_AI00D = new System.Windows.Forms.TextBox();
            this.textBox_AI01D = new System.Windows.Forms.TextBox();
            this.textBox_AI02D = new System.Windows.Forms.TextBox();
            this.textBox_AI03D = new System.Windows.Forms.TextBox();
            this.textBox_AI04D = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_AI00E = new System.Windows.Forms.TextBox();
            this.textBox_AI01E = new System.Windows.Forms.TextBox();
            this.textBox_AI02E = new System.Windows.Forms.TextBox();
            this.textBox_AI03E = new System.Windows.Forms.TextBox();
            this.textBox_AI04E = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_FAMA = new System.Windows.Forms.TextBox();
            this.textBox_AI15 = new System.Windows.Forms.TextBox();
            this.textBox_AI05AA = new System.Windows.Forms.TextBox();
            this.textBox_AI05B = new System.Windows.Forms.TextBox();
            this.btKEY_CH5_WZERO = new System.Windows.Forms.Button();
            this.btKEY_CH5_QPY = new System.Windows.Forms.Button();
            this.btKEY_CH5_QPN = new System.Windows.Forms.Button();
            this.checkBox_Ch5Flag = new System.Windows.Forms.CheckBox();
            this.btKEY_CH5_BD = new System.Windows.Forms.Button();
            this.textBox_AI05C = new System.Windows.Forms.TextBox();
            this.textBox_AI05D = new System.Windows.Forms.TextBox();
            this.textBox_AI05E = new System.Windows.Forms.TextBox();
            this.textBox_AI00H = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_AI01H = new System.Windows.Forms.TextBox();
            this.textBox_AI02H = new System.Windows.Forms.TextBox();
            this.textBox_AI03H = new System.Windows.Forms.TextBox();
            this.textBox_AI04H = new System.Windows.Forms.TextBox();
            this.textBox_AI05H = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_CH00Point = new System.Windows.Forms.TextBox();
            this.textBox_CH01Point = new System.Windows.Forms.TextBox();
            this.textBox_CH02Point = new System.Windows.Forms.TextBox();
            this.textBox_CH03Point = new System.Windows.Forms.TextBox();
            this.textBox_CH04Point = new System.Windows.Forms.TextBox();
            this.textBox_CH05Point = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox_cfgETH.SuspendLayout();
            this.gpBox_EthSet.SuspendLayout();
            this.groupBox_SETUI.SuspendLayout();
            this.groupBox_CfgPara.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_mBD0.SuspendLayout();
            this.groupBox_mBDF.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_cfgETH
            // 
            this.groupBox_cfgETH.Controls.Add(this.gpBox_EthSet);
            this.groupBox_cfgETH.Location = new System.Drawing.Point(11, 5);
            this.groupBox_cfgETH.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_cfgETH.Name = "groupBox_cfgETH";
            this.groupBox_cfgETH.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_cfgETH.Size = new System.Drawing.Size(218, 331);
            this.groupBox_cfgETH.TabIndex = 37;
            this.groupBox_cfgETH.TabStop = false;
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
            this.gpBox_EthSet.Size = new System.Drawing.Size(204, 307);
            this.gpBox_EthSet.TabIndex = 35;
            this.gpBox_EthSet.TabStop = false;
            this.gpBox_EthSet.Text = "TCP连接配置";
            // 
            // button_SetDeviceId
            // 
            this.button_SetDeviceId.BackColor = System.Drawing.Color.Blue;
            this.button_SetDeviceId.ForeColor = System.Drawing.Color.White;
            this.button_SetDeviceId.Location = new System.Drawing.Point(12, 233);
            this.button_SetDeviceId.Name = "button_SetDeviceId";
            this.button_SetDeviceId.Size = new System.Drawing.Size(173, 30);
            this.button_SetDeviceId.TabIndex = 96;
            this.button_SetDeviceId.Text = "断开连接";
            this.button_SetDeviceId.UseVisualStyleBackColor = false;
            this.button_SetDeviceId.Click += new System.EventHandler(this.button_SetDeviceId_Click);
            // 
            // bt_startTCP1
            // 
            this.bt_startTCP1.BackColor = System.Drawing.Color.Blue;
            this.bt_startTCP1.ForeColor = System.Drawing.Color.White;
            this.bt_startTCP1.Location = new System.Drawing.Point(12, 267);
            this.bt_startTCP1.Name = "bt_startTCP1";
            this.bt_startTCP1.Size = new System.Drawing.Size(173, 30);
            this.bt_startTCP1.TabIndex = 95;
            this.bt_startTCP1.Text = "启动MODBUS TCP";
            this.bt_startTCP1.UseVisualStyleBackColor = false;
            this.bt_startTCP1.Click += new System.EventHandler(this.bt_startTCP1_Click_1);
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
            this.tb_input1.Text = "24";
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
            // groupBox_SETUI
            // 
            this.groupBox_SETUI.Controls.Add(this.groupBox_CfgPara);
            this.groupBox_SETUI.Controls.Add(this.groupBox5);
            this.groupBox_SETUI.Controls.Add(this.groupBox7);
            this.groupBox_SETUI.Controls.Add(this.groupBox4);
            this.groupBox_SETUI.Controls.Add(this.groupBox3);
            this.groupBox_SETUI.Location = new System.Drawing.Point(233, 5);
            this.groupBox_SETUI.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_SETUI.Name = "groupBox_SETUI";
            this.groupBox_SETUI.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_SETUI.Size = new System.Drawing.Size(498, 331);
            this.groupBox_SETUI.TabIndex = 39;
            this.groupBox_SETUI.TabStop = false;
            this.groupBox_SETUI.Text = "配置以太网参数";
            // 
            // groupBox_CfgPara
            // 
            this.groupBox_CfgPara.Controls.Add(this.btKEY_Factory);
            this.groupBox_CfgPara.Controls.Add(this.label27);
            this.groupBox_CfgPara.Controls.Add(this.comboBox_ChNum);
            this.groupBox_CfgPara.Controls.Add(this.cmBox_Speed);
            this.groupBox_CfgPara.Controls.Add(this.label30);
            this.groupBox_CfgPara.Controls.Add(this.mBox_Deep);
            this.groupBox_CfgPara.Controls.Add(this.label31);
            this.groupBox_CfgPara.Controls.Add(this.btKEY_WritePara);
            this.groupBox_CfgPara.Controls.Add(this.btKEY_readPara);
            this.groupBox_CfgPara.Location = new System.Drawing.Point(345, 145);
            this.groupBox_CfgPara.Name = "groupBox_CfgPara";
            this.groupBox_CfgPara.Size = new System.Drawing.Size(145, 174);
            this.groupBox_CfgPara.TabIndex = 98;
            this.groupBox_CfgPara.TabStop = false;
            // 
            // btKEY_Factory
            // 
            this.btKEY_Factory.BackColor = System.Drawing.Color.Blue;
            this.btKEY_Factory.ForeColor = System.Drawing.Color.White;
            this.btKEY_Factory.Location = new System.Drawing.Point(10, 142);
            this.btKEY_Factory.Name = "btKEY_Factory";
            this.btKEY_Factory.Size = new System.Drawing.Size(125, 27);
            this.btKEY_Factory.TabIndex = 94;
            this.btKEY_Factory.Text = "恢复出厂设置";
            this.btKEY_Factory.UseVisualStyleBackColor = false;
            this.btKEY_Factory.Click += new System.EventHandler(this.btKEY_Factory_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(8, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(70, 12);
            this.label27.TabIndex = 76;
            this.label27.Text = "称重通道：";
            // 
            // comboBox_ChNum
            // 
            this.comboBox_ChNum.Enabled = false;
            this.comboBox_ChNum.FormattingEnabled = true;
            this.comboBox_ChNum.Items.AddRange(new object[] {
            "6",
            "5",
            "4",
            "3",
            "2",
            "1"});
            this.comboBox_ChNum.Location = new System.Drawing.Point(78, 62);
            this.comboBox_ChNum.Name = "comboBox_ChNum";
            this.comboBox_ChNum.Size = new System.Drawing.Size(57, 20);
            this.comboBox_ChNum.TabIndex = 82;
            // 
            // cmBox_Speed
            // 
            this.cmBox_Speed.Enabled = false;
            this.cmBox_Speed.FormattingEnabled = true;
            this.cmBox_Speed.Items.AddRange(new object[] {
            "4",
            "8",
            "16",
            "32",
            "48",
            "56",
            "64",
            "128",
            "256",
            "512",
            "1023"});
            this.cmBox_Speed.Location = new System.Drawing.Point(78, 37);
            this.cmBox_Speed.Name = "cmBox_Speed";
            this.cmBox_Speed.Size = new System.Drawing.Size(57, 20);
            this.cmBox_Speed.TabIndex = 81;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Enabled = false;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(8, 42);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 12);
            this.label30.TabIndex = 80;
            this.label30.Text = "采样速率：";
            // 
            // mBox_Deep
            // 
            this.mBox_Deep.Enabled = false;
            this.mBox_Deep.FormattingEnabled = true;
            this.mBox_Deep.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.mBox_Deep.Location = new System.Drawing.Point(78, 13);
            this.mBox_Deep.Name = "mBox_Deep";
            this.mBox_Deep.Size = new System.Drawing.Size(57, 20);
            this.mBox_Deep.TabIndex = 79;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Enabled = false;
            this.label31.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(8, 17);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 12);
            this.label31.TabIndex = 78;
            this.label31.Text = "采样深度：";
            // 
            // btKEY_WritePara
            // 
            this.btKEY_WritePara.BackColor = System.Drawing.Color.Blue;
            this.btKEY_WritePara.Enabled = false;
            this.btKEY_WritePara.ForeColor = System.Drawing.Color.White;
            this.btKEY_WritePara.Location = new System.Drawing.Point(8, 86);
            this.btKEY_WritePara.Name = "btKEY_WritePara";
            this.btKEY_WritePara.Size = new System.Drawing.Size(128, 27);
            this.btKEY_WritePara.TabIndex = 20;
            this.btKEY_WritePara.Text = "写入配置";
            this.btKEY_WritePara.UseVisualStyleBackColor = false;
            // 
            // btKEY_readPara
            // 
            this.btKEY_readPara.BackColor = System.Drawing.Color.Blue;
            this.btKEY_readPara.ForeColor = System.Drawing.Color.White;
            this.btKEY_readPara.Location = new System.Drawing.Point(8, 114);
            this.btKEY_readPara.Name = "btKEY_readPara";
            this.btKEY_readPara.Size = new System.Drawing.Size(127, 27);
            this.btKEY_readPara.TabIndex = 19;
            this.btKEY_readPara.Text = "读出配置";
            this.btKEY_readPara.UseVisualStyleBackColor = false;
            this.btKEY_readPara.Click += new System.EventHandler(this.btKEY_readPara_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_Help);
            this.groupBox5.Controls.Add(this.textBox_Version);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Location = new System.Drawing.Point(7, 270);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(336, 49);
            this.groupBox5.TabIndex = 75;
            this.groupBox5.TabStop = false;
            // 
            // button_Help
            // 
            this.button_Help.BackColor = System.Drawing.Color.Blue;
            this.button_Help.ForeColor = System.Drawing.Color.White;
            this.button_Help.Location = new System.Drawing.Point(207, 16);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(121, 27);
            this.button_Help.TabIndex = 97;
            this.button_Help.Text = "帮    助";
            this.button_Help.UseVisualStyleBackColor = false;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // textBox_Version
            // 
            this.textBox_Version.Enabled = false;
            this.textBox_Version.Location = new System.Drawing.Point(78, 18);
            this.textBox_Version.Name = "textBox_Version";
            this.textBox_Version.Size = new System.Drawing.Size(123, 21);
            this.textBox_Version.TabIndex = 92;
            this.textBox_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(11, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 12);
            this.label6.TabIndex = 91;
            this.label6.Text = "固件版本：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.button_setBUSERR);
            this.groupBox7.Controls.Add(this.textBox_BusErrTime);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.checkBox_BusErrHold);
            this.groupBox7.Controls.Add(this.checkBox_BusErrRst);
            this.groupBox7.Enabled = false;
            this.groupBox7.Location = new System.Drawing.Point(7, 145);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(336, 125);
            this.groupBox7.TabIndex = 74;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "模式配置";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(225, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 20);
            this.label5.TabIndex = 59;
            this.label5.Text = "10ms";
            // 
            // button_setBUSERR
            // 
            this.button_setBUSERR.BackColor = System.Drawing.Color.Blue;
            this.button_setBUSERR.ForeColor = System.Drawing.Color.White;
            this.button_setBUSERR.Location = new System.Drawing.Point(207, 23);
            this.button_setBUSERR.Name = "button_setBUSERR";
            this.button_setBUSERR.Size = new System.Drawing.Size(121, 27);
            this.button_setBUSERR.TabIndex = 11;
            this.button_setBUSERR.Text = "设置总线错误参数";
            this.button_setBUSERR.UseVisualStyleBackColor = false;
            this.button_setBUSERR.Click += new System.EventHandler(this.button_setBUSERR_Click);
            // 
            // textBox_BusErrTime
            // 
            this.textBox_BusErrTime.Location = new System.Drawing.Point(146, 87);
            this.textBox_BusErrTime.Name = "textBox_BusErrTime";
            this.textBox_BusErrTime.Size = new System.Drawing.Size(73, 21);
            this.textBox_BusErrTime.TabIndex = 58;
            this.textBox_BusErrTime.Text = "200";
            this.textBox_BusErrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 91);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(137, 12);
            this.label45.TabIndex = 57;
            this.label45.Text = "判定总线错误时间阀值：";
            // 
            // checkBox_BusErrHold
            // 
            this.checkBox_BusErrHold.AutoSize = true;
            this.checkBox_BusErrHold.Location = new System.Drawing.Point(9, 59);
            this.checkBox_BusErrHold.Name = "checkBox_BusErrHold";
            this.checkBox_BusErrHold.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrHold.TabIndex = 1;
            this.checkBox_BusErrHold.Text = "总线错误保持";
            this.checkBox_BusErrHold.UseVisualStyleBackColor = true;
            // 
            // checkBox_BusErrRst
            // 
            this.checkBox_BusErrRst.AutoSize = true;
            this.checkBox_BusErrRst.Location = new System.Drawing.Point(9, 29);
            this.checkBox_BusErrRst.Name = "checkBox_BusErrRst";
            this.checkBox_BusErrRst.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrRst.TabIndex = 0;
            this.checkBox_BusErrRst.Text = "总线错误复位";
            this.checkBox_BusErrRst.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_setBUADP);
            this.groupBox4.Controls.Add(this.setUartStopNumCb);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.setUartCheckNumCb);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.ComoBox_setUartBaud);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Location = new System.Drawing.Point(347, 14);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(143, 129);
            this.groupBox4.TabIndex = 12;
            this.groupBox4.TabStop = false;
            // 
            // button_setBUADP
            // 
            this.button_setBUADP.BackColor = System.Drawing.Color.Blue;
            this.button_setBUADP.ForeColor = System.Drawing.Color.White;
            this.button_setBUADP.Location = new System.Drawing.Point(8, 95);
            this.button_setBUADP.Name = "button_setBUADP";
            this.button_setBUADP.Size = new System.Drawing.Size(128, 27);
            this.button_setBUADP.TabIndex = 83;
            this.button_setBUADP.Text = "设置波特率系数";
            this.button_setBUADP.UseVisualStyleBackColor = false;
            this.button_setBUADP.Click += new System.EventHandler(this.button_setBUADP_Click);
            // 
            // setUartStopNumCb
            // 
            this.setUartStopNumCb.Enabled = false;
            this.setUartStopNumCb.FormattingEnabled = true;
            this.setUartStopNumCb.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.setUartStopNumCb.Location = new System.Drawing.Point(60, 41);
            this.setUartStopNumCb.Name = "setUartStopNumCb";
            this.setUartStopNumCb.Size = new System.Drawing.Size(75, 20);
            this.setUartStopNumCb.TabIndex = 8;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(7, 45);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(57, 12);
            this.label57.TabIndex = 9;
            this.label57.Text = "停止位：";
            // 
            // setUartCheckNumCb
            // 
            this.setUartCheckNumCb.Enabled = false;
            this.setUartCheckNumCb.FormattingEnabled = true;
            this.setUartCheckNumCb.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.setUartCheckNumCb.Location = new System.Drawing.Point(60, 68);
            this.setUartCheckNumCb.Name = "setUartCheckNumCb";
            this.setUartCheckNumCb.Size = new System.Drawing.Size(75, 20);
            this.setUartCheckNumCb.TabIndex = 6;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(8, 73);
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
            this.ComoBox_setUartBaud.Location = new System.Drawing.Point(60, 15);
            this.ComoBox_setUartBaud.Name = "ComoBox_setUartBaud";
            this.ComoBox_setUartBaud.Size = new System.Drawing.Size(75, 20);
            this.ComoBox_setUartBaud.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(7, 19);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(57, 12);
            this.label59.TabIndex = 4;
            this.label59.Text = "波特率：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_setADDR);
            this.groupBox3.Controls.Add(this.textBox_Addr);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button_setIPP);
            this.groupBox3.Controls.Add(this.textBox_SUBIP);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBox_IP);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBox_GATEIP);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(6, 14);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(337, 129);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            // 
            // button_setADDR
            // 
            this.button_setADDR.BackColor = System.Drawing.Color.Blue;
            this.button_setADDR.ForeColor = System.Drawing.Color.White;
            this.button_setADDR.Location = new System.Drawing.Point(208, 96);
            this.button_setADDR.Name = "button_setADDR";
            this.button_setADDR.Size = new System.Drawing.Size(121, 27);
            this.button_setADDR.TabIndex = 93;
            this.button_setADDR.Text = "设置设备地址";
            this.button_setADDR.UseVisualStyleBackColor = false;
            this.button_setADDR.Click += new System.EventHandler(this.button_setADDR_Click);
            // 
            // textBox_Addr
            // 
            this.textBox_Addr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Addr.Location = new System.Drawing.Point(79, 97);
            this.textBox_Addr.Name = "textBox_Addr";
            this.textBox_Addr.Size = new System.Drawing.Size(123, 23);
            this.textBox_Addr.TabIndex = 92;
            this.textBox_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(10, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 12);
            this.label4.TabIndex = 91;
            this.label4.Text = "设备地址：";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Blue;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(208, 68);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(121, 27);
            this.button2.TabIndex = 84;
            this.button2.Text = "设置子网掩码";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Blue;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(208, 41);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(121, 27);
            this.button1.TabIndex = 83;
            this.button1.Text = "设置网关";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_setIPP
            // 
            this.button_setIPP.BackColor = System.Drawing.Color.Blue;
            this.button_setIPP.ForeColor = System.Drawing.Color.White;
            this.button_setIPP.Location = new System.Drawing.Point(208, 14);
            this.button_setIPP.Name = "button_setIPP";
            this.button_setIPP.Size = new System.Drawing.Size(121, 27);
            this.button_setIPP.TabIndex = 82;
            this.button_setIPP.Text = "设置IP";
            this.button_setIPP.UseVisualStyleBackColor = false;
            this.button_setIPP.Click += new System.EventHandler(this.button_setIPP_Click);
            // 
            // textBox_SUBIP
            // 
            this.textBox_SUBIP.Location = new System.Drawing.Point(79, 69);
            this.textBox_SUBIP.Name = "textBox_SUBIP";
            this.textBox_SUBIP.Size = new System.Drawing.Size(123, 21);
            this.textBox_SUBIP.TabIndex = 7;
            this.textBox_SUBIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(10, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "子网掩码：";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(79, 17);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(123, 21);
            this.textBox_IP.TabIndex = 5;
            this.textBox_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(36, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "网关：";
            // 
            // textBox_GATEIP
            // 
            this.textBox_GATEIP.Location = new System.Drawing.Point(79, 43);
            this.textBox_GATEIP.Name = "textBox_GATEIP";
            this.textBox_GATEIP.Size = new System.Drawing.Size(123, 21);
            this.textBox_GATEIP.TabIndex = 6;
            this.textBox_GATEIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(21, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "IP地址：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox_mBD0);
            this.groupBox2.Controls.Add(this.groupBox_mBDF);
            this.groupBox2.Location = new System.Drawing.Point(736, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 331);
            this.groupBox2.TabIndex = 184;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "强制校准";
            // 
            // groupBox_mBD0
            // 
            this.groupBox_mBD0.Controls.Add(this.label21);
            this.groupBox_mBD0.Controls.Add(this.label17);
            this.groupBox_mBD0.Controls.Add(this.label16);
            this.groupBox_mBD0.Controls.Add(this.label15);
            this.groupBox_mBD0.Controls.Add(this.label14);
            this.groupBox_mBD0.Controls.Add(this.label18);
            this.groupBox_mBD0.Controls.Add(this.btKEY_CH0_MH);
            this.groupBox_mBD0.Controls.Add(this.btKEY_CH1_MH);
            this.groupBox_mBD0.Controls.Add(this.btKEY_CH2_MH);
            this.groupBox_mBD0.Controls.Add(this.btKEY_CH3_MH);
            this.groupBox_mBD0.Controls.Add(this.btKEY_CH4_MH);
            this.groupBox_mBD0.Controls.Add(this.btKEY_CH5_MH);
            this.groupBox_mBD0.Location = new System.Drawing.Point(7, 16);
            this.groupBox_mBD0.Name = "groupBox_mBD0";
            this.groupBox_mBD0.Size = new System.Drawing.Size(144, 145);
            this.groupBox_mBD0.TabIndex = 180;
            this.groupBox_mBD0.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 123);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 193;
            this.label21.Text = "通道5：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 101);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 192;
            this.label17.Text = "通道4：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 80);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 191;
            this.label16.Text = "通道3：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 58);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 190;
            this.label15.Text = "通道2：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 37);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 12);
            this.label14.TabIndex = 189;
            this.label14.Text = "通道1：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 16);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 188;
            this.label18.Text = "通道0：";
            // 
            // btKEY_CH0_MH
            // 
            this.btKEY_CH0_MH.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH0_MH.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH0_MH.Location = new System.Drawing.Point(57, 11);
            this.btKEY_CH0_MH.Name = "btKEY_CH0_MH";
            this.btKEY_CH0_MH.Size = new System.Drawing.Size(79, 23);
            this.btKEY_CH0_MH.TabIndex = 153;
            this.btKEY_CH0_MH.Text = "强制0点校准";
            this.btKEY_CH0_MH.UseVisualStyleBackColor = false;
            this.btKEY_CH0_MH.Click += new System.EventHandler(this.btKEY_CH0_MH_Click);
            // 
            // btKEY_CH1_MH
            // 
            this.btKEY_CH1_MH.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH1_MH.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH1_MH.Location = new System.Drawing.Point(58, 32);
            this.btKEY_CH1_MH.Name = "btKEY_CH1_MH";
            this.btKEY_CH1_MH.Size = new System.Drawing.Size(79, 23);
            this.btKEY_CH1_MH.TabIndex = 154;
            this.btKEY_CH1_MH.Text = "强制0点校准";
            this.btKEY_CH1_MH.UseVisualStyleBackColor = false;
            this.btKEY_CH1_MH.Click += new System.EventHandler(this.btKEY_CH1_MH_Click);
            // 
            // btKEY_CH2_MH
            // 
            this.btKEY_CH2_MH.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH2_MH.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH2_MH.Location = new System.Drawing.Point(58, 54);
            this.btKEY_CH2_MH.Name = "btKEY_CH2_MH";
            this.btKEY_CH2_MH.Size = new System.Drawing.Size(79, 23);
            this.btKEY_CH2_MH.TabIndex = 155;
            this.btKEY_CH2_MH.Text = "强制0点校准";
            this.btKEY_CH2_MH.UseVisualStyleBackColor = false;
            this.btKEY_CH2_MH.Click += new System.EventHandler(this.btKEY_CH2_MH_Click);
            // 
            // btKEY_CH3_MH
            // 
            this.btKEY_CH3_MH.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH3_MH.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH3_MH.Location = new System.Drawing.Point(58, 75);
            this.btKEY_CH3_MH.Name = "btKEY_CH3_MH";
            this.btKEY_CH3_MH.Size = new System.Drawing.Size(79, 23);
            this.btKEY_CH3_MH.TabIndex = 156;
            this.btKEY_CH3_MH.Text = "强制0点校准";
            this.btKEY_CH3_MH.UseVisualStyleBackColor = false;
            this.btKEY_CH3_MH.Click += new System.EventHandler(this.btKEY_CH3_MH_Click);
            // 
            // btKEY_CH4_MH
            // 
            this.btKEY_CH4_MH.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH4_MH.Enabled = false;
            this.btKEY_CH4_MH.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH4_MH.Location = new System.Drawing.Point(58, 96);
            this.btKEY_CH4_MH.Name = "btKEY_CH4_MH";
            this.btKEY_CH4_MH.Size = new System.Drawing.Size(79, 23);
            this.btKEY_CH4_MH.TabIndex = 157;
            this.btKEY_CH4_MH.Text = "强制0点校准";
            this.btKEY_CH4_MH.UseVisualStyleBackColor = false;
            // 
            // btKEY_CH5_MH
            // 
            this.btKEY_CH5_MH.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH5_MH.Enabled = false;
            this.btKEY_CH5_MH.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH5_MH.Location = new System.Drawing.Point(58, 118);
            this.btKEY_CH5_MH.Name = "btKEY_CH5_MH";
            this.btKEY_CH5_MH.Size = new System.Drawing.Size(79, 23);
            this.btKEY_CH5_MH.TabIndex = 158;
            this.btKEY_CH5_MH.Text = "强制0点校准";
            this.btKEY_CH5_MH.UseVisualStyleBackColor = false;
            // 
            // groupBox_mBDF
            // 
            this.groupBox_mBDF.Controls.Add(this.label22);
            this.groupBox_mBDF.Controls.Add(this.button_MF_00);
            this.groupBox_mBDF.Controls.Add(this.label23);
            this.groupBox_mBDF.Controls.Add(this.button_MF_01);
            this.groupBox_mBDF.Controls.Add(this.label24);
            this.groupBox_mBDF.Controls.Add(this.button_MF_05);
            this.groupBox_mBDF.Controls.Add(this.label25);
            this.groupBox_mBDF.Controls.Add(this.button_MF_02);
            this.groupBox_mBDF.Controls.Add(this.label26);
            this.groupBox_mBDF.Controls.Add(this.button_MF_04);
            this.groupBox_mBDF.Controls.Add(this.label28);
            this.groupBox_mBDF.Controls.Add(this.button_MF_03);
            this.groupBox_mBDF.Location = new System.Drawing.Point(7, 170);
            this.groupBox_mBDF.Name = "groupBox_mBDF";
            this.groupBox_mBDF.Size = new System.Drawing.Size(144, 145);
            this.groupBox_mBDF.TabIndex = 181;
            this.groupBox_mBDF.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 123);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 193;
            this.label22.Text = "通道5：";
            // 
            // button_MF_00
            // 
            this.button_MF_00.BackColor = System.Drawing.Color.Blue;
            this.button_MF_00.ForeColor = System.Drawing.Color.White;
            this.button_MF_00.Location = new System.Drawing.Point(53, 10);
            this.button_MF_00.Name = "button_MF_00";
            this.button_MF_00.Size = new System.Drawing.Size(85, 23);
            this.button_MF_00.TabIndex = 174;
            this.button_MF_00.Text = "强制量程标定";
            this.button_MF_00.UseVisualStyleBackColor = false;
            this.button_MF_00.Click += new System.EventHandler(this.button_MF_00_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 101);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 192;
            this.label23.Text = "通道4：";
            // 
            // button_MF_01
            // 
            this.button_MF_01.BackColor = System.Drawing.Color.Blue;
            this.button_MF_01.ForeColor = System.Drawing.Color.White;
            this.button_MF_01.Location = new System.Drawing.Point(53, 30);
            this.button_MF_01.Name = "button_MF_01";
            this.button_MF_01.Size = new System.Drawing.Size(85, 23);
            this.button_MF_01.TabIndex = 175;
            this.button_MF_01.Text = "强制量程标定";
            this.button_MF_01.UseVisualStyleBackColor = false;
            this.button_MF_01.Click += new System.EventHandler(this.button_MF_01_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 80);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 191;
            this.label24.Text = "通道3：";
            // 
            // button_MF_05
            // 
            this.button_MF_05.BackColor = System.Drawing.Color.Blue;
            this.button_MF_05.Enabled = false;
            this.button_MF_05.ForeColor = System.Drawing.Color.White;
            this.button_MF_05.Location = new System.Drawing.Point(53, 117);
            this.button_MF_05.Name = "button_MF_05";
            this.button_MF_05.Size = new System.Drawing.Size(85, 23);
            this.button_MF_05.TabIndex = 179;
            this.button_MF_05.Text = "强制量程标定";
            this.button_MF_05.UseVisualStyleBackColor = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 190;
            this.label25.Text = "通道2：";
            // 
            // button_MF_02
            // 
            this.button_MF_02.BackColor = System.Drawing.Color.Blue;
            this.button_MF_02.ForeColor = System.Drawing.Color.White;
            this.button_MF_02.Location = new System.Drawing.Point(53, 51);
            this.button_MF_02.Name = "button_MF_02";
            this.button_MF_02.Size = new System.Drawing.Size(85, 23);
            this.button_MF_02.TabIndex = 176;
            this.button_MF_02.Text = "强制量程标定";
            this.button_MF_02.UseVisualStyleBackColor = false;
            this.button_MF_02.Click += new System.EventHandler(this.button_MF_02_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 37);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(47, 12);
            this.label26.TabIndex = 189;
            this.label26.Text = "通道1：";
            // 
            // button_MF_04
            // 
            this.button_MF_04.BackColor = System.Drawing.Color.Blue;
            this.button_MF_04.Enabled = false;
            this.button_MF_04.ForeColor = System.Drawing.Color.White;
            this.button_MF_04.Location = new System.Drawing.Point(53, 95);
            this.button_MF_04.Name = "button_MF_04";
            this.button_MF_04.Size = new System.Drawing.Size(85, 23);
            this.button_MF_04.TabIndex = 178;
            this.button_MF_04.Text = "强制量程标定";
            this.button_MF_04.UseVisualStyleBackColor = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(47, 12);
            this.label28.TabIndex = 188;
            this.label28.Text = "通道0：";
            // 
            // button_MF_03
            // 
            this.button_MF_03.BackColor = System.Drawing.Color.Blue;
            this.button_MF_03.ForeColor = System.Drawing.Color.White;
            this.button_MF_03.Location = new System.Drawing.Point(53, 73);
            this.button_MF_03.Name = "button_MF_03";
            this.button_MF_03.Size = new System.Drawing.Size(85, 23);
            this.button_MF_03.TabIndex = 177;
            this.button_MF_03.Text = "强制量程标定";
            this.button_MF_03.UseVisualStyleBackColor = false;
            this.button_MF_03.Click += new System.EventHandler(this.button_MF_03_Click);
            // 
            // textBox_AI02
            // 
            this.textBox_AI02.Enabled = false;
            this.textBox_AI02.Location = new System.Drawing.Point(344, 96);
            this.textBox_AI02.Name = "textBox_AI02";
            this.textBox_AI02.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI02.TabIndex = 73;
            this.textBox_AI02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI02A
            // 
            this.textBox_AI02A.Enabled = false;
            this.textBox_AI02A.Location = new System.Drawing.Point(480, 96);
            this.textBox_AI02A.Name = "textBox_AI02A";
            this.textBox_AI02A.Size = new System.Drawing.Size(87, 21);
            this.textBox_AI02A.TabIndex = 74;
            this.textBox_AI02A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI01A
            // 
            this.textBox_AI01A.Enabled = false;
            this.textBox_AI01A.Location = new System.Drawing.Point(480, 69);
            this.textBox_AI01A.Name = "textBox_AI01A";
            this.textBox_AI01A.Size = new System.Drawing.Size(87, 21);
            this.textBox_AI01A.TabIndex = 71;
            this.textBox_AI01A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03
            // 
            this.textBox_AI03.Enabled = false;
            this.textBox_AI03.Location = new System.Drawing.Point(344, 124);
            this.textBox_AI03.Name = "textBox_AI03";
            this.textBox_AI03.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI03.TabIndex = 76;
            this.textBox_AI03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI01
            // 
            this.textBox_AI01.Enabled = false;
            this.textBox_AI01.Location = new System.Drawing.Point(344, 69);
            this.textBox_AI01.Name = "textBox_AI01";
            this.textBox_AI01.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI01.TabIndex = 70;
            this.textBox_AI01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03A
            // 
            this.textBox_AI03A.Enabled = false;
            this.textBox_AI03A.Location = new System.Drawing.Point(480, 124);
            this.textBox_AI03A.Name = "textBox_AI03A";
            this.textBox_AI03A.Size = new System.Drawing.Size(87, 21);
            this.textBox_AI03A.TabIndex = 77;
            this.textBox_AI03A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI00A
            // 
            this.textBox_AI00A.Enabled = false;
            this.textBox_AI00A.Location = new System.Drawing.Point(480, 42);
            this.textBox_AI00A.Name = "textBox_AI00A";
            this.textBox_AI00A.Size = new System.Drawing.Size(87, 21);
            this.textBox_AI00A.TabIndex = 68;
            this.textBox_AI00A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04
            // 
            this.textBox_AI04.Enabled = false;
            this.textBox_AI04.Location = new System.Drawing.Point(344, 151);
            this.textBox_AI04.Name = "textBox_AI04";
            this.textBox_AI04.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI04.TabIndex = 79;
            this.textBox_AI04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI00
            // 
            this.textBox_AI00.Enabled = false;
            this.textBox_AI00.Location = new System.Drawing.Point(344, 42);
            this.textBox_AI00.Name = "textBox_AI00";
            this.textBox_AI00.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI00.TabIndex = 67;
            this.textBox_AI00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04A
            // 
            this.textBox_AI04A.Enabled = false;
            this.textBox_AI04A.Location = new System.Drawing.Point(480, 151);
            this.textBox_AI04A.Name = "textBox_AI04A";
            this.textBox_AI04A.Size = new System.Drawing.Size(87, 21);
            this.textBox_AI04A.TabIndex = 80;
            this.textBox_AI04A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btKEY_CH0_ZERO
            // 
            this.btKEY_CH0_ZERO.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH0_ZERO.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH0_ZERO.Location = new System.Drawing.Point(609, 41);
            this.btKEY_CH0_ZERO.Name = "btKEY_CH0_ZERO";
            this.btKEY_CH0_ZERO.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH0_ZERO.TabIndex = 81;
            this.btKEY_CH0_ZERO.Text = "零点校准";
            this.btKEY_CH0_ZERO.UseVisualStyleBackColor = false;
            this.btKEY_CH0_ZERO.Click += new System.EventHandler(this.btKEY_CH0_ZERO_Click);
            // 
            // btKEY_CH0_QPY
            // 
            this.btKEY_CH0_QPY.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH0_QPY.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH0_QPY.Location = new System.Drawing.Point(737, 41);
            this.btKEY_CH0_QPY.Name = "btKEY_CH0_QPY";
            this.btKEY_CH0_QPY.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH0_QPY.TabIndex = 82;
            this.btKEY_CH0_QPY.Text = "去皮";
            this.btKEY_CH0_QPY.UseVisualStyleBackColor = false;
            this.btKEY_CH0_QPY.Click += new System.EventHandler(this.btKEY_CH0_QPY_Click);
            // 
            // btKEY_CH0_QPN
            // 
            this.btKEY_CH0_QPN.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH0_QPN.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH0_QPN.Location = new System.Drawing.Point(801, 41);
            this.btKEY_CH0_QPN.Name = "btKEY_CH0_QPN";
            this.btKEY_CH0_QPN.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH0_QPN.TabIndex = 83;
            this.btKEY_CH0_QPN.Text = "取消去皮";
            this.btKEY_CH0_QPN.UseVisualStyleBackColor = false;
            this.btKEY_CH0_QPN.Click += new System.EventHandler(this.btKEY_CH0_QPN_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(351, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 84;
            this.label13.Text = "实时内码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(497, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 85;
            this.label7.Text = "实时重量";
            // 
            // textBox_AI00B
            // 
            this.textBox_AI00B.Enabled = false;
            this.textBox_AI00B.Location = new System.Drawing.Point(131, 42);
            this.textBox_AI00B.Name = "textBox_AI00B";
            this.textBox_AI00B.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI00B.TabIndex = 86;
            this.textBox_AI00B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(136, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 87;
            this.label8.Text = "皮重内码";
            // 
            // textBox_AI01B
            // 
            this.textBox_AI01B.Enabled = false;
            this.textBox_AI01B.Location = new System.Drawing.Point(131, 69);
            this.textBox_AI01B.Name = "textBox_AI01B";
            this.textBox_AI01B.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI01B.TabIndex = 88;
            this.textBox_AI01B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI02B
            // 
            this.textBox_AI02B.Enabled = false;
            this.textBox_AI02B.Location = new System.Drawing.Point(131, 96);
            this.textBox_AI02B.Name = "textBox_AI02B";
            this.textBox_AI02B.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI02B.TabIndex = 89;
            this.textBox_AI02B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03B
            // 
            this.textBox_AI03B.Enabled = false;
            this.textBox_AI03B.Location = new System.Drawing.Point(131, 124);
            this.textBox_AI03B.Name = "textBox_AI03B";
            this.textBox_AI03B.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI03B.TabIndex = 90;
            this.textBox_AI03B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04B
            // 
            this.textBox_AI04B.Enabled = false;
            this.textBox_AI04B.Location = new System.Drawing.Point(131, 151);
            this.textBox_AI04B.Name = "textBox_AI04B";
            this.textBox_AI04B.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI04B.TabIndex = 91;
            this.textBox_AI04B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btKEY_CH1_ZERO
            // 
            this.btKEY_CH1_ZERO.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH1_ZERO.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH1_ZERO.Location = new System.Drawing.Point(609, 67);
            this.btKEY_CH1_ZERO.Name = "btKEY_CH1_ZERO";
            this.btKEY_CH1_ZERO.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH1_ZERO.TabIndex = 92;
            this.btKEY_CH1_ZERO.Text = "零点校准";
            this.btKEY_CH1_ZERO.UseVisualStyleBackColor = false;
            this.btKEY_CH1_ZERO.Click += new System.EventHandler(this.btKEY_CH1_ZERO_Click);
            // 
            // btKEY_CH1_QPY
            // 
            this.btKEY_CH1_QPY.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH1_QPY.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH1_QPY.Location = new System.Drawing.Point(737, 67);
            this.btKEY_CH1_QPY.Name = "btKEY_CH1_QPY";
            this.btKEY_CH1_QPY.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH1_QPY.TabIndex = 93;
            this.btKEY_CH1_QPY.Text = "去皮";
            this.btKEY_CH1_QPY.UseVisualStyleBackColor = false;
            this.btKEY_CH1_QPY.Click += new System.EventHandler(this.btKEY_CH1_QPY_Click);
            // 
            // btKEY_CH1_QPN
            // 
            this.btKEY_CH1_QPN.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH1_QPN.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH1_QPN.Location = new System.Drawing.Point(801, 68);
            this.btKEY_CH1_QPN.Name = "btKEY_CH1_QPN";
            this.btKEY_CH1_QPN.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH1_QPN.TabIndex = 94;
            this.btKEY_CH1_QPN.Text = "取消去皮";
            this.btKEY_CH1_QPN.UseVisualStyleBackColor = false;
            this.btKEY_CH1_QPN.Click += new System.EventHandler(this.btKEY_CH1_QPN_Click);
            // 
            // btKEY_CH2_ZERO
            // 
            this.btKEY_CH2_ZERO.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH2_ZERO.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH2_ZERO.Location = new System.Drawing.Point(609, 94);
            this.btKEY_CH2_ZERO.Name = "btKEY_CH2_ZERO";
            this.btKEY_CH2_ZERO.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH2_ZERO.TabIndex = 95;
            this.btKEY_CH2_ZERO.Text = "零点校准";
            this.btKEY_CH2_ZERO.UseVisualStyleBackColor = false;
            this.btKEY_CH2_ZERO.Click += new System.EventHandler(this.btKEY_CH2_ZERO_Click);
            // 
            // btKEY_CH2_QPY
            // 
            this.btKEY_CH2_QPY.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH2_QPY.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH2_QPY.Location = new System.Drawing.Point(737, 95);
            this.btKEY_CH2_QPY.Name = "btKEY_CH2_QPY";
            this.btKEY_CH2_QPY.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH2_QPY.TabIndex = 96;
            this.btKEY_CH2_QPY.Text = "去皮";
            this.btKEY_CH2_QPY.UseVisualStyleBackColor = false;
            this.btKEY_CH2_QPY.Click += new System.EventHandler(this.btKEY_CH2_QPY_Click);
            // 
            // btKEY_CH2_QPN
            // 
            this.btKEY_CH2_QPN.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH2_QPN.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH2_QPN.Location = new System.Drawing.Point(801, 95);
            this.btKEY_CH2_QPN.Name = "btKEY_CH2_QPN";
            this.btKEY_CH2_QPN.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH2_QPN.TabIndex = 97;
            this.btKEY_CH2_QPN.Text = "取消去皮";
            this.btKEY_CH2_QPN.UseVisualStyleBackColor = false;
            this.btKEY_CH2_QPN.Click += new System.EventHandler(this.btKEY_CH2_QPN_Click);
            // 
            // btKEY_CH3_ZERO
            // 
            this.btKEY_CH3_ZERO.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH3_ZERO.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH3_ZERO.Location = new System.Drawing.Point(609, 122);
            this.btKEY_CH3_ZERO.Name = "btKEY_CH3_ZERO";
            this.btKEY_CH3_ZERO.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH3_ZERO.TabIndex = 98;
            this.btKEY_CH3_ZERO.Text = "零点校准";
            this.btKEY_CH3_ZERO.UseVisualStyleBackColor = false;
            this.btKEY_CH3_ZERO.Click += new System.EventHandler(this.btKEY_CH3_ZERO_Click);
            // 
            // btKEY_CH3_QPY
            // 
            this.btKEY_CH3_QPY.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH3_QPY.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH3_QPY.Location = new System.Drawing.Point(737, 123);
            this.btKEY_CH3_QPY.Name = "btKEY_CH3_QPY";
            this.btKEY_CH3_QPY.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH3_QPY.TabIndex = 99;
            this.btKEY_CH3_QPY.Text = "去皮";
            this.btKEY_CH3_QPY.UseVisualStyleBackColor = false;
            this.btKEY_CH3_QPY.Click += new System.EventHandler(this.btKEY_CH3_QPY_Click);
            // 
            // btKEY_CH3_QPN
            // 
            this.btKEY_CH3_QPN.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH3_QPN.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH3_QPN.Location = new System.Drawing.Point(801, 123);
            this.btKEY_CH3_QPN.Name = "btKEY_CH3_QPN";
            this.btKEY_CH3_QPN.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH3_QPN.TabIndex = 100;
            this.btKEY_CH3_QPN.Text = "取消去皮";
            this.btKEY_CH3_QPN.UseVisualStyleBackColor = false;
            this.btKEY_CH3_QPN.Click += new System.EventHandler(this.btKEY_CH3_QPN_Click);
            // 
            // btKEY_CH4_ZERO
            // 
            this.btKEY_CH4_ZERO.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH4_ZERO.Enabled = false;
            this.btKEY_CH4_ZERO.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH4_ZERO.Location = new System.Drawing.Point(609, 150);
            this.btKEY_CH4_ZERO.Name = "btKEY_CH4_ZERO";
            this.btKEY_CH4_ZERO.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH4_ZERO.TabIndex = 101;
            this.btKEY_CH4_ZERO.Text = "零点校准";
            this.btKEY_CH4_ZERO.UseVisualStyleBackColor = false;
            // 
            // btKEY_CH4_QPY
            // 
            this.btKEY_CH4_QPY.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH4_QPY.Enabled = false;
            this.btKEY_CH4_QPY.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH4_QPY.Location = new System.Drawing.Point(737, 151);
            this.btKEY_CH4_QPY.Name = "btKEY_CH4_QPY";
            this.btKEY_CH4_QPY.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH4_QPY.TabIndex = 102;
            this.btKEY_CH4_QPY.Text = "去皮";
            this.btKEY_CH4_QPY.UseVisualStyleBackColor = false;
            // 
            // btKEY_CH4_QPN
            // 
            this.btKEY_CH4_QPN.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH4_QPN.Enabled = false;
            this.btKEY_CH4_QPN.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH4_QPN.Location = new System.Drawing.Point(801, 151);
            this.btKEY_CH4_QPN.Name = "btKEY_CH4_QPN";
            this.btKEY_CH4_QPN.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH4_QPN.TabIndex = 103;
            this.btKEY_CH4_QPN.Text = "取消去皮";
            this.btKEY_CH4_QPN.UseVisualStyleBackColor = false;
            // 
            // checkBox_Ch0Flag
            // 
            this.checkBox_Ch0Flag.AutoSize = true;
            this.checkBox_Ch0Flag.Enabled = false;
            this.checkBox_Ch0Flag.Location = new System.Drawing.Point(12, 46);
            this.checkBox_Ch0Flag.Name = "checkBox_Ch0Flag";
            this.checkBox_Ch0Flag.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Ch0Flag.TabIndex = 84;
            this.checkBox_Ch0Flag.Text = "通道0";
            this.checkBox_Ch0Flag.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ch1Flag
            // 
            this.checkBox_Ch1Flag.AutoSize = true;
            this.checkBox_Ch1Flag.Enabled = false;
            this.checkBox_Ch1Flag.Location = new System.Drawing.Point(12, 73);
            this.checkBox_Ch1Flag.Name = "checkBox_Ch1Flag";
            this.checkBox_Ch1Flag.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Ch1Flag.TabIndex = 104;
            this.checkBox_Ch1Flag.Text = "通道1";
            this.checkBox_Ch1Flag.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ch2Flag
            // 
            this.checkBox_Ch2Flag.AutoSize = true;
            this.checkBox_Ch2Flag.Enabled = false;
            this.checkBox_Ch2Flag.Location = new System.Drawing.Point(12, 100);
            this.checkBox_Ch2Flag.Name = "checkBox_Ch2Flag";
            this.checkBox_Ch2Flag.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Ch2Flag.TabIndex = 105;
            this.checkBox_Ch2Flag.Text = "通道2";
            this.checkBox_Ch2Flag.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ch3Flag
            // 
            this.checkBox_Ch3Flag.AutoSize = true;
            this.checkBox_Ch3Flag.Enabled = false;
            this.checkBox_Ch3Flag.Location = new System.Drawing.Point(12, 127);
            this.checkBox_Ch3Flag.Name = "checkBox_Ch3Flag";
            this.checkBox_Ch3Flag.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Ch3Flag.TabIndex = 106;
            this.checkBox_Ch3Flag.Text = "通道3";
            this.checkBox_Ch3Flag.UseVisualStyleBackColor = true;
            // 
            // checkBox_Ch4Flag
            // 
            this.checkBox_Ch4Flag.AutoSize = true;
            this.checkBox_Ch4Flag.Enabled = false;
            this.checkBox_Ch4Flag.Location = new System.Drawing.Point(12, 153);
            this.checkBox_Ch4Flag.Name = "checkBox_Ch4Flag";
            this.checkBox_Ch4Flag.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Ch4Flag.TabIndex = 107;
            this.checkBox_Ch4Flag.Text = "通道4";
            this.checkBox_Ch4Flag.UseVisualStyleBackColor = true;
            // 
            // btKEY_CH0_BD
            // 
            this.btKEY_CH0_BD.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH0_BD.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH0_BD.Location = new System.Drawing.Point(672, 41);
            this.btKEY_CH0_BD.Name = "btKEY_CH0_BD";
            this.btKEY_CH0_BD.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH0_BD.TabIndex = 114;
            this.btKEY_CH0_BD.Text = "标定";
            this.btKEY_CH0_BD.UseVisualStyleBackColor = false;
            this.btKEY_CH0_BD.Click += new System.EventHandler(this.btKEY_CH0_BD_Click);
            // 
            // btKEY_CH1_BD
            // 
            this.btKEY_CH1_BD.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH1_BD.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH1_BD.Location = new System.Drawing.Point(672, 67);
            this.btKEY_CH1_BD.Name = "btKEY_CH1_BD";
            this.btKEY_CH1_BD.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH1_BD.TabIndex = 115;
            this.btKEY_CH1_BD.Text = "标定";
            this.btKEY_CH1_BD.UseVisualStyleBackColor = false;
            this.btKEY_CH1_BD.Click += new System.EventHandler(this.btKEY_CH1_BD_Click);
            // 
            // btKEY_CH2_BD
            // 
            this.btKEY_CH2_BD.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH2_BD.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH2_BD.Location = new System.Drawing.Point(672, 94);
            this.btKEY_CH2_BD.Name = "btKEY_CH2_BD";
            this.btKEY_CH2_BD.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH2_BD.TabIndex = 116;
            this.btKEY_CH2_BD.Text = "标定";
            this.btKEY_CH2_BD.UseVisualStyleBackColor = false;
            this.btKEY_CH2_BD.Click += new System.EventHandler(this.btKEY_CH2_BD_Click);
            // 
            // btKEY_CH3_BD
            // 
            this.btKEY_CH3_BD.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH3_BD.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH3_BD.Location = new System.Drawing.Point(672, 123);
            this.btKEY_CH3_BD.Name = "btKEY_CH3_BD";
            this.btKEY_CH3_BD.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH3_BD.TabIndex = 117;
            this.btKEY_CH3_BD.Text = "标定";
            this.btKEY_CH3_BD.UseVisualStyleBackColor = false;
            this.btKEY_CH3_BD.Click += new System.EventHandler(this.btKEY_CH3_BD_Click);
            // 
            // btKEY_CH4_BD
            // 
            this.btKEY_CH4_BD.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH4_BD.Enabled = false;
            this.btKEY_CH4_BD.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH4_BD.Location = new System.Drawing.Point(672, 151);
            this.btKEY_CH4_BD.Name = "btKEY_CH4_BD";
            this.btKEY_CH4_BD.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH4_BD.TabIndex = 118;
            this.btKEY_CH4_BD.Text = "标定";
            this.btKEY_CH4_BD.UseVisualStyleBackColor = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(75, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 119;
            this.label10.Text = "零点内码";
            // 
            // textBox_AI00C
            // 
            this.textBox_AI00C.Enabled = false;
            this.textBox_AI00C.Location = new System.Drawing.Point(68, 42);
            this.textBox_AI00C.Name = "textBox_AI00C";
            this.textBox_AI00C.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI00C.TabIndex = 120;
            this.textBox_AI00C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI01C
            // 
            this.textBox_AI01C.Enabled = false;
            this.textBox_AI01C.Location = new System.Drawing.Point(68, 69);
            this.textBox_AI01C.Name = "textBox_AI01C";
            this.textBox_AI01C.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI01C.TabIndex = 121;
            this.textBox_AI01C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI02C
            // 
            this.textBox_AI02C.Enabled = false;
            this.textBox_AI02C.Location = new System.Drawing.Point(68, 96);
            this.textBox_AI02C.Name = "textBox_AI02C";
            this.textBox_AI02C.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI02C.TabIndex = 122;
            this.textBox_AI02C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03C
            // 
            this.textBox_AI03C.Enabled = false;
            this.textBox_AI03C.Location = new System.Drawing.Point(68, 124);
            this.textBox_AI03C.Name = "textBox_AI03C";
            this.textBox_AI03C.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI03C.TabIndex = 123;
            this.textBox_AI03C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04C
            // 
            this.textBox_AI04C.Enabled = false;
            this.textBox_AI04C.Location = new System.Drawing.Point(68, 151);
            this.textBox_AI04C.Name = "textBox_AI04C";
            this.textBox_AI04C.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI04C.TabIndex = 124;
            this.textBox_AI04C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(198, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 125;
            this.label11.Text = "砝码内码";
            // 
            // textBox_AI00D
            // 
            this.textBox_AI00D.Enabled = false;
            this.textBox_AI00D.Location = new System.Drawing.Point(194, 42);
            this.textBox_AI00D.Name = "textBox_AI00D";
            this.textBox_AI00D.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI00D.TabIndex = 126;
            this.textBox_AI00D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI01D
            // 
            this.textBox_AI01D.Enabled = false;
            this.textBox_AI01D.Location = new System.Drawing.Point(194, 69);
            this.textBox_AI01D.Name = "textBox_AI01D";
            this.textBox_AI01D.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI01D.TabIndex = 127;
            this.textBox_AI01D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI02D
            // 
            this.textBox_AI02D.Enabled = false;
            this.textBox_AI02D.Location = new System.Drawing.Point(194, 96);
            this.textBox_AI02D.Name = "textBox_AI02D";
            this.textBox_AI02D.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI02D.TabIndex = 128;
            this.textBox_AI02D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03D
            // 
            this.textBox_AI03D.Enabled = false;
            this.textBox_AI03D.Location = new System.Drawing.Point(194, 124);
            this.textBox_AI03D.Name = "textBox_AI03D";
            this.textBox_AI03D.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI03D.TabIndex = 129;
            this.textBox_AI03D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04D
            // 
            this.textBox_AI04D.Enabled = false;
            this.textBox_AI04D.Location = new System.Drawing.Point(194, 151);
            this.textBox_AI04D.Name = "textBox_AI04D";
            this.textBox_AI04D.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI04D.TabIndex = 130;
            this.textBox_AI04D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(273, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 131;
            this.label12.Text = "砝码重量";
            // 
            // textBox_AI00E
            // 
            this.textBox_AI00E.Enabled = false;
            this.textBox_AI00E.Location = new System.Drawing.Point(258, 42);
            this.textBox_AI00E.Name = "textBox_AI00E";
            this.textBox_AI00E.Size = new System.Drawing.Size(82, 21);
            this.textBox_AI00E.TabIndex = 132;
            this.textBox_AI00E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI01E
            // 
            this.textBox_AI01E.Enabled = false;
            this.textBox_AI01E.Location = new System.Drawing.Point(258, 69);
            this.textBox_AI01E.Name = "textBox_AI01E";
            this.textBox_AI01E.Size = new System.Drawing.Size(82, 21);
            this.textBox_AI01E.TabIndex = 133;
            this.textBox_AI01E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI02E
            // 
            this.textBox_AI02E.Enabled = false;
            this.textBox_AI02E.Location = new System.Drawing.Point(258, 96);
            this.textBox_AI02E.Name = "textBox_AI02E";
            this.textBox_AI02E.Size = new System.Drawing.Size(82, 21);
            this.textBox_AI02E.TabIndex = 134;
            this.textBox_AI02E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03E
            // 
            this.textBox_AI03E.Enabled = false;
            this.textBox_AI03E.Location = new System.Drawing.Point(258, 124);
            this.textBox_AI03E.Name = "textBox_AI03E";
            this.textBox_AI03E.Size = new System.Drawing.Size(82, 21);
            this.textBox_AI03E.TabIndex = 135;
            this.textBox_AI03E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04E
            // 
            this.textBox_AI04E.Enabled = false;
            this.textBox_AI04E.Location = new System.Drawing.Point(258, 151);
            this.textBox_AI04E.Name = "textBox_AI04E";
            this.textBox_AI04E.Size = new System.Drawing.Size(82, 21);
            this.textBox_AI04E.TabIndex = 136;
            this.textBox_AI04E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(626, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 137;
            this.label19.Text = "砝码重量";
            // 
            // textBox_FAMA
            // 
            this.textBox_FAMA.Location = new System.Drawing.Point(685, 18);
            this.textBox_FAMA.Name = "textBox_FAMA";
            this.textBox_FAMA.Size = new System.Drawing.Size(87, 21);
            this.textBox_FAMA.TabIndex = 138;
            this.textBox_FAMA.Text = "1000";
            this.textBox_FAMA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI15
            // 
            this.textBox_AI15.Enabled = false;
            this.textBox_AI15.Location = new System.Drawing.Point(344, 178);
            this.textBox_AI15.Name = "textBox_AI15";
            this.textBox_AI15.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI15.TabIndex = 141;
            this.textBox_AI15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI05AA
            // 
            this.textBox_AI05AA.Enabled = false;
            this.textBox_AI05AA.Location = new System.Drawing.Point(480, 178);
            this.textBox_AI05AA.Name = "textBox_AI05AA";
            this.textBox_AI05AA.Size = new System.Drawing.Size(87, 21);
            this.textBox_AI05AA.TabIndex = 142;
            this.textBox_AI05AA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI05B
            // 
            this.textBox_AI05B.Enabled = false;
            this.textBox_AI05B.Location = new System.Drawing.Point(131, 178);
            this.textBox_AI05B.Name = "textBox_AI05B";
            this.textBox_AI05B.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI05B.TabIndex = 143;
            this.textBox_AI05B.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btKEY_CH5_WZERO
            // 
            this.btKEY_CH5_WZERO.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH5_WZERO.Enabled = false;
            this.btKEY_CH5_WZERO.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH5_WZERO.Location = new System.Drawing.Point(609, 177);
            this.btKEY_CH5_WZERO.Name = "btKEY_CH5_WZERO";
            this.btKEY_CH5_WZERO.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH5_WZERO.TabIndex = 144;
            this.btKEY_CH5_WZERO.Text = "零点校准";
            this.btKEY_CH5_WZERO.UseVisualStyleBackColor = false;
            // 
            // btKEY_CH5_QPY
            // 
            this.btKEY_CH5_QPY.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH5_QPY.Enabled = false;
            this.btKEY_CH5_QPY.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH5_QPY.Location = new System.Drawing.Point(737, 179);
            this.btKEY_CH5_QPY.Name = "btKEY_CH5_QPY";
            this.btKEY_CH5_QPY.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH5_QPY.TabIndex = 145;
            this.btKEY_CH5_QPY.Text = "去皮";
            this.btKEY_CH5_QPY.UseVisualStyleBackColor = false;
            // 
            // btKEY_CH5_QPN
            // 
            this.btKEY_CH5_QPN.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH5_QPN.Enabled = false;
            this.btKEY_CH5_QPN.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH5_QPN.Location = new System.Drawing.Point(801, 179);
            this.btKEY_CH5_QPN.Name = "btKEY_CH5_QPN";
            this.btKEY_CH5_QPN.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH5_QPN.TabIndex = 146;
            this.btKEY_CH5_QPN.Text = "取消去皮";
            this.btKEY_CH5_QPN.UseVisualStyleBackColor = false;
            // 
            // checkBox_Ch5Flag
            // 
            this.checkBox_Ch5Flag.AutoSize = true;
            this.checkBox_Ch5Flag.Enabled = false;
            this.checkBox_Ch5Flag.Location = new System.Drawing.Point(12, 180);
            this.checkBox_Ch5Flag.Name = "checkBox_Ch5Flag";
            this.checkBox_Ch5Flag.Size = new System.Drawing.Size(54, 16);
            this.checkBox_Ch5Flag.TabIndex = 147;
            this.checkBox_Ch5Flag.Text = "通道5";
            this.checkBox_Ch5Flag.UseVisualStyleBackColor = true;
            // 
            // btKEY_CH5_BD
            // 
            this.btKEY_CH5_BD.BackColor = System.Drawing.Color.Blue;
            this.btKEY_CH5_BD.Enabled = false;
            this.btKEY_CH5_BD.ForeColor = System.Drawing.Color.White;
            this.btKEY_CH5_BD.Location = new System.Drawing.Point(672, 178);
            this.btKEY_CH5_BD.Name = "btKEY_CH5_BD";
            this.btKEY_CH5_BD.Size = new System.Drawing.Size(65, 23);
            this.btKEY_CH5_BD.TabIndex = 149;
            this.btKEY_CH5_BD.Text = "标定";
            this.btKEY_CH5_BD.UseVisualStyleBackColor = false;
            // 
            // textBox_AI05C
            // 
            this.textBox_AI05C.Enabled = false;
            this.textBox_AI05C.Location = new System.Drawing.Point(68, 178);
            this.textBox_AI05C.Name = "textBox_AI05C";
            this.textBox_AI05C.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI05C.TabIndex = 150;
            this.textBox_AI05C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI05D
            // 
            this.textBox_AI05D.Enabled = false;
            this.textBox_AI05D.Location = new System.Drawing.Point(194, 178);
            this.textBox_AI05D.Name = "textBox_AI05D";
            this.textBox_AI05D.Size = new System.Drawing.Size(60, 21);
            this.textBox_AI05D.TabIndex = 151;
            this.textBox_AI05D.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI05E
            // 
            this.textBox_AI05E.Enabled = false;
            this.textBox_AI05E.Location = new System.Drawing.Point(258, 178);
            this.textBox_AI05E.Name = "textBox_AI05E";
            this.textBox_AI05E.Size = new System.Drawing.Size(82, 21);
            this.textBox_AI05E.TabIndex = 152;
            this.textBox_AI05E.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI00H
            // 
            this.textBox_AI00H.Enabled = false;
            this.textBox_AI00H.Location = new System.Drawing.Point(412, 42);
            this.textBox_AI00H.Name = "textBox_AI00H";
            this.textBox_AI00H.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI00H.TabIndex = 160;
            this.textBox_AI00H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(419, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 161;
            this.label20.Text = "校正内码";
            // 
            // textBox_AI01H
            // 
            this.textBox_AI01H.Enabled = false;
            this.textBox_AI01H.Location = new System.Drawing.Point(412, 70);
            this.textBox_AI01H.Name = "textBox_AI01H";
            this.textBox_AI01H.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI01H.TabIndex = 162;
            this.textBox_AI01H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI02H
            // 
            this.textBox_AI02H.Enabled = false;
            this.textBox_AI02H.Location = new System.Drawing.Point(412, 97);
            this.textBox_AI02H.Name = "textBox_AI02H";
            this.textBox_AI02H.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI02H.TabIndex = 163;
            this.textBox_AI02H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI03H
            // 
            this.textBox_AI03H.Enabled = false;
            this.textBox_AI03H.Location = new System.Drawing.Point(412, 125);
            this.textBox_AI03H.Name = "textBox_AI03H";
            this.textBox_AI03H.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI03H.TabIndex = 164;
            this.textBox_AI03H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI04H
            // 
            this.textBox_AI04H.Enabled = false;
            this.textBox_AI04H.Location = new System.Drawing.Point(412, 152);
            this.textBox_AI04H.Name = "textBox_AI04H";
            this.textBox_AI04H.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI04H.TabIndex = 165;
            this.textBox_AI04H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AI05H
            // 
            this.textBox_AI05H.Enabled = false;
            this.textBox_AI05H.Location = new System.Drawing.Point(412, 178);
            this.textBox_AI05H.Name = "textBox_AI05H";
            this.textBox_AI05H.Size = new System.Drawing.Size(64, 21);
            this.textBox_AI05H.TabIndex = 166;
            this.textBox_AI05H.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(566, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 12);
            this.label9.TabIndex = 167;
            this.label9.Text = "小数点";
            // 
            // textBox_CH00Point
            // 
            this.textBox_CH00Point.Enabled = false;
            this.textBox_CH00Point.Location = new System.Drawing.Point(570, 42);
            this.textBox_CH00Point.Name = "textBox_CH00Point";
            this.textBox_CH00Point.Size = new System.Drawing.Size(32, 21);
            this.textBox_CH00Point.TabIndex = 168;
            this.textBox_CH00Point.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_CH01Point
            // 
            this.textBox_CH01Point.Enabled = false;
            this.textBox_CH01Point.Location = new System.Drawing.Point(570, 69);
            this.textBox_CH01Point.Name = "textBox_CH01Point";
            this.textBox_CH01Point.Size = new System.Drawing.Size(32, 21);
            this.textBox_CH01Point.TabIndex = 169;
            this.textBox_CH01Point.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_CH02Point
            // 
            this.textBox_CH02Point.Enabled = false;
            this.textBox_CH02Point.Location = new System.Drawing.Point(570, 96);
            this.textBox_CH02Point.Name = "textBox_CH02Point";
            this.textBox_CH02Point.Size = new System.Drawing.Size(32, 21);
            this.textBox_CH02Point.TabIndex = 170;
            this.textBox_CH02Point.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_CH03Point
            // 
            this.textBox_CH03Point.Enabled = false;
            this.textBox_CH03Point.Location = new System.Drawing.Point(570, 124);
            this.textBox_CH03Point.Name = "textBox_CH03Point";
            this.textBox_CH03Point.Size = new System.Drawing.Size(32, 21);
            this.textBox_CH03Point.TabIndex = 171;
            this.textBox_CH03Point.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_CH04Point
            // 
            this.textBox_CH04Point.Enabled = false;
            this.textBox_CH04Point.Location = new System.Drawing.Point(570, 152);
            this.textBox_CH04Point.Name = "textBox_CH04Point";
            this.textBox_CH04Point.Size = new System.Drawing.Size(32, 21);
            this.textBox_CH04Point.TabIndex = 172;
            this.textBox_CH04Point.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_CH05Point
            // 
            this.textBox_CH05Point.Enabled = false;
            this.textBox_CH05Point.Location = new System.Drawing.Point(570, 179);
            this.textBox_CH05Point.Name = "textBox_CH05Point";
            this.textBox_CH05Point.Size = new System.Drawing.Size(32, 21);
            this.textBox_CH05Point.TabIndex = 173;
            this.textBox_CH05Point.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.textBox_CH05Point);
            this.groupBox1.Controls.Add(this.textBox_CH04Point);
            this.groupBox1.Controls.Add(this.textBox_CH03Point);
            this.groupBox1.Controls.Add(this.textBox_CH02Point);
            this.groupBox1.Controls.Add(this.textBox_CH01Point);
            this.groupBox1.Controls.Add(this.textBox_CH00Point);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBox_AI05H);
            this.groupBox1.Controls.Add(this.textBox_AI04H);
            this.groupBox1.Controls.Add(this.textBox_AI03H);
            this.groupBox1.Controls.Add(this.textBox_AI02H);
            this.groupBox1.Controls.Add(this.textBox_AI01H);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.textBox_AI00H);
            this.groupBox1.Controls.Add(this.textBox_AI05E);
            this.groupBox1.Controls.Add(this.textBox_AI05D);
            this.groupBox1.Controls.Add(this.textBox_AI05C);
            this.groupBox1.Controls.Add(this.btKEY_CH5_BD);
            this.groupBox1.Controls.Add(this.checkBox_Ch5Flag);
            this.groupBox1.Controls.Add(this.btKEY_CH5_QPN);
            this.groupBox1.Controls.Add(this.btKEY_CH5_QPY);
            this.groupBox1.Controls.Add(this.btKEY_CH5_WZERO);
            this.groupBox1.Controls.Add(this.textBox_AI05B);
            this.groupBox1.Controls.Add(this.textBox_AI05AA);
            this.groupBox1.Controls.Add(this.textBox_AI15);
            this.groupBox1.Controls.Add(this.textBox_FAMA);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.textBox_AI04E);
            this.groupBox1.Controls.Add(this.textBox_AI03E);
            this.groupBox1.Controls.Add(this.textBox_AI02E);
            this.groupBox1.Controls.Add(this.textBox_AI01E);
            this.groupBox1.Controls.Add(this.textBox_AI00E);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox_AI04D);
            this.groupBox1.Controls.Add(this.textBox_AI03D);
            this.groupBox1.Controls.Add(this.textBox_AI02D);
            this.groupBox1.Controls.Add(this.textBox_AI01D);
            this.groupBox1.Controls.Add(this.textBox_AI00D);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBox_AI04C);
            this.groupBox1.Controls.Add(this.textBox_AI03C);
            this.groupBox1.Controls.Add(this.textBox_AI02C);
            this.groupBox1.Controls.Add(this.textBox_AI01C);
            this.groupBox1.Controls.Add(this.textBox_AI00C);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btKEY_CH4_BD);
            this.groupBox1.Controls.Add(this.btKEY_CH3_BD);
            this.groupBox1.Controls.Add(this.btKEY_CH2_BD);
            this.groupBox1.Controls.Add(this.btKEY_CH1_BD);
            this.groupBox1.Controls.Add(this.btKEY_CH0_BD);
            this.groupBox1.Controls.Add(this.checkBox_Ch4Flag);
            this.groupBox1.Controls.Add(this.checkBox_Ch3Flag);
            this.groupBox1.Controls.Add(this.checkBox_Ch2Flag);
            this.groupBox1.Controls.Add(this.checkBox_Ch1Flag);
            this.groupBox1.Controls.Add(this.checkBox_Ch0Flag);
            this.groupBox1.Controls.Add(this.btKEY_CH4_QPN);
            this.groupBox1.Controls.Add(this.btKEY_CH4_QPY);
            this.groupBox1.Controls.Add(this.btKEY_CH4_ZERO);
            this.groupBox1.Controls.Add(this.btKEY_CH3_QPN);
            this.groupBox1.Controls.Add(this.btKEY_CH3_QPY);
            this.groupBox1.Controls.Add(this.btKEY_CH3_ZERO);
            this.groupBox1.Controls.Add(this.btKEY_CH2_QPN);
            this.groupBox1.Controls.Add(this.btKEY_CH2_QPY);
            this.groupBox1.Controls.Add(this.btKEY_CH2_ZERO);
            this.groupBox1.Controls.Add(this.btKEY_CH1_QPN);
            this.groupBox1.Controls.Add(this.btKEY_CH1_QPY);
            this.groupBox1.Controls.Add(this.btKEY_CH1_ZERO);
            this.groupBox1.Controls.Add(this.textBox_AI04B);
            this.groupBox1.Controls.Add(this.textBox_AI03B);
            this.groupBox1.Controls.Add(this.textBox_AI02B);
            this.groupBox1.Controls.Add(this.textBox_AI01B);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox_AI00B);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.btKEY_CH0_QPN);
            this.groupBox1.Controls.Add(this.btKEY_CH0_QPY);
            this.groupBox1.Controls.Add(this.btKEY_CH0_ZERO);
            this.groupBox1.Controls.Add(this.textBox_AI04A);
            this.groupBox1.Controls.Add(this.textBox_AI00);
            this.groupBox1.Controls.Add(this.textBox_AI04);
            this.groupBox1.Controls.Add(this.textBox_AI00A);
            this.groupBox1.Controls.Add(this.textBox_AI03A);
            this.groupBox1.Controls.Add(this.textBox_AI01);
            this.groupBox1.Controls.Add(this.textBox_AI03);
            this.groupBox1.Controls.Add(this.textBox_AI01A);
            this.groupBox1.Controls.Add(this.textBox_AI02A);
            this.groupBox1.Controls.Add(this.textBox_AI02);
            this.groupBox1.Location = new System.Drawing.Point(12, 342);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(884, 226);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "称重信息配置";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(27, 206);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(653, 12);
            this.label32.TabIndex = 186;
            this.label32.Text = "注：砝码重量输入最大有效值1000000000，且小数部分也会占用有效位。如输入2位小数时，输入最大有效值为10000000.00";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Enabled = false;
            this.label29.Location = new System.Drawing.Point(777, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 12);
            this.label29.TabIndex = 185;
            this.label29.Text = "默认单位：克";
            // 
            // Form_MT2A_AW4G
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(934, 572);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_SETUI);
            this.Controls.Add(this.groupBox_cfgETH);
            this.Name = "Form_MT2A_AW4G";
            this.Text = "Form_MT2_AE8";
            this.Load += new System.EventHandler(this.Form_MT2A_AW4G_Load);
            this.groupBox_cfgETH.ResumeLayout(false);
            this.gpBox_EthSet.ResumeLayout(false);
            this.gpBox_EthSet.PerformLayout();
            this.groupBox_SETUI.ResumeLayout(false);
            this.groupBox_CfgPara.ResumeLayout(false);
            this.groupBox_CfgPara.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox_mBD0.ResumeLayout(false);
            this.groupBox_mBD0.PerformLayout();
            this.groupBox_mBDF.ResumeLayout(false);
            this.groupBox_mBDF.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion

        private void Form_MT2A_AW4G_Load(object sender, EventArgs e)
        {

        }

        private GroupBox groupBox_cfgETH;
        private GroupBox gpBox_EthSet;
        private TextBox tb_ScanTimer1;
        private Label label71;
        /// <summary>
        /// Unit address for new frames. It is read at construction and at each connect, so editing
        /// it while connected has no effect until the next connect.
        /// </summary>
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
        /// <summary>
        /// Target address, parsed together with tp_port1 only when the start button is pressed.
        /// </summary>
        private TextBox tp_IP1;
        private Label label50;
        private GroupBox groupBox_SETUI;
        private GroupBox groupBox5;
        private TextBox textBox_Version;
        private Label label6;
        private GroupBox groupBox7;
        private Label label5;
        private Button button_setBUSERR;
        private TextBox textBox_BusErrTime;
        private Label label45;
        private CheckBox checkBox_BusErrHold;
        private CheckBox checkBox_BusErrRst;
        private GroupBox groupBox4;
        private Button button_setBUADP;
        private ComboBox setUartStopNumCb;
        private Label label57;
        private ComboBox setUartCheckNumCb;
        private Label label58;
        /// <summary>
        /// Items run from 1200 to 115200. getBuad_Select picks the index from the code read back,
        /// and the write buttons send the selected text through getBuad_Type.
        /// </summary>
        private ComboBox ComoBox_setUartBaud;
        private Label label59;
        private GroupBox groupBox3;
        private Button button2;
        private Button button1;
        private Button button_setIPP;
        private TextBox textBox_SUBIP;
        private Label label3;
        private TextBox textBox_IP;
        private Label label2;
        private TextBox textBox_GATEIP;
        private Label label1;
        private Button button_SetDeviceId;
        /// <summary>
        /// Its colour and Enabled state show the link state. Blue and enabled means idle. Grey and
        /// disabled means waiting for the first reply, which the watchdog times. Red and enabled
        /// means the link is up, and a press disconnects.
        /// </summary>
        private Button bt_startTCP1;
        private GroupBox groupBox2;
        private GroupBox groupBox_mBD0;
        private Label label21;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label18;
        private Button btKEY_CH0_MH;
        private Button btKEY_CH1_MH;
        private Button btKEY_CH2_MH;
        private Button btKEY_CH3_MH;
        private Button btKEY_CH4_MH;
        private Button btKEY_CH5_MH;
        private GroupBox groupBox_mBDF;
        private Label label22;
        private Button button_MF_00;
        private Label label23;
        private Button button_MF_01;
        private Label label24;
        private Button button_MF_05;
        private Label label25;
        private Button button_MF_02;
        private Label label26;
        private Button button_MF_04;
        private Label label28;
        private Button button_MF_03;
        private TextBox textBox_AI02;
        private TextBox textBox_AI02A;
        private TextBox textBox_AI01A;
        private TextBox textBox_AI03;
        private TextBox textBox_AI01;
        private TextBox textBox_AI03A;
        private TextBox textBox_AI00A;
        private TextBox textBox_AI04;
        private TextBox textBox_AI00;
        private TextBox textBox_AI04A;
        private Button btKEY_CH0_ZERO;
        private Button btKEY_CH0_QPY;
        private Button btKEY_CH0_QPN;
        private Label label13;
        private Label label7;
        private TextBox textBox_AI00B;
        private Label label8;
        private TextBox textBox_AI01B;
        private TextBox textBox_AI02B;
        private TextBox textBox_AI03B;
        private TextBox textBox_AI04B;
        private Button btKEY_CH1_ZERO;
        private Button btKEY_CH1_QPY;
        private Button btKEY_CH1_QPN;
        private Button btKEY_CH2_ZERO;
        private Button btKEY_CH2_QPY;
        private Button btKEY_CH2_QPN;
        private Button btKEY_CH3_ZERO;
        private Button btKEY_CH3_QPY;
        private Button btKEY_CH3_QPN;
        private Button btKEY_CH4_ZERO;
        private Button btKEY_CH4_QPY;
        private Button btKEY_CH4_QPN;
        private CheckBox checkBox_Ch0Flag;
        private CheckBox checkBox_Ch1Flag;
        private CheckBox checkBox_Ch2Flag;
        private CheckBox checkBox_Ch3Flag;
        private CheckBox checkBox_Ch4Flag;
        private Button btKEY_CH0_BD;
        private Button btKEY_CH1_BD;
        private Button btKEY_CH2_BD;
        private Button btKEY_CH3_BD;
        private Button btKEY_CH4_BD;
        private Label label10;
        private TextBox textBox_AI00C;
        private TextBox textBox_AI01C;
        private TextBox textBox_AI02C;
        private TextBox textBox_AI03C;
        private TextBox textBox_AI04C;
        private Label label11;
        private TextBox textBox_AI00D;
        private TextBox textBox_AI01D;
        private TextBox textBox_AI02D;
        private TextBox textBox_AI03D;
        private TextBox textBox_AI04D;
        private Label label12;
        private TextBox textBox_AI00E;
        private TextBox textBox_AI01E;
        private TextBox textBox_AI02E;
        private TextBox textBox_AI03E;
        private TextBox textBox_AI04E;
        private Label label19;
        /// <summary>
        /// Weight text for the calibrate buttons, read only when one of them is pressed.
        /// </summary>
        private TextBox textBox_FAMA;
        private TextBox textBox_AI15;
        private TextBox textBox_AI05AA;
        private TextBox textBox_AI05B;
        private Button btKEY_CH5_WZERO;
        private Button btKEY_CH5_QPY;
        private Button btKEY_CH5_QPN;
        private CheckBox checkBox_Ch5Flag;
        private Button btKEY_CH5_BD;
        private TextBox textBox_AI05C;
        private TextBox textBox_AI05D;
        private TextBox textBox_AI05E;
        private TextBox textBox_AI00H;
        private Label label20;
        private TextBox textBox_AI01H;
        private TextBox textBox_AI02H;
        private TextBox textBox_AI03H;
        private TextBox textBox_AI04H;
        private TextBox textBox_AI05H;
        private Label label9;
        private TextBox textBox_CH00Point;
        private TextBox textBox_CH01Point;
        private TextBox textBox_CH02Point;
        private TextBox textBox_CH03Point;
        private TextBox textBox_CH04Point;
        private TextBox textBox_CH05Point;
        private GroupBox groupBox1;
        private Button button_Help;
        private Button button_setADDR;
        private TextBox textBox_Addr;
        private Label label4;
        private GroupBox groupBox_CfgPara;
        private Label label27;
        /// <summary>
        /// Items are the speed values themselves, in the order getLB_Value maps them to indexes.
        /// </summary>
        private ComboBox cmBox_Speed;
        private Label label30;
        private Label label31;
        private Button btKEY_WritePara;
        private Button btKEY_readPara;
        private Label label29;
        private Label label32;
        /// <summary>
        /// Items run from 6 down to 1, so the selected index is 6 minus the channel count.
        /// </summary>
        private ComboBox comboBox_ChNum;
        /// <summary>
        /// Items run from 4 to 16, so the index is the depth minus 4.
        /// </summary>
        private ComboBox mBox_Deep;
        private Button btKEY_Factory;
	}
}
