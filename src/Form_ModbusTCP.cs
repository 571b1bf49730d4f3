/*
 * Shows the devices reported by the main form and lets the user read and drive their I/O channels
 * over MODBUS. Data arrives only through ParentForm_ParentDataUpdated, which Form_ModbusTCP_Load
 * subscribes on the open form named "mForm". Command codes there parse scan text into
 * sBM_DeviceMsg, size the buffers in mModbusReqReg, or unpack register replies into those buffers.
 * userDisplayForm_UI then redraws the screen, building channel grids with the make*_UIGroupBox
 * methods and painting buffer values into them. Coil clicks and Enter in output boxes raise
 * FormModbusTCP_EventCallback, and the link button raises FormModbus_Link_EventCallback and sets
 * MODBUS_LINK_FLAG, which changes how command 200 is read; commands 102 or 103 must size the
 * buffers before any reply or paint request uses them.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public partial class Form_ModbusTCP : Form
    {
        /// <summary>
        /// One device as parsed from a comma-separated scan entry by getDevicePara_FromMsg; the
        /// text fields are stored as received, and the four counts come from vType through
        /// getModeID_SetIO_Num or, for slot 0, from commands 102 and 103.
        /// </summary>
        private struct _BM_DeviceMsg
        {
            public string vNum;
            public string vType;
            public string vSerNum;
            public string vVer;
            public string vDate;
            public string vSlave; //从机地址 1～32
            public string vIP;
            public string vGate;
            public string vSubIP;
            public string vMAC;
            /// <summary>
            /// Channel counts that drive the layout chosen in userDisplayForm_UI; a count below 1
            /// means that kind of channel is absent and its panel is cleared or reused.
            /// </summary>
            public int vDI;
            public int vDO;
            public int vAI;
            public int vAO;
        }

        /// <summary>
        /// Channel counts of the device under test; they are the loop bounds in Coil_UI_set,
        /// Dsic_UI_set, Holdbuf_UI_set and Inputbuf_UI_set, so they must not exceed the matching
        /// buffer lengths or control arrays.
        /// </summary>
        private struct _DeviceTypeReg
        {
            public int coilNum;
            public int discNum;
            public int inputRegNum;
            public int holdingRegNum;
            public byte addr;
        }

        /// <summary>
        /// Latest values read from the device; commands 102 and 103 reallocate every array to the
        /// configured count, and the reply decoding clamps its writes to these lengths.
        /// </summary>
        private struct _ModbusReqReg
        {
            public byte step;
            public int cntTime;
            public int overTime;
            public ushort count;
            /// <summary>
            /// One byte per coil, 0 or 1 after the reply bits are unpacked.
            /// </summary>
            public byte[] coilBuf;
            /// <summary>
            /// One byte per discrete input, 0 or 1, filled the same way as coilBuf.
            /// </summary>
            public byte[] dsicBuf;
            /// <summary>
            /// Signed 16-bit values assembled high byte first from two reply bytes each.
            /// </summary>
            public short[] inputBuf;
            public short[] holdingBuf;
        }

        /// <summary>
        /// Held in a struct field, so the arrays are replaced in place through this field; they
        /// stay null until command 102 or 103 assigns them.
        /// </summary>
        private _ModbusReqReg mModbusReqReg = new _ModbusReqReg();
        private _DeviceTypeReg mDeviceTypeReg = new _DeviceTypeReg();
        /// <summary>
        /// Slot 0 is the host or configured device; each later slot matches the position of its
        /// entry in the scan text, up to C_MAX_DEVNUM entries.
        /// </summary>
        private _BM_DeviceMsg[] sBM_DeviceMsg = new _BM_DeviceMsg[C_MAX_DEVNUM];

        /// <summary>
        /// Raised with the channel index as cmd, a two-byte value in bufMsg and "Coil" or "Hold" as
        /// result; it is invoked without a null check, so a subscriber must be attached before the
        /// user clicks.
        /// </summary>
        public event FormModbusTCP_EventHandler FormModbusTCP_EventCallback;
        public delegate void FormModbusTCP_EventHandler(int cmd, byte[] bufMsg, string result, string msg);

        /// <summary>
        /// Raised with cmd 1 and the IP, port and module address strings, or with cmd 2 and a null
        /// array.
        /// </summary>
        public event FormModbus_Link_EventHandler FormModbus_Link_EventCallback;
        public delegate void FormModbus_Link_EventHandler(int cmd, string[] msg);

        /// <summary>
        /// C_SCAN_NUM and C_TEST_NUM are the two values kept in sNowMainSubUI to tell whether the
        /// scan grid or the I/O test panel is showing.
        /// </summary>
        private const int C_SCAN_NUM = 101;
        private const int C_TEST_NUM = 100;
        private const int C_NULL_NUM = 255;//无消息ID
        /// <summary>
        /// Capacity of sBM_DeviceMsg; the scan handlers drop a whole message that has more entries
        /// than they allow.
        /// </summary>
        private const int C_MAX_DEVNUM = 17;
        /// <summary>
        /// C_COMDEV and C_ETHDEV are the values of sNowMainUI; they decide whether the Ethernet
        /// fields are shown and which model prefix the grid writes.
        /// </summary>
        private const int C_COMDEV = 1000;
        private const int C_ETHDEV = 2000;

        /// <summary>
        /// 0 until MODBUS_link_button_Click sets it to 1; while 0, user writes are refused with a
        /// message and command 200 is treated as scan text.
        /// </summary>
        private int MODBUS_LINK_FLAG = 0; //modbus 连接标志

        private int sNowMainUI = 0;
        private int sNowMainSubUI = 0;
        /// <summary>
        /// Row index for the next grid insert; it is reset to 0 whenever the grid is cleared, so it
        /// should equal the row count.
        /// </summary>
        private int sDeviceScanNum = 0;

        /// <summary>
        /// One flag per output box; it is set on mouse down so that Holdbuf_UI_set does not
        /// overwrite what the user is typing, and it is cleared on Enter.
        /// </summary>
        private bool[] HoldWrite_flag = new bool[32];

        /// <summary>
        /// Coil buttons by channel index, created by makeDo_UIGroupBox or initAllButton; more than
        /// 120 channels would index past the end.
        /// </summary>
        private Button[] btnCTG = new Button[120];
        /// <summary>
        /// Discrete input indicator buttons by channel index, with the same 120-slot limit as
        /// btnCTG.
        /// </summary>
        private Button[] btnTHG = new Button[120];
        /// <summary>
        /// Output boxes and labels, 32 slots indexed by channel number, so at most 32 output
        /// channels can be laid out.
        /// </summary>
        private TextBox[] txtBoxAo = new TextBox[32];
        private Label[] labelAo = new Label[32];
        /// <summary>
        /// Input boxes and labels, also 32 slots indexed by channel number.
        /// </summary>
        private TextBox[] txtBoxAi = new TextBox[32];
        private Label[] labelAi = new Label[32];


        /// <summary>
        /// Sets every text field of each slot to null; the count fields keep their default of zero.
        /// </summary>
        public Form_ModbusTCP()
        {
            InitializeComponent();
            for (int i = 0; i < C_MAX_DEVNUM; i++)
            {
                sBM_DeviceMsg[i].vNum = null;
                sBM_DeviceMsg[i].vType = null;
                sBM_DeviceMsg[i].vSerNum = null;
                sBM_DeviceMsg[i].vVer = null;
                sBM_DeviceMsg[i].vDate = null;
                sBM_DeviceMsg[i].vSlave = null;
                
                sBM_DeviceMsg[i].vIP = null;
                sBM_DeviceMsg[i].vGate = null;
                sBM_DeviceMsg[i].vSubIP = null;
                sBM_DeviceMsg[i].vMAC = null;
            }

        }

        /// <summary>
        /// The cmd argument is not read; the device array keeps its default values.
        /// </summary>
        public Form_ModbusTCP(string cmd)
        {
            InitializeComponent();
        }


        /// <summary>
        /// Single redraw entry point chosen by mode: '0' adds a grid row for slot num, '1' fills
        /// the header boxes, '2' and 'N' lay out the channel panels, 'C' clears the grid, 'Q' 'D'
        /// 'H' 'I' paint buffers, and 'L' marks the link button. Most modes marshal through Invoke;
        /// '2' and 'N' create and remove controls directly without it.
        /// </summary>
        private void userDisplayForm_UI(int num, char mode, string des)
        {
            switch (mode)
            {
                // Invoke waits until the UI thread has added the row, so sDeviceScanNum is already
                // advanced before the caller parses the next entry.
                case '0'://display 扫描到的设备信息   ------dataGridView_modbusParm
                    dataGridView_modbusParm.Invoke((MethodInvoker)delegate
                    {
                        dataGridView_mbParmInsertRowRe(sBM_DeviceMsg[num]);
                    });
                    break;
                case '1':
                    groupBox01.Invoke((MethodInvoker)delegate
                    {
                        textBox_deviceName.Text = sBM_DeviceMsg[num].vSerNum;
                        textBox_deviceVer.Text = sBM_DeviceMsg[num].vVer;
                        textBox_deviceDate.Text = sBM_DeviceMsg[num].vDate;

                        // Ethernet fields are written only in Ethernet mode and only for non-null
                        // values, so a short scan entry leaves the previous text in place.
                        if (sNowMainUI == C_ETHDEV)
                        {
                            if(sBM_DeviceMsg[num].vIP != null)
                            textBox_MyIP.Text = sBM_DeviceMsg[num].vIP;
                            if(sBM_DeviceMsg[num].vGate != null)
                            textBox_MyGate.Text = sBM_DeviceMsg[num].vGate;
                            if (sBM_DeviceMsg[num].vSubIP != null)
                                textBox_MySubnet.Text = sBM_DeviceMsg[num].vSubIP;
                            if (sBM_DeviceMsg[num].vMAC != null)
                                textBox_MAC.Text = sBM_DeviceMsg[num].vMAC;
                        }

                    });
                    break;
                case '2':
                    // Four panels are filled top to bottom in the order DO, DI, AO, AI, skipping
                    // absent kinds, and the unused lower panels are cleared; only slot 0 is read.
                    // Example: DI=5, DO=5 with no analog channels puts Q_0..Q_4 in
                    // groupBox_MDoutput, I_0..I_4 in groupBox_MDinput, and clears IO03 and IO04.
                    if ((sBM_DeviceMsg[0].vDI < 1) && (sBM_DeviceMsg[0].vDO < 1))
                    {
                        ClearGroupBoxControls(groupBox_IO03);
                        ClearGroupBoxControls(groupBox_IO04);

                        // With no digital channels the analog kinds move up, so groupBox_MDoutput
                        // may hold AO or AI boxes.
                        if((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_MDoutput);
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_MDinput);
                        }
                        else if ((sBM_DeviceMsg[0].vAI < 1) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_MDoutput);
                            ClearGroupBoxControls(groupBox_MDinput);
                        }
                        else if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO < 1))
                        {
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_MDoutput);
                            ClearGroupBoxControls(groupBox_MDinput);
                        }
                        else
                        {
                            ClearGroupBoxControls(groupBox_MDoutput);
                            ClearGroupBoxControls(groupBox_MDinput);
                        }
                    }
                    else if ((sBM_DeviceMsg[0].vDI > 0) && (sBM_DeviceMsg[0].vDO < 1))
                    {
                        makeDi_UIGroupBox(sBM_DeviceMsg[0].vDI, groupBox_MDoutput);
                        if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_MDinput);
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else if ((sBM_DeviceMsg[0].vAI < 1) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_MDinput);
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO < 1))
                        {
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_MDinput);
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else
                        {
                            ClearGroupBoxControls(groupBox_MDinput);
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                    }
                    else if ((sBM_DeviceMsg[0].vDI < 1) && (sBM_DeviceMsg[0].vDO > 0))
                    {
                        makeDo_UIGroupBox(sBM_DeviceMsg[0].vDO, groupBox_MDoutput);
                        if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_MDinput);
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else if ((sBM_DeviceMsg[0].vAI < 1) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_MDinput);
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO < 1))
                        {
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_MDinput);
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else
                        {
                            ClearGroupBoxControls(groupBox_MDinput);
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                    }
                    else//D0 & DI
                    {
                        makeDo_UIGroupBox(sBM_DeviceMsg[0].vDO, groupBox_MDoutput);
                        makeDi_UIGroupBox(sBM_DeviceMsg[0].vDI, groupBox_MDinput);
                        if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_IO03);
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_IO04);
                        }
                        else if ((sBM_DeviceMsg[0].vAI < 1) && (sBM_DeviceMsg[0].vAO > 0))
                        {
                            makeAo_UIGroupBox(sBM_DeviceMsg[0].vAO, groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);

                        }
                        else if ((sBM_DeviceMsg[0].vAI > 0) && (sBM_DeviceMsg[0].vAO < 1))
                        {
                            makeAi_UIGroupBox(sBM_DeviceMsg[0].vAI, groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }
                        else
                        {
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);
                        }

                    }
                    break;
                // Same layout rules as mode '2', but it reads slot num, which is the grid row that
                // was clicked.
                case 'N':
                        if ((sBM_DeviceMsg[num].vDI < 1) && (sBM_DeviceMsg[num].vDO < 1))
                        {
                            ClearGroupBoxControls(groupBox_IO03);
                            ClearGroupBoxControls(groupBox_IO04);

                            if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_MDoutput);
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_MDinput);
                            }
                            else if ((sBM_DeviceMsg[num].vAI < 1) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_MDoutput);
                                ClearGroupBoxControls(groupBox_MDinput);
                            }
                            else if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO < 1))
                            {
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_MDoutput);
                                ClearGroupBoxControls(groupBox_MDinput);
                            }
                            else
                            {
                                ClearGroupBoxControls(groupBox_MDoutput);
                                ClearGroupBoxControls(groupBox_MDinput);
                            }
                        }
                        else if ((sBM_DeviceMsg[num].vDI > 0) && (sBM_DeviceMsg[num].vDO < 1))
                        {
                            makeDi_UIGroupBox(sBM_DeviceMsg[num].vDI, groupBox_MDoutput);
                            if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_MDinput);
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else if ((sBM_DeviceMsg[num].vAI < 1) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_MDinput);
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO < 1))
                            {
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_MDinput);
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else
                            {
                                ClearGroupBoxControls(groupBox_MDinput);
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                        }
                        else if ((sBM_DeviceMsg[num].vDI < 1) && (sBM_DeviceMsg[num].vDO > 0))
                        {
                            makeDo_UIGroupBox(sBM_DeviceMsg[num].vDO, groupBox_MDoutput);
                            if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_MDinput);
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else if ((sBM_DeviceMsg[num].vAI < 1) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_MDinput);
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO < 1))
                            {
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_MDinput);
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else
                            {
                                ClearGroupBoxControls(groupBox_MDinput);
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                        }
                        else//D0 & DI
                        {
                            makeDo_UIGroupBox(sBM_DeviceMsg[num].vDO, groupBox_MDoutput);
                            makeDi_UIGroupBox(sBM_DeviceMsg[num].vDI, groupBox_MDinput);
                            if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_IO03);
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_IO04);
                            }
                            else if ((sBM_DeviceMsg[num].vAI < 1) && (sBM_DeviceMsg[num].vAO > 0))
                            {
                                makeAo_UIGroupBox(sBM_DeviceMsg[num].vAO, groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else if ((sBM_DeviceMsg[num].vAI > 0) && (sBM_DeviceMsg[num].vAO < 1))
                            {
                                makeAi_UIGroupBox(sBM_DeviceMsg[num].vAI, groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                            else
                            {
                                ClearGroupBoxControls(groupBox_IO03);
                                ClearGroupBoxControls(groupBox_IO04);
                            }
                        }
                        break;
                case '3':
                    break;
                case '4':
                    break;
                // Rows are cleared on the UI thread; callers reset sDeviceScanNum themselves right
                // after.
                case 'C':
                    dataGridView_modbusParm.Invoke((MethodInvoker)delegate
                    {
                        dataGridView_modbusParm.Rows.Clear();
                    });
                    break;

                // Painting reads mDeviceTypeReg counts and mModbusReqReg buffers, so both must
                // already be sized for the current layout.
                case 'Q':
                    groupBox_MDoutput.Invoke((MethodInvoker)delegate
                    {
                        Coil_UI_set();
                    });
                    break;
                case 'D':
                    groupBox_MDinput.Invoke((MethodInvoker)delegate
                    {
                        Dsic_UI_set();
                    });
                    break;
                case 'H':
                    groupBox_MDoutput.Invoke((MethodInvoker)delegate
                    {
                        Holdbuf_UI_set();
                    });
                    break;
                case 'I':
                    groupBox_MDinput.Invoke((MethodInvoker)delegate
                    {
                        Inputbuf_UI_set();
                    });
                    break;
                // Every reply received while linked turns the button red.
                case 'L'://link modbus over
                    groupBox02.Invoke((MethodInvoker)delegate
                    {
                        MODBUS_link_button.BackColor = Color.Red;
                    });
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Finds the main form by its name in Application.OpenForms; if no form with that name is
        /// open, nothing subscribes and no data ever arrives. The cell click handler is attached
        /// here, so each Load adds one more handler.
        /// </summary>
        private void Form_ModbusTCP_Load(object sender, EventArgs e)
        {
            ModbusMainForm myformPointer = Application.OpenForms["mForm"] as ModbusMainForm;
            if (myformPointer != null)
            { 
                // 主窗体连接事件 ...
                myformPointer.ParentDataUpdated += ParentForm_ParentDataUpdated;

            }

            panel_ModbusTest.Visible = false;
            panel_ScanDevice.Visible = true;

            dataGridView_modbusParm.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellClick);
        }



        /// <summary>
        /// The header row reports index -1 and is ignored. A click switches to the test panel, and
        /// only rows 0 to 15 are laid out, which keeps the index inside sBM_DeviceMsg.
        /// </summary>
        void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)//process click row is not files record...
            {
                return;
            }
            DataGridViewRow row = dataGridView_modbusParm.Rows[e.RowIndex];

            MessageBox.Show(string.Format("你点击了第 {0} 行数据", e.RowIndex+1));

            sNowMainSubUI = C_TEST_NUM;
            panel_ModbusTest.Visible = true;
            panel_ScanDevice.Visible = false;

            //make it different UI
            if(e.RowIndex < 16)
            userDisplayForm_UI(e.RowIndex, 'N', null);
        }

        /// <summary>
        /// Dispatches main form commands: 100 and 101 switch panels, 102 and 103 set channel counts
        /// for serial or Ethernet mode, 104 and 204 parse scan text, 200 parses either scan text or
        /// a register reply, and 300 takes data that is already unpacked; all other codes are
        /// ignored.
        /// </summary>
        private void ParentForm_ParentDataUpdated(FormMsgAPI data)
        {
            string[] strLine;
            byte[] modbuf;
            int i, j, strNum, m, n, regValue, size, nn, tmp;

            switch (data.intMFormCmd)
            {
                // The layout uses slot 0, so its counts should already have been set by 102, 103
                // or a scan.
                case 100://配置显示
                    sNowMainSubUI = C_TEST_NUM;
                    panel_ModbusTest.Visible = true;
                    panel_ScanDevice.Visible = false;
                    userDisplayForm_UI(0, '2', null);
                    break;
                case 101://扫描显示
                    sNowMainSubUI = C_SCAN_NUM;
                    panel_ModbusTest.Visible = false;
                    panel_ScanDevice.Visible = true;
                    break;
                case 102:
                    // Slot 0, the paint bounds and freshly zeroed buffers are all set from the
                    // same four numbers, so the paint loops never read past the buffers.
                    sBM_DeviceMsg[0].vAI = data.intAI_Num;
                    sBM_DeviceMsg[0].vAO = data.intAO_Num;
                    sBM_DeviceMsg[0].vDI = data.intDI_Num;
                    sBM_DeviceMsg[0].vDO = data.intDO_Num;

                    mDeviceTypeReg.coilNum = data.intDO_Num;
                    mDeviceTypeReg.discNum = data.intDI_Num;
                    mDeviceTypeReg.inputRegNum = data.intAI_Num;
                    mDeviceTypeReg.holdingRegNum = data.intAO_Num;
                    mModbusReqReg.inputBuf = new short[data.intAI_Num];
                    mModbusReqReg.holdingBuf = new short[data.intAO_Num];
                    mModbusReqReg.coilBuf = new byte[data.intDO_Num];
                    mModbusReqReg.dsicBuf = new byte[data.intDI_Num];

                    // Serial mode hides the Ethernet fields and the TCP box, which makes the link
                    // button send mode 2.
                    sNowMainUI = C_COMDEV;
                    panel_paraETH.Visible = false;
                    gpBox_EthSet.Visible = false;

                    // The panels are rebuilt at once only while the test view is showing;
                    // otherwise the next command 100 or row click does it.
                    if (sNowMainSubUI == C_TEST_NUM)
                    {
                        userDisplayForm_UI(0, '2', null);
                    }
                    break;
                case 103://展示IO配置
                    sBM_DeviceMsg[0].vAI = data.intAI_Num;
                    sBM_DeviceMsg[0].vAO = data.intAO_Num;
                    sBM_DeviceMsg[0].vDI = data.intDI_Num;
                    sBM_DeviceMsg[0].vDO = data.intDO_Num;
                    mDeviceTypeReg.coilNum = data.intDO_Num;
                    mDeviceTypeReg.discNum = data.intDI_Num;
                    mDeviceTypeReg.inputRegNum = data.intAI_Num;
                    mDeviceTypeReg.holdingRegNum = data.intAO_Num;
                    mModbusReqReg.inputBuf = new short[data.intAI_Num];
                    mModbusReqReg.holdingBuf = new short[data.intAO_Num];
                    mModbusReqReg.coilBuf = new byte[data.intDO_Num];
                    mModbusReqReg.dsicBuf = new byte[data.intDI_Num];

                    // Ethernet mode shows the address fields and the TCP box, so the link button
                    // sends mode 1 with the typed values.
                    sNowMainUI = C_ETHDEV;
                    panel_paraETH.Visible = true;
                    gpBox_EthSet.Visible = true;

                    if (sNowMainSubUI == C_TEST_NUM)
                    {
                        userDisplayForm_UI(0, '2', null);
                    }
                    break;
                // Entries look like {field,field,...} back to back. Splitting on '}' leaves one
                // trailing piece, so strNum is Length-1; "{a,1f00}{b,00f0}" splits into three
                // pieces and gives two entries. A piece not starting with '{' is skipped but still
                // uses up its slot index.
                case 104:
                    userDisplayForm_UI(0, 'C', null);
                    sDeviceScanNum = 0;
                    strLine = data.strMessage.Split(new[] { '}' });
                    strNum = strLine.Length-1;
                    if (strLine.Length == 0)
                    {
                        break;
                    }
                    // This command accepts up to 17 entries, while 200 and 204 use >= and accept
                    // at most 16; a message over the limit is dropped after the grid has already
                    // been cleared.
                    if(strNum > C_MAX_DEVNUM)
                    {
                        break;
                    }
                    for (i = 0; i < strNum; i++)
                    {
                        if(strLine[i][0] == '{')
                        {
                            // Remove(0, 1) drops the leading '{'; the result is the number of
                            // fields stored, and non-zero means the row is shown.
                            m = getDevicePara_FromMsg(i , strLine[i].Remove(0, 1));
                            if(m != 0)
                            {
                                userDisplayForm_UI(i, '0', null);
                                
                                // Slot 0 also fills the header boxes with its serial number,
                                // version and date.
                                if(i == 0)
                                {
                                    userDisplayForm_UI(0, '1', null); //display versions... 
                                }
                            }
                        }
                    }
                    break;
                case 105:
                    break;
                case 106:
                    break;
                // Parsed like 104 but without clearing the grid or resetting the counter, so the
                // rows are added after the existing ones at sDeviceScanNum.
                case 204://扫描响应
                    strLine = data.strMessage.Split(new[] { '}' });
                    strNum = strLine.Length - 1;
                    if (strLine.Length == 0)
                    {
                        break;
                    }
                    if(strNum >= C_MAX_DEVNUM)
                    {
                        break;
                    }
                    for (i = 0; i < strNum; i++)
                    {
                        if (strLine[i][0] == '{')
                        {
                            m = getDevicePara_FromMsg(i , strLine[i].Remove(0, 1));
                            if (m != 0)
                            {
                                userDisplayForm_UI(i, '0', null);

                                if(i == 0)
                                {
                                    userDisplayForm_UI(0, '1', null); //display versions...
                                }
                            }
                        }
                    }
                    break;
                // The grid is cleared and the counter reset before the link check, so this happens
                // for register replies as well as scan text.
                case 200:
                    userDisplayForm_UI(0, 'C', null);
                    sDeviceScanNum = 0;
                    modbuf = data.bufMsg;
                    if (MODBUS_LINK_FLAG == 0)
                    {
                        // Before linking, the payload is UTF-8 scan text in the same format as
                        // command 104.
                        string readDatas = System.Text.Encoding.UTF8.GetString(modbuf);
                        strLine = readDatas.Split(new[] { '}' });
                        strNum = strLine.Length - 1;
                        if (strLine.Length == 0)
                        {
                            break;
                        }
                        if (strNum >= C_MAX_DEVNUM)
                        {
                            break;
                        }
                        for (i = 0; i < strNum; i++)
                        {
                            if (strLine[i][0] == '{')
                            {
                                m = getDevicePara_FromMsg(i, strLine[i].Remove(0, 1));
                                if (m != 0)
                                {
                                    userDisplayForm_UI(i, '0', null);

                                    if (i == 0)
                                    {
                                        userDisplayForm_UI(0, '1', null); //display versions...
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        userDisplayForm_UI(0, 'L', null);
                        // Once linked, the bytes follow the MODBUS response layout: address,
                        // function code at [1], byte count at [2], and data from [3]; anything
                        // shorter than 3 bytes has no header and is dropped.
                        if (modbuf == null || modbuf.Length < 3)
                        {
                            break;
                        }
                        switch (modbuf[1])
                        {
                            // Read coils: the byte count is clamped to the bytes actually present,
                            // and each byte is unpacked least significant bit first until coilBuf
                            // is full. Example: count 2, data 0x05 0x01 with 10 coils gives
                            // 1,0,1,0,0,0,0,0,1,0.
                            case 1:
                                tmp = modbuf[2];
                                if (tmp > modbuf.Length - 3)
                                {
                                    tmp = modbuf.Length - 3;
                                }
                                nn = 0;
                                for (i = 0; i < tmp; i++)
                                {
                                    m = 0x01;
                                    n = modbuf[3 + i];
                                    for (j = 0; j < 8; j++)
                                    {
                                        // This break leaves only the bit loop; the remaining bytes
                                        // then stop at once on the same test.
                                        if (nn >= mModbusReqReg.coilBuf.Length)
                                            break;
                                        if ((m & n) > 0)
                                            mModbusReqReg.coilBuf[nn++] = 1;
                                        else
                                            mModbusReqReg.coilBuf[nn++] = 0;

                                        m <<= 1;
                                    }
                                }

                                userDisplayForm_UI(0, 'Q', null);
                                break;
                            // Read discrete inputs, unpacked like coils; here the paint request
                            // sits inside the byte loop, so it runs once per data byte.
                            case 2:
                                tmp = modbuf[2];
                                if (tmp > modbuf.Length - 3)
                                {
                                    tmp = modbuf.Length - 3;
                                }
                                nn = 0;
                                for (i = 0; i < tmp; i++)
                                {
                                    m = 0x01;
                                    n = modbuf[3 + i];
                                    for (j = 0; j < 8; j++)
                                    {
                                        if (nn >= mModbusReqReg.dsicBuf.Length)
                                            break;
                                        if ((m & n) > 0)
                                            mModbusReqReg.dsicBuf[nn++] = 1;
                                        else
                                            mModbusReqReg.dsicBuf[nn++] = 0;

                                        m <<= 1;
                                    }

                                    userDisplayForm_UI(0, 'D', null);
                                }
                                break;
                            // Read holding registers: byte count / 2 gives the register count,
                            // clamped first to the data present and then to holdingBuf. An odd
                            // byte count drops its last byte.
                            case 3:
                                tmp = modbuf[2];
                                size = tmp >> 1;
                                if (size > ((modbuf.Length - 3) >> 1))
                                {
                                    size = (modbuf.Length - 3) >> 1;
                                }
                                if (size > mModbusReqReg.holdingBuf.Length)
                                {
                                    size = mModbusReqReg.holdingBuf.Length;
                                }
                                for (i = 0; i < size; i++)
                                {
                                    // High byte first: 0x01 0x2C gives 300, and 0xFF 0xFE gives
                                    // 65534, which the short cast stores as -2.
                                    regValue = modbuf[3 + i * 2];
                                    regValue <<= 8;
                                    regValue += modbuf[3 + (i * 2 + 1)];
                                    mModbusReqReg.holdingBuf[i] = (short)regValue;
                                }

                                userDisplayForm_UI(0, 'H', null);
                                break;
                            // Read input registers, decoded exactly like holding registers but
                            // into inputBuf.
                            case 4:
                                tmp = modbuf[2];
                                size = tmp >> 1;
                                if (size > ((modbuf.Length - 3) >> 1))
                                {
                                    size = (modbuf.Length - 3) >> 1;
                                }
                                if (size > mModbusReqReg.inputBuf.Length)
                                {
                                    size = mModbusReqReg.inputBuf.Length;
                                }
                                for (i = 0; i < size; i++)
                                {
                                    regValue = modbuf[3 + i * 2];
                                    regValue <<= 8;
                                    regValue += modbuf[3 + (i * 2 + 1)];
                                    mModbusReqReg.inputBuf[i] = (short)regValue;
                                }

                                userDisplayForm_UI(0, 'I', null);
                                break;
                            // Codes 5, 6, 15 and 16 are accepted and produce no update.
                            case 5:
                                break;
                            case 6:
                                break;
                            case 15:
                                break;
                            case 16:
                                break;
                        }
                    }
                    break;
                case 205:
                    break;
                case 206:
                    break;
                // The data here is already unpacked: intValue is the function code, bufMsgLen the
                // count of bytes in bufMsg, with one byte per bit for codes 1 and 2 and two bytes
                // per register for codes 3 and 4.
                case 300:
                    userDisplayForm_UI(0, 'L', null);
                    modbuf = data.bufMsg;
                    switch (data.intValue)
                    {
                        case 1:
                            // A longer bit list is accepted only if its length in whole groups of
                            // 8 equals or is one above the buffer's. Example: 10 coils and length
                            // 16 gives 1 and 2, so it is accepted and the first 10 are copied;
                            // length 24 gives 3, and the reply is ignored with no repaint.
                            if (mModbusReqReg.coilBuf.Length < data.bufMsgLen)
                            {
                                m = mModbusReqReg.coilBuf.Length / 8;
                                n = data.bufMsgLen / 8;
                                if ((m != n) && (m+1 != n))
                                {
                                    break;
                                }
                           }
                            // The copy length is the smaller of the two lengths, so a short reply
                            // updates only the leading coils.
                            if(data.bufMsgLen > mModbusReqReg.coilBuf.Length)
                            {
                                tmp = mModbusReqReg.coilBuf.Length;
                            }
                            else
                            {
                                tmp = data.bufMsgLen;
                            }
                            for (i = 0; i < tmp; i++)
                            {
                                mModbusReqReg.coilBuf[i] = modbuf[i];
                            }
                           
                            userDisplayForm_UI(0, 'Q', null);
                            break;
                        case 2:
                            if (mModbusReqReg.dsicBuf.Length < data.bufMsgLen)
                            {
                                m = mModbusReqReg.dsicBuf.Length / 8;
                                n = data.bufMsgLen / 8;
                                if ((m != n) && (m+1 != n))
                                {
                                    break;
                                }
                            }
                            if (data.bufMsgLen > mModbusReqReg.dsicBuf.Length)
                            {
                                tmp = mModbusReqReg.dsicBuf.Length;
                            }
                            else
                            {
                                tmp = data.bufMsgLen;
                            }
                            for (i = 0; i < tmp; i++)
                            {
                                mModbusReqReg.dsicBuf[i] = modbuf[i];
                            }

                            userDisplayForm_UI(0, 'D', null);
                            break;
                        case 3:
                            // An odd byte count cannot form whole registers and is rejected.
                            if ((data.bufMsgLen & 0x01) > 0)
                            {
                                break;
                            }
                            // Unlike bits, a register reply longer than the buffer is rejected
                            // whole rather than cut short; length 6 stores three registers in
                            // holdingBuf[0..2].
                            if (mModbusReqReg.holdingBuf.Length < (data.bufMsgLen >> 1))
                            {
                                break;
                            }
                            tmp =  data.bufMsgLen >> 1;
                            for (i = 0; i < tmp; i++)
                            {
                                regValue = modbuf[i * 2];
                                regValue <<= 8;
                                regValue += modbuf[i * 2 + 1];
                                mModbusReqReg.holdingBuf[i] = (short)regValue;
                            }

                            userDisplayForm_UI(0, 'H', null);
                            break;
                        case 4:
                            if ((data.bufMsgLen & 0x01) > 0)
                            {
                                break;
                            }
                            if (mModbusReqReg.inputBuf.Length < (data.bufMsgLen >> 1))
                            {
                                break;
                            }
                            tmp = data.bufMsgLen >> 1;
                            for (i = 0; i < tmp; i++)
                            {
                                regValue = modbuf[i * 2];
                                regValue <<= 8;
                                regValue += modbuf[i * 2 + 1];
                                mModbusReqReg.inputBuf[i] = (short)regValue;
                            }

                            userDisplayForm_UI(0, 'I', null);
                            break;
                        case 5:
                            break;
                        case 6:
                            break;
                        case 15:
                            break;
                        case 16:
                            break;
                    }
                    break;
                case 305:
                    break;
                case 306:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Older layout used only by button1: xOutput coil buttons in groupBox_MDoutput and xInput
        /// indicators in groupBox_MDinput, 16 per row. With no outputs the inputs are drawn in
        /// groupBox_MDoutput instead and groupBox_MDinput is left empty.
        /// </summary>
        private void initAllButton(int xInput, int xOutput)
        {
            int Width = 40;
            int Height = 40;

            int i, x, y, xLimit;
            int YSum = 0;

            if (xOutput > 0)
            {
                xLimit = 16;

                // Ceiling division: 32 channels give 2 rows and 17 give 2 rows.
                y = xOutput / 16;
                if ((xOutput % 16) > 0)
                {
                    y++;
                }

                ClearGroupBoxControls(groupBox_MDoutput);
                for (i = 1; i < (y + 1); i++)
                {
                    for (x = 0; x < xLimit; x++)
                    {
                        btnCTG[YSum] = new Button();
                        btnCTG[YSum].Name = "Q_" + YSum.ToString();
                        btnCTG[YSum].Text = "Q_" + YSum.ToString();
                        btnCTG[YSum].ForeColor = System.Drawing.Color.White;
                        btnCTG[YSum].Width = Width;
                        btnCTG[YSum].Height = Height;
                        // Cells are 42 px apart across and 44 px down from an offset of 10,15;
                        // button 15 of a row sits at Left 10+42*15 = 640.
                        btnCTG[YSum].Left = 10 + (Width + 2) * x;
                        btnCTG[YSum].Top = 15 + (Height + 4) * (i - 1);
                        btnCTG[YSum].BackColor = System.Drawing.Color.Black;
                        groupBox_MDoutput.Controls.Add(btnCTG[YSum]);
                        btnCTG[YSum].Click += new EventHandler(mCoil_OnClick);
                        YSum++;

                        // Breaks only the column loop; the row loop ends by itself because y
                        // already counts exactly the rows needed.
                        if (YSum >= xOutput)
                        {
                            break;
                        }
                    }

                }

                // Both branches clear groupBox_MDinput; only the second one then refills it.
                if (xInput < 1)
                {
                    ClearGroupBoxControls(groupBox_MDinput);
                }
                else
                {
                    ClearGroupBoxControls(groupBox_MDinput);
                    xLimit = 16;

                    y = xInput / 16;
                    if ((xInput % 16) > 0)
                    {
                        y++;
                    }

                    YSum = 0;
                    for (i = 1; i < (y + 1); i++)
                    {
                        for (x = 0; x < xLimit; x++)
                        {
                            btnTHG[YSum] = new Button();
                            btnTHG[YSum].Name = "I_" + YSum.ToString();
                            btnTHG[YSum].Text = "I_" + YSum.ToString();
                            btnTHG[YSum].ForeColor = System.Drawing.Color.Red;
                            btnTHG[YSum].Width = Width;
                            btnTHG[YSum].Height = Height;
                            btnTHG[YSum].Left = 10 + (Width + 2) * x;
                            btnTHG[YSum].Top = 15 + (Height + 4) * (i - 1);
                            btnTHG[YSum].Enabled = false;
                            groupBox_MDinput.Controls.Add(btnTHG[YSum]);

                            YSum++;

                            if (YSum >= xInput)
                            {
                                break;
                            }
                        }

                    }
                }
            }
            else
            {
                // No outputs: the inputs take the top panel, and with no inputs either, only
                // groupBox_MDinput is cleared.
                ClearGroupBoxControls(groupBox_MDinput);
                if(xInput < 1)
                {
                    return;
                }

                ClearGroupBoxControls(groupBox_MDoutput);
                xLimit = 16;

                y = xInput / 16;
                if ((xInput % 16) > 0)
                {
                    y++;
                }

                YSum = 0;
                for (i = 1; i < (y + 1); i++)
                {
                    for (x = 0; x < xLimit; x++)
                    {
                        btnTHG[YSum] = new Button();
                        btnTHG[YSum].Name = "I_" + YSum.ToString();
                        btnTHG[YSum].Text = "I_" + YSum.ToString();
                        btnTHG[YSum].ForeColor = System.Drawing.Color.White;
                        btnTHG[YSum].Width = Width;
                        btnTHG[YSum].Height = Height;
                        btnTHG[YSum].Left = 10 + (Width + 2) * x;
                        btnTHG[YSum].Top = 15 + (Height + 4) * (i - 1);
                        btnTHG[YSum].Enabled = false;

                        groupBox_MDoutput.Controls.Add(btnTHG[YSum]);

                        YSum++;

                        if (YSum >= xInput)
                        {
                            break;
                        }
                    }

                }
            }



        }

        /// <summary>
        /// Builds xNum coil buttons named Q_n, 16 per row, each wired to mCoil_OnClick, which reads
        /// n back from the name, so the naming must stay as it is. They start black, meaning not
        /// yet painted.
        /// </summary>
        private void makeDo_UIGroupBox(int xNum, GroupBox xGroupBox)
        {
            int Width = 40;
            int Height = 40;

            int i, x, y, xLimit;
            int YSum = 0;

            xLimit = 16;

            y = xNum / 16;
            if ((xNum % 16) > 0)
            {
                y++;
            }
            // Clearing disposes the previous controls, so any btnCTG slots not rebuilt here still
            // refer to disposed buttons.
            ClearGroupBoxControls(xGroupBox);
            for (i = 1; i < (y + 1); i++)
            {
                for (x = 0; x < xLimit; x++)
                {
                    btnCTG[YSum] = new Button();
                    btnCTG[YSum].Name = "Q_" + YSum.ToString();
                    btnCTG[YSum].Text = "Q_" + YSum.ToString();
                    btnCTG[YSum].ForeColor = System.Drawing.Color.White;
                    btnCTG[YSum].Width = Width;
                    btnCTG[YSum].Height = Height;
                    btnCTG[YSum].Left = 10 + (Width + 2) * x;
                    btnCTG[YSum].Top = 15 + (Height + 4) * (i - 1);
                    btnCTG[YSum].BackColor = System.Drawing.Color.Black;
                    xGroupBox.Controls.Add(btnCTG[YSum]);
                    btnCTG[YSum].Click += new EventHandler(mCoil_OnClick);
                    YSum++;

                    if (YSum >= xNum)
                    {
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Builds xNum disabled indicator buttons named I_n with the same grid geometry as the coil
        /// buttons; their colour is set only by Dsic_UI_set.
        /// </summary>
        private void makeDi_UIGroupBox(int xNum, GroupBox xGroupBox)
        {
            int Width = 40;
            int Height = 40;

            int i, x, y, xLimit;
            int YSum = 0;

            xLimit = 16;

            y = xNum / 16;
            if ((xNum % 16) > 0)
            {
                y++;
            }

            ClearGroupBoxControls(xGroupBox);

            for (i = 1; i < (y + 1); i++)
            {
                for (x = 0; x < xLimit; x++)
                {
                    btnTHG[YSum] = new Button();
                    btnTHG[YSum].Name = "I_" + YSum.ToString();
                    btnTHG[YSum].Text = "I_" + YSum.ToString();
                    btnTHG[YSum].ForeColor = System.Drawing.Color.Red;
                    btnTHG[YSum].Width = Width;
                    btnTHG[YSum].Height = Height;
                    btnTHG[YSum].Left = 10 + (Width + 2) * x;
                    btnTHG[YSum].Top = 15 + (Height + 4) * (i - 1);
                    btnTHG[YSum].Enabled = false;
                    xGroupBox.Controls.Add(btnTHG[YSum]);

                    YSum++;

                    if (YSum >= xNum)
                    {
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Builds xNum label and text box pairs named AQW n, 8 per row. The handlers split the name
        /// on 'W' to get n, so the name must contain exactly one 'W'.
        /// </summary>
        private void makeAo_UIGroupBox(int xNum, GroupBox xGroupBox)
        {
            int Width = 36;
            int Height = 16;
            int WidthTxt = 50;
            int HeightTxt = 25;
            int i, x, y, xLimit;
            int YSum = 0, YO;
            // YO is the taller of the label and box heights, 25, so rows are 29 px apart.
            if (HeightTxt > Height)
                YO = HeightTxt;
            else
                YO = Height;

            xLimit = 8; //8个一行

            y = xNum / 8;
            if ((xNum % 8) > 0)
            {
                y++;
            }

            ClearGroupBoxControls(xGroupBox);
            for (i = 1; i < (y + 1); i++)
            {
                for (x = 0; x < xLimit; x++)
                {
                    labelAo[YSum] = new Label();
                    labelAo[YSum].Name = "AQW" + YSum.ToString();
                    labelAo[YSum].Text = "AQW" + YSum.ToString();
                    labelAo[YSum].Width = Width;
                    labelAo[YSum].Height = Height;
                    // Each pair takes 88 px; for x=3 the label is at 10+88*3 = 274 and the box at
                    // 10+36*4+52*3 = 310, right after the 36 px label.
                    labelAo[YSum].Left = 10 + (Width + WidthTxt + 2) * x;
                    labelAo[YSum].Top = 15 + (YO + 4) * (i - 1);
                    labelAo[YSum].Enabled = false;
                    xGroupBox.Controls.Add(labelAo[YSum]);

                    txtBoxAo[YSum] = new TextBox();
                    txtBoxAo[YSum].Name = "AQW" + YSum.ToString();
                    txtBoxAo[YSum].Text = "";
                    txtBoxAo[YSum].Width = WidthTxt;
                    txtBoxAo[YSum].Height = HeightTxt;
                    txtBoxAo[YSum].Left = 10 + Width * (x + 1) + (WidthTxt + 2) * x;
                    txtBoxAo[YSum].Top = 15 + (YO + 4) * (i - 1);
                    txtBoxAo[YSum].Enabled = true;
                    // Pressing Enter writes the value and mouse down marks the box as being
                    // edited; both handlers need MODBUS_LINK_FLAG set.
                    txtBoxAo[YSum].KeyPress += new KeyPressEventHandler(mHoldbuf_TextChange);//hold
                    txtBoxAo[YSum].MouseDown += new MouseEventHandler(mHoldbuf_Click);
                    xGroupBox.Controls.Add(txtBoxAo[YSum]);

                    YSum++;

                    if (YSum >= xNum)
                    {
                        break;
                    }
                }

            }
        }


        /// <summary>
        /// Same geometry as makeAo_UIGroupBox, but the boxes are disabled and get no handlers,
        /// since they only show read values.
        /// </summary>
        private void makeAi_UIGroupBox(int xNum, GroupBox xGroupBox)
        {
            int Width = 36;
            int Height = 16;
            int WidthTxt = 50;
            int HeightTxt = 25;
            int i, x, y, xLimit;
            int YSum = 0, YO;

            if (HeightTxt > Height)
                YO = HeightTxt;
            else
                YO = Height;

            xLimit = 8; //8个一行

            y = xNum / 8;
            if ((xNum % 8) > 0)
            {
                y++;
            }

            ClearGroupBoxControls(xGroupBox);
            for (i = 1; i < (y + 1); i++)
            {
                for (x = 0; x < xLimit; x++)
                {
                    labelAi[YSum] = new Label();
                    labelAi[YSum].Name = "AIW" + YSum.ToString();
                    labelAi[YSum].Text = "AIW" + YSum.ToString();
                    labelAi[YSum].Width = Width;
                    labelAi[YSum].Height = Height;
                    labelAi[YSum].Left = 10 + (Width + WidthTxt + 2) * x;
                    labelAi[YSum].Top = 15 + (YO + 4) * (i - 1);
                    labelAi[YSum].Enabled = false;
                    xGroupBox.Controls.Add(labelAi[YSum]);

                    txtBoxAi[YSum] = new TextBox();
                    txtBoxAi[YSum].Name = "AIW" + YSum.ToString();
                    txtBoxAi[YSum].Text = "";
                    txtBoxAi[YSum].Width = WidthTxt;
                    txtBoxAi[YSum].Height = HeightTxt;
                    txtBoxAi[YSum].Left = 10 + Width * (x + 1) + (WidthTxt + 2) * x;
                    txtBoxAi[YSum].Top = 15 + (YO + 4) * (i - 1);
                    txtBoxAi[YSum].Enabled = false;
                    xGroupBox.Controls.Add(txtBoxAi[YSum]);

                    YSum++;

                    if (YSum >= xNum)
                    {
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// The controls are copied to a list first because removing them while enumerating
        /// groupBox.Controls would change the collection during the loop; each one is also
        /// disposed.
        /// </summary>
        private void ClearGroupBoxControls(GroupBox groupBox)
        {
            List<Control> controlsToRemove = new List<Control>();

            // 收集需要移除的控件
            foreach (Control ctrl in groupBox.Controls)
            {
                controlsToRemove.Add(ctrl);
            }

            // 移除控件并释放资源
            foreach (Control ctrl in controlsToRemove)
            {
                groupBox.Controls.Remove(ctrl);
                ctrl.Dispose(); // 释放资源
            }
        }

        //从寄存器显示UI
        private void Holdbuf_UI_set()
        {
            int i, start = 0, end = 0;

            end = mDeviceTypeReg.holdingRegNum;
            for (i = 0; i < end; i++)
            {
                if(HoldWrite_flag[i] == false)
                    txtBoxAo[i + start].Text = mModbusReqReg.holdingBuf[i].ToString();
            }
        }

        /// <summary>
        /// Writes every input register as signed decimal; the bound is inputRegNum and there is no
        /// edit flag because these boxes are disabled.
        /// </summary>
        private void Inputbuf_UI_set()
        {
            int i, start = 0, end = 0;

            end = mDeviceTypeReg.inputRegNum;
            for (i = 0; i < end; i++)
            {
                txtBoxAi[i + start].Text = mModbusReqReg.inputBuf[i].ToString();
            }
        }

        /// <summary>
        /// Coloured red for 1 and blue for 0, so a button still black has not been painted since it
        /// was built.
        /// </summary>
        private void Coil_UI_set()
        {
            int i, start = 0, end = 0;

            end = mDeviceTypeReg.coilNum;
            for (i = 0; i < end; i++)
            {
                if (mModbusReqReg.coilBuf[i] != 0)
                    btnCTG[i + start].BackColor = System.Drawing.Color.Red;
                else
                    btnCTG[i + start].BackColor = System.Drawing.Color.Blue;
            }
        }

        /// <summary>
        /// Same colouring as Coil_UI_set for the discrete input indicators in btnTHG.
        /// </summary>
        private void Dsic_UI_set()
        {
            int i, start = 0, end = 0;

            end = mDeviceTypeReg.discNum;
            for (i = 0; i < end; i++)
            {
                if (mModbusReqReg.dsicBuf[i] != 0)
                    btnTHG[i + start].BackColor = System.Drawing.Color.Red;
                else
                    btnTHG[i + start].BackColor = System.Drawing.Color.Blue;
            }
        }


        /// <summary>
        /// Takes the channel index from the part of the name after 'W', so "AQW3" gives 3, and sets
        /// that channel's edit flag to keep incoming values from replacing the typed text.
        /// </summary>
        private void mHoldbuf_Click(object sender, MouseEventArgs e)
        {
            if (MODBUS_LINK_FLAG == 0)
            {
                MessageBox.Show("先进行MODBUS连接", "tip");
                return;
            }
            string btnName = ((TextBox)sender).Name;
            string[] btnNameArray = btnName.Split('W');

            if (btnNameArray.Length != 2)
                MessageBox.Show("编号错误！");

            int num = Convert.ToInt16(btnNameArray[1]);

            HoldWrite_flag[num] = true;
        }

        /// <summary>
        /// Only the Enter key writes. An empty box just clears the edit flag so painting resumes,
        /// and a parsed value is sent high byte first, for example 300 as 0x01 0x2C.
        /// </summary>
        private void mHoldbuf_TextChange(object sender, KeyPressEventArgs e)
        {
            if (MODBUS_LINK_FLAG == 0)
            {
                MessageBox.Show("先进行MODBUS连接", "tip");
                return;
            }
            if (e.KeyChar != '\r')
                return;

            ushort ssret;
            byte[] btBuf = new byte[2];
            string btnName = ((TextBox)sender).Name;
            string[] btnNameArray = btnName.Split('W');

            if (btnNameArray.Length != 2)
                MessageBox.Show("编号错误！");

            int num = Convert.ToInt16(btnNameArray[1]);

            if (((TextBox)sender).Text == "")
            {
                HoldWrite_flag[num] = false;
            }
            else
            {
                // The box shows the register signed (holdingBuf), so -32768 to 65535 is taken and
                // sent as its 16-bit pattern: -1 becomes 0xFF, 0xFF. Other text is refused.
                int sValue;
                if (!int.TryParse(((TextBox)sender).Text, out sValue) || (sValue < short.MinValue) || (sValue > ushort.MaxValue))
                {
                    MessageBox.Show("请配置参数...", "错误提示：");
                    return;
                }
                ssret = (ushort)sValue;

                btBuf[0] = (byte)((ssret >> 8) & 0xFF);
                btBuf[1] = (byte)(ssret & 0xFF);
                // The flag is cleared before sending, so the next holding register reply repaints
                // this box with the value read back.
                HoldWrite_flag[num] = false;
                FormModbusTCP_EventCallback.Invoke(num, btBuf, "Hold", null);
            }
            
        }

        /// <summary>
        /// Toggles one coil from its last read state: 0 sends FF 00, the MODBUS value for on,
        /// anything else sends 00 00. The button colour changes only when a later reply updates
        /// coilBuf.
        /// </summary>
        private void mCoil_OnClick(object sender, System.EventArgs e)
        {
            if (MODBUS_LINK_FLAG == 0)
            {
                MessageBox.Show("先进行MODBUS连接", "tip");
                return;
            }
            byte[] btBuf = new byte[2];
            string btnName = ((Button)sender).Name;
            // Names are Q_n, so splitting on '_' gives the prefix and the channel index.
            string[] btnNameArray = btnName.Split('_');

            if (btnNameArray.Length != 2)
                MessageBox.Show("编号错误！");

            int num = Convert.ToInt16(btnNameArray[1]);

            if (mModbusReqReg.coilBuf[num] == 0)
            {
                btBuf[0] = 0xff;
                btBuf[1] = 0x00;
            }
            else
            {
                btBuf[0] = 0x00;
                btBuf[1] = 0x00;
            }


            FormModbusTCP_EventCallback.Invoke(num, btBuf, "Coil", null);
        }

        /// <summary>
        /// Fixed test layout with 16 coil buttons and 32 input indicators; the button is hidden in
        /// the designer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            makeDo_UIGroupBox(16, groupBox_MDoutput);
            makeDi_UIGroupBox(32, groupBox_MDinput);
        }

        /// <summary>
        /// Fixed test layout through initAllButton with 32 inputs and 32 outputs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            initAllButton(32, 32);
        }

        /// <summary>
        /// Fixed test layout with 8 output boxes in IO03 and 16 input boxes in IO04.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            makeAo_UIGroupBox(8, groupBox_IO03);
            makeAi_UIGroupBox(16, groupBox_IO04);
        }


        /// <summary>
        /// Stores fields in the fixed order number, type, serial, version, date, slave, IP,
        /// gateway, subnet, MAC, stopping when they run out, and returns how many it stored.
        /// Example: "5,1f00,S1,1.0" returns 4 and sets DI=16 from the type.
        /// </summary>
        private int getDevicePara_FromMsg(int xWhich, string xMsg)
        {
            int i = 0;
            string[] savelines = xMsg.Split(new[] { ',' });

            if (savelines.Length < 1)
            {
                return 0;
            }

            sBM_DeviceMsg[xWhich].vNum = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vType = savelines[i++];
            // Counts are set as soon as the type is known; an unknown code leaves the slot's
            // previous counts.
            getModeID_SetIO_Num(sBM_DeviceMsg[xWhich].vType, xWhich);
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vSerNum = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vVer = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vDate = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }

            sBM_DeviceMsg[xWhich].vSlave = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }

            sBM_DeviceMsg[xWhich].vIP = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vGate = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vSubIP = savelines[i++];
            if (i >= savelines.Length)
            {
                return i;
            }
            sBM_DeviceMsg[xWhich].vMAC = savelines[i++];

            return i;
        }

        /// <summary>
        /// Adds a row of fixed sample values, used only by button3: the first row is written as the
        /// host, and each later row as an I/O module at index sDeviceScanNum.
        /// </summary>
        private void dataGridView_mbParmInsertRow()
        {
            int index;

            if (dataGridView_modbusParm.Rows.Count == 0)//数据库表无数据
            {
                index = 0;
                dataGridView_modbusParm.Rows.Add();

                dataGridView_modbusParm.Rows[index].Cells[0].Value = index.ToString();
                dataGridView_modbusParm.Rows[index].Cells[1].Value = "主机";
                dataGridView_modbusParm.Rows[index].Cells[2].Value = "MR1C-AE0830";
                dataGridView_modbusParm.Rows[index].Cells[3].Value = "BM250919";
                dataGridView_modbusParm.Rows[index].Cells[4].Value = "1.0.01.02";
                dataGridView_modbusParm.Rows[index].Cells[5].Value = "250919";
                dataGridView_modbusParm.Rows[index].Cells[6].Value = "001";
            }
            else
            {
                // The new row is assumed to land at sDeviceScanNum, which holds only while the
                // counter matches the row count.
                index = sDeviceScanNum;
                dataGridView_modbusParm.Rows.Add();
                dataGridView_modbusParm.Rows[index].Cells[0].Value = index.ToString();
                dataGridView_modbusParm.Rows[index].Cells[1].Value = "IO模块";
                dataGridView_modbusParm.Rows[index].Cells[2].Value = "MT1Z-ID32";
                dataGridView_modbusParm.Rows[index].Cells[3].Value = "BM250919";
                dataGridView_modbusParm.Rows[index].Cells[4].Value = "1.0.01.02";
                dataGridView_modbusParm.Rows[index].Cells[5].Value = "250919";
                dataGridView_modbusParm.Rows[index].Cells[6].Value = "001";
            }

            sDeviceScanNum++;
        }

        /// <summary>
        /// Maps a type code from the scan text to the model suffix shown in the grid; an unknown
        /// code gives an empty string. "0082" has counts in getModeID_SetIO_Num but no suffix here.
        /// </summary>
        private string getModeID(string IDcode)
        {
            string ret = "";

            switch (IDcode)
            {
                case "1f00":
                    ret = "ID16";
                    break;
                case "00f0":
                    ret = "QR16";
                    break;
                case "00f1":
                    ret = "QP16";
                    break;
                case "00f2":
                    ret = "QN16";
                    break;
                case "0080":
                    ret = "QR08";
                    break;
                case "0081":
                    ret = "QP08";
                    break;
                case "3f05":
                    ret = "AE1630";
                    break;
                case "3805":
                    ret = "AE0830";
                    break;
                case "2085":
                    ret = "AQ0830";
                    break;
                case "4403":
                    ret = "AR0493";
                    break;
                case "4402":
                    ret = "AR0492";
                    break;
                case "4603":
                    ret = "AR0693";
                    break;
                case "4602":
                    ret = "AR0692";
                    break;
                case "4802":
                    ret = "AR0892";
                    break;
                case "5806":
                    ret = "AN0890";
                    break;
                case "6800":
                    ret = "AT0890";
                    break;
                case "6802":
                    ret = "AT0892";
                    break;
                case "8400":
                    ret = "AW04";
                    break;
                case "a550":
                    ret = "IO5R";
                    break;
                default:
                    break;
            }

            return ret;
        }


        /// <summary>
        /// Sets the four channel counts of slot xNum from its type code; codes grouped in one case
        /// share the same counts, and an unknown code changes nothing.
        /// </summary>
        private void getModeID_SetIO_Num(string IDcode, int xNum)
        {
            switch (IDcode)
            {
                case "1f00":
                    sBM_DeviceMsg[xNum].vDI = 16;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 0;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "00f0":
                case "00f1":
                case "00f2":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 16;
                    sBM_DeviceMsg[xNum].vAI = 0;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "0080":
                case "0081":
                case "0082":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 8;
                    sBM_DeviceMsg[xNum].vAI = 0;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "3f05":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 16;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "3805":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 8;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "2085":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 0;
                    sBM_DeviceMsg[xNum].vAO = 8;
                    break;
                case "4403":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 4;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "4402":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 4;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "4603":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 6;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "4602":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 6;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "4802":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 8;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "5806":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 8;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "6800":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 8;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "6802":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 8;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "8400":
                    sBM_DeviceMsg[xNum].vDI = 0;
                    sBM_DeviceMsg[xNum].vDO = 0;
                    sBM_DeviceMsg[xNum].vAI = 8;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                case "a550":
                    sBM_DeviceMsg[xNum].vDI = 5;
                    sBM_DeviceMsg[xNum].vDO = 5;
                    sBM_DeviceMsg[xNum].vAI = 0;
                    sBM_DeviceMsg[xNum].vAO = 0;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Adds a grid row from a parsed device at index sDeviceScanNum; the first row is labelled
        /// as the host and later ones as I/O modules.
        /// </summary>
        private void dataGridView_mbParmInsertRowRe(_BM_DeviceMsg xDevMsg)
        {
            int index;

            if (dataGridView_modbusParm.Rows.Count == 0)//数据库表无数据
            {
                index = 0;
                dataGridView_modbusParm.Rows.Add();

                dataGridView_modbusParm.Rows[index].Cells[0].Value = index.ToString();
                dataGridView_modbusParm.Rows[index].Cells[1].Value = "主机";
                // The host's model prefix depends on the mode; if neither 102 nor 103 has set
                // sNowMainUI, the model cell stays empty.
                if (sNowMainUI == C_ETHDEV)
                {
                    dataGridView_modbusParm.Rows[index].Cells[2].Value = "MT1C-" + getModeID(xDevMsg.vType);
                }
                else if (sNowMainUI == C_COMDEV)
                {
                    dataGridView_modbusParm.Rows[index].Cells[2].Value = "MR1C-" + getModeID(xDevMsg.vType);
                }
                dataGridView_modbusParm.Rows[index].Cells[3].Value = xDevMsg.vSerNum;
                dataGridView_modbusParm.Rows[index].Cells[4].Value = xDevMsg.vVer;
                dataGridView_modbusParm.Rows[index].Cells[5].Value = xDevMsg.vDate;
                dataGridView_modbusParm.Rows[index].Cells[6].Value = "001";
            }
            else
            {
                index = sDeviceScanNum;
                dataGridView_modbusParm.Rows.Add();
                dataGridView_modbusParm.Rows[index].Cells[0].Value = index.ToString();
                dataGridView_modbusParm.Rows[index].Cells[1].Value = "IO模块";
                // Later rows always use the serial-mode prefix, whatever the current mode.
                dataGridView_modbusParm.Rows[index].Cells[2].Value = "MR1C-" + getModeID(xDevMsg.vType);
                dataGridView_modbusParm.Rows[index].Cells[3].Value = xDevMsg.vSerNum;
                dataGridView_modbusParm.Rows[index].Cells[4].Value = xDevMsg.vVer;
                dataGridView_modbusParm.Rows[index].Cells[5].Value = xDevMsg.vDate;
                dataGridView_modbusParm.Rows[index].Cells[6].Value = "001";
            }

            sDeviceScanNum++;
        }


        /// <summary>
        /// Removes the selected row and renumbers the index cell of the rows after it so they stay
        /// consecutive from 0.
        /// </summary>
        private void dataGridView_mbParmDeleteRow()
        {
            int index;

            if (sDeviceScanNum < 1)
            {
                return;
            }

            index = dataGridView_modbusParm.CurrentCell.RowIndex;    //获得选中的行
                                                                     //删除数据行
            dataGridView_modbusParm.Rows.RemoveAt(index);
            sDeviceScanNum--;
            for (int i = index; i < sDeviceScanNum; i++)
            {
                dataGridView_modbusParm.Rows[i].Cells[0].Value = i.ToString();
            }
        }

        /// <summary>
        /// Hidden test button that adds one sample row.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            dataGridView_mbParmInsertRow();
        }

        /// <summary>
        /// With the TCP box visible, IP, port and module address must all be non-empty, and they
        /// are passed in that order with mode 1. Otherwise mode 2 is sent with no parameters. Once
        /// the request is passed on, command 200 is treated as a register reply; an empty field
        /// passes nothing on and leaves the screen unlinked.
        /// </summary>
        private void MODBUS_link_button_Click(object sender, EventArgs e)
        {
            int xSubEth;
            string[] inputStr = new string[3];
            if (gpBox_EthSet.Visible == true)
            {
                if ((tp_IP1.Text == "") || (tp_port1.Text == "") || (tb_Addr1.Text == ""))
                {
                    MessageBox.Show("请配置参数...", "错误提示：");
                    return;
                }

                inputStr[0] = tp_IP1.Text;
                inputStr[1] = tp_port1.Text;
                inputStr[2] = tb_Addr1.Text;
                xSubEth = 1;
                FormModbus_Link_EventCallback.Invoke(xSubEth, inputStr);
            }
            else
            {
                xSubEth = 2;
                FormModbus_Link_EventCallback.Invoke(xSubEth, null);
            }
            // Set after either callback has been invoked, so from here on command 200 is read as a
            // register reply and user writes are allowed.
            MODBUS_LINK_FLAG = 1;
        }

        /// <summary>
        /// Empty handler wired to the header group box in the designer.
        /// </summary>
        private void groupBox01_Enter(object sender, EventArgs e)
        {

        }
    }
}
