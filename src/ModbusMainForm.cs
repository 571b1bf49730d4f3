/*
 * Acts as a Modbus TCP master for one module, found by UDP broadcast and then polled over a single
 * TCP connection. Discovery replies, and later register replies, reach the Form_ModbusTCP child as
 * numbered commands; the child's TCP box sends back the IP, port and address that open the
 * connection. A timer thread sends one request at a time, and a receive thread hands replies to
 * VelnefenModbusLib, whose callback marks the request done. Both threads and the write handler
 * share mModbusReqReg and SocketOneState, and every message to the child is marshalled onto the UI
 * thread first.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace MODBUS_Tool
{
    /// <summary>
    /// The switch that decides which controls show read-back
    /// calibration settings; both methods here always return true.
    /// </summary>
    public class JZenable
    {
        public bool ALL_JZenable()
        {

            return true;
        }
        public bool By_one_JZenable()
        {
            return true;
        }
    }

    public partial class ModbusMainForm : Form
    {
        /// <summary>
        /// Timer interval in milliseconds, so the poller ticks every 500 ms.
        /// </summary>
        private static ushort C_TIMER_THR = 500;
        /// <summary>
        /// Ticks to wait for a reply before moving on: 50 ticks at 500 ms is 25 seconds.
        /// </summary>
        private static ushort C_MD_OVERTIMER = 50;
        struct _DeviceParaReg
        {
            public int discDelayT;
            public int discDelayC;
            public int deviceAddr;
            public int buadParament;
            public int packageEndTime;
            public int discScanMode;
            public int daOutValue;
            public int adScanCnt;
            public int busErrMode;
        };
        /// <summary>
        /// Point counts from groupBox1, which set the quantity of each read, plus the module
        /// address used when the library instance is built.
        /// </summary>
        struct _DeviceTypeReg
        {
            public int coilNum;
            public int discNum;
            public int inputRegNum;
            public int holdingRegNum;
            public byte addr;
        };
        struct _MdbusMsgRegs
        {
            public byte[] MessageBuffer;
            public int len;
            public bool flag;
        };

        /// <summary>
        /// Polling state: state is "IDLE" or "WAIT", step picks the next read (0 to 3), and cntTime
        /// counts ticks spent in WAIT against the overTime limit.
        /// </summary>
        struct _ModbusReqReg
        {
            public string state;
            public byte step;
            public int cntTime;
            public int overTime;
            public byte[] coilBuf;
            public byte[] dsicBuf;
            public Int16[] inputBuf;
            public Int16[] holdingBuf;
            public Int16[] paramengBuf;
        };

        /// <summary>
        /// Commands to Form_ModbusTCP (FormMsgAPI.intMFormCmd), raised on the UI thread: 100 test
        /// panel, 103 the four counts and the TCP box, 104 an empty device list, 200 a discovery
        /// reply, 300 a register reply.
        /// </summary>
        public delegate void ParentDataUpdatedHandler(FormMsgAPI data);
        public event ParentDataUpdatedHandler ParentDataUpdated;

        private Form_ModbusTCP mFormModbusTCP = null;
        private UDPUpperThread mUDPUpperThread = null;

        /// <summary>
        /// A new socket is made for each link command; closeModbusSocket closes it and sets this to
        /// null.
        /// </summary>
        private Socket ModbusSocketOne = null;
        /// <summary>
        /// Read by the timer, the receive loop and the write handler. Close, a failed send or a
        /// zero-length receive clears it, which ends the receive loop and stops polling until the
        /// next link command.
        /// </summary>
        private bool SocketOneState = false;
        /// <summary>
        /// Built per connection with the module address; it builds request frames and decodes
        /// replies.
        /// </summary>
        private VelnefenModbusLib mModbusTCP_Conn = null;
        /// <summary>
        /// Created on the first connection and reused afterwards; reconnects only toggle Enabled.
        /// </summary>
        private System.Timers.Timer vTimerOne = null;
        private _DeviceTypeReg mDeviceTypeReg = new _DeviceTypeReg();
        private _ModbusReqReg mModbusReqReg = new _ModbusReqReg();
        /// <summary>
        /// Writes from the test panel waiting, in the order made; each timer tick sends the oldest
        /// before the next read.
        /// </summary>
        private ConcurrentQueue<byte[]> sWriteReqQueue = new ConcurrentQueue<byte[]>();

        private void ModbusMainForm_Load(object sender, EventArgs e)
        {
            mFormModbusTCP = new Form_ModbusTCP();
            // The link event carries the connect request; the other event carries test-panel
            // writes.
            mFormModbusTCP.FormModbus_Link_EventCallback += new Form_ModbusTCP.FormModbus_Link_EventHandler(FormModbusTCP_LinkUpdate);
            mFormModbusTCP.FormModbusTCP_EventCallback += new Form_ModbusTCP.FormModbusTCP_EventHandler(FormModbusTCP_MsgUpdate);
            // 子窗体关闭后不再给它发消息
            mFormModbusTCP.FormClosed += (s, ev) => { mFormModbusTCP = null; };
            // 放在个数框下方, 不挡住按钮和个数框
            mFormModbusTCP.StartPosition = FormStartPosition.Manual;
            // PointToScreen turns a point in groupBox1's coordinates into screen coordinates, here
            // the left edge and 10 px below tb_hold1.
            mFormModbusTCP.Location = groupBox1.PointToScreen(new System.Drawing.Point(0, tb_hold1.Bottom + 10));
            mFormModbusTCP.Show(this);
        }

        /// <summary>
        /// Stops discovery and the connection so the background threads stop using the socket and
        /// timer.
        /// </summary>
        private void ModbusMainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            closeUDPServer();
            closeModbusSocket();
        }

        /// <summary>
        /// Raises ParentDataUpdated on the UI thread, and only while Form_ModbusTCP is open.
        /// </summary>
        private void sendMsgToChildForm(FormMsgAPI data)
        {
            // True when called from the UDP or receive thread; Invoke blocks that thread until the
            // UI thread has run the call.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    sendMsgToChildForm(data);
                });
                return;
            }
            // Checked on the UI thread, which is where FormClosed sets the field to null.
            if (null == mFormModbusTCP) return;
            if (null != ParentDataUpdated)
            {
                ParentDataUpdated(data);
            }
        }

        /// <summary>
        /// Reads the four counts from groupBox1 and sends them as command 103.
        /// </summary>
        private void sendDeviceTypeToChild()
        {
            // Convert.ToInt32 throws FormatException for empty or non-numeric text.
            mDeviceTypeReg.coilNum = Convert.ToInt32(tb_Coil1.Text);
            mDeviceTypeReg.discNum = Convert.ToInt32(tb_Dsic1.Text);
            mDeviceTypeReg.inputRegNum = Convert.ToInt32(tb_input1.Text);
            // These stored counts also drive the timer's reads.
            mDeviceTypeReg.holdingRegNum = Convert.ToInt32(tb_hold1.Text);

            FormMsgAPI msg = new FormMsgAPI();
            msg.intMFormCmd = 103;
            msg.intDO_Num = mDeviceTypeReg.coilNum;
            msg.intDI_Num = mDeviceTypeReg.discNum;
            msg.intAI_Num = mDeviceTypeReg.inputRegNum;
            msg.intAO_Num = mDeviceTypeReg.holdingRegNum;
            sendMsgToChildForm(msg);
        }

        //搜索电脑IP
        private void button_getPcIP_Click(object sender, EventArgs e)
        {
            // Every interface is scanned without filtering, so loopback's IPv4 address is listed
            // too.
            comboBox_pcIp.Items.Clear();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                {
                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        comboBox_pcIp.Items.Add(ip.Address.ToString());
                    }
                }
            }
            // Selecting the first entry gives comboBox_pcIp.Text a value for the UDP thread.
            if (comboBox_pcIp.Items.Count > 0)
            {
                comboBox_pcIp.SelectedIndex = 0;
            }
        }

        //启动连接: 显示TCP配置, 用UDP广播搜索模块
        private void button_startServerA_Click(object sender, EventArgs e)
        {
            sendDeviceTypeToChild();

            // Any earlier discovery thread is closed so only one listener runs.
            closeUDPServer();
            mUDPUpperThread = new UDPUpperThread(comboBox_pcIp.Text, 10);
            mUDPUpperThread.UDPHexServerHandlerCallback += new UDPUpperThread.UDPHexServerHandler(UDPServerMsgUpdate);
            mUDPUpperThread.startUDPServer();
        }

        private void closeUDPServer()
        {
            if (null != mUDPUpperThread)
            {
                mUDPUpperThread.closeUDPWorkThread();
                mUDPUpperThread = null;
            }
        }

        /// <summary>
        /// Runs on the UDP receive thread. Each "Y1" reply goes to the child as command 200 with
        /// only the len bytes received. "ERR:100" (discovery closed) clears the child's device list
        /// with command 104 and an empty list.
        /// </summary>
        private void UDPServerMsgUpdate(String msg, Byte[] rxBuf, int len)
        {
            FormMsgAPI data = new FormMsgAPI();
            if (msg == "ERR:100")
            {
                data.intMFormCmd = 104;
                data.strMessage = "";
                sendMsgToChildForm(data);
                return;
            }
            // Every other message, and a null buffer, is ignored.
            if (msg != "Y1" || null == rxBuf) return;

            data.intMFormCmd = 200;
            // The copy holds exactly len bytes, not the whole receive buffer.
            data.bufMsg = new byte[len];
            Array.Copy(rxBuf, data.bufMsg, len);
            data.bufMsgLen = len;
            sendMsgToChildForm(data);
        }

        /// <summary>
        /// cmd 1 from the child's TCP box: {IP, port, module address}. Stops discovery, connects and
        /// starts polling.
        /// </summary>
        private void FormModbusTCP_LinkUpdate(int cmd, string[] msg)
        {
            // Only command 1 opens a connection.
            if (cmd != 1) return;

            // Closing first also disables the timer, so no tick sends on the old socket during the
            // reconnect.
            closeUDPServer();
            closeModbusSocket();

            try
            {
                mDeviceTypeReg.addr = (Byte)Convert.ToInt32(msg[2]);
                ModbusSocketOne = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress ip = IPAddress.Parse(msg[0]);
                IPEndPoint point = new IPEndPoint(ip, Convert.ToInt32(msg[1]));
                // This blocks the UI thread until it connects or fails. A bad IP, port or address,
                // a short array, or a refused connection all reach the catch, which returns before
                // the timer starts.
                ModbusSocketOne.Connect(point);

                mModbusTCP_Conn = new VelnefenModbusLib(mDeviceTypeReg.addr, 0);
                mModbusTCP_Conn.mMDTCP_EventCallback += new VelnefenModbusLib.MDTCP_EventHandler(socketOneMsgUpdate);

                // Set before the thread starts, or its loop would exit at once.
                SocketOneState = true;
                Thread socketReceiveOne = new Thread(new ThreadStart(socketOne_ReceivedCallback));
                socketReceiveOne.IsBackground = true;
                socketReceiveOne.Start();
            }
            catch (Exception)
            {
                MessageBox.Show("IP或者端口号错误...", "错误提示：");
                return;
            }

            // The counts are re-read after connecting, and command 100 shows the test panel.
            sendDeviceTypeToChild();
            FormMsgAPI data = new FormMsgAPI();
            data.intMFormCmd = 100;
            sendMsgToChildForm(data);

            // A fresh queue drops writes left over from an earlier connection.
            sWriteReqQueue = new ConcurrentQueue<byte[]>();
            // Starting in IDLE lets the first tick send at once.
            mModbusReqReg.state = "IDLE";
            mModbusReqReg.step = 0;
            mModbusReqReg.cntTime = 0;
            mModbusReqReg.overTime = C_MD_OVERTIMER;
            if (null == vTimerOne)
            {
                vTimerOne = new System.Timers.Timer(C_TIMER_THR);
                // Elapsed runs on a thread-pool thread, not the UI thread.
                vTimerOne.Elapsed += new System.Timers.ElapsedEventHandler(SocketOne_TimerTask);
                vTimerOne.AutoReset = true;
            }
            vTimerOne.Enabled = true;
        }

        /// <summary>
        /// The timer stops first so no tick sends on a closing socket. Clearing the flag and
        /// closing the socket make the blocked Receive throw, and the loop then exits.
        /// </summary>
        private void closeModbusSocket()
        {
            if (null != vTimerOne)
            {
                vTimerOne.Enabled = false;
            }
            SocketOneState = false;
            if (null != ModbusSocketOne)
            {
                ModbusSocketOne.Close();
                ModbusSocketOne = null;
            }
        }

        /// <summary>
        /// Writes from the test panel: "Coil" is function 5, "Hold" function 6, to address cmd with
        /// the two bytes. Queued in order, one sent per timer tick.
        /// </summary>
        private void FormModbusTCP_MsgUpdate(int cmd, byte[] bufMsg, string result, string msg)
        {
            // Writes are dropped while no connection is live.
            if (!SocketOneState) return;

            if (result == "Coil")
            {
                // The arguments are function 5, address cmd, quantity 1 and the two data bytes.
                sWriteReqQueue.Enqueue(mModbusTCP_Conn.makeModbusTcp_Packaget(5, cmd, 1, bufMsg, 1));
            }
            else if (result == "Hold")
            {
                sWriteReqQueue.Enqueue(mModbusTCP_Conn.makeModbusTcp_Packaget(6, cmd, 1, bufMsg, 1));
            }
        }

        private void SocketSendMsg(byte[] msg)
        {
            try
            {
                // If the send fails, clearing the flag stops both polling and the receive loop. No
                // reconnect is attempted.
                ModbusSocketOne.Send(msg);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                SocketOneState = false;
            }
        }

        /// <summary>
        /// One request at a time: the oldest write first, then FC1, FC2, FC3, FC4 from address 0 in
        /// turn, skipping zero counts. A reply, or C_MD_OVERTIMER ticks without one, frees the next.
        /// </summary>
        private void SocketOne_TimerTask(object source, System.Timers.ElapsedEventArgs e)
        {
            int i, num = 0;
            byte fc = 0;

            if (!SocketOneState) return;

            // Each tick in WAIT is counted. With overTime 50, the 50th tick goes on to send the
            // next request as though the reply had come.
            if (mModbusReqReg.state == "WAIT")
            {
                mModbusReqReg.cntTime++;
                if (mModbusReqReg.cntTime < mModbusReqReg.overTime) return;
            }

            byte[] buf;
            // A queued write takes this tick's slot, so reads resume on a later tick.
            if (sWriteReqQueue.TryDequeue(out buf))
            {
                mModbusReqReg.state = "WAIT";
                mModbusReqReg.cntTime = 0;
                SocketSendMsg(buf);
                return;
            }

            // At most four tries give one full rotation that skips types with a zero count. If all
            // four are zero, nothing is sent. For example, from step 0 with coilNum 0 and discNum
            // 8: FC1 is skipped and step becomes 1, then FC2 is sent for 8 inputs and step becomes
            // 2.
            for (i = 0; i < 4; i++)
            {
                switch (mModbusReqReg.step)
                {
                    case 0:
                        fc = 1;
                        num = mDeviceTypeReg.coilNum;
                        break;
                    case 1:
                        fc = 2;
                        num = mDeviceTypeReg.discNum;
                        break;
                    case 2:
                        fc = 3;
                        num = mDeviceTypeReg.holdingRegNum;
                        break;
                    default:
                        fc = 4;
                        num = mDeviceTypeReg.inputRegNum;
                        break;
                }
                // Step advances before the count check, so a skipped type is not picked again on
                // the next tick.
                mModbusReqReg.step = (byte)((mModbusReqReg.step + 1) % 4);

                if (num > 0)
                {
                    mModbusReqReg.state = "WAIT";
                    mModbusReqReg.cntTime = 0;
                    // Each read starts at address 0 with quantity num and no data.
                    SocketSendMsg(mModbusTCP_Conn.makeModbusTcp_Packaget(fc, 0, num, null, 0));
                    return;
                }
            }
        }

        //receive thread
        private void socketOne_ReceivedCallback()
        {
            while (SocketOneState)
            {
                try
                {
                    // Each pass uses a new 1024-byte buffer, and only the len bytes received are
                    // passed to the decoder.
                    byte[] buf = new byte[1024];
                    int len = ModbusSocketOne.Receive(buf);
                    if (len > 0) mModbusTCP_Conn.decodeModbusTcpMsg(buf, len);
                    else SocketOneState = false;
                }
                catch (Exception ex)
                {
                    // The error is logged and the loop goes on while the flag is still set.
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Decoded replies, on the receive thread. Reads go to the child as command 300 with the
        /// function code in intValue.
        /// </summary>
        private void socketOneMsgUpdate(byte cmd, byte[] msg, int len)
        {
            // Any decoded reply, including a write's reply, frees the poller for its next request.
            // Only function codes 1 to 4 are passed on to the child.
            mModbusReqReg.state = "IDLE";

            if (cmd >= 1 && cmd <= 4)
            {
                FormMsgAPI data = new FormMsgAPI();
                data.intMFormCmd = 300;
                data.intValue = cmd;
                data.bufMsg = msg;
                data.bufMsgLen = len;
                sendMsgToChildForm(data);
            }
        }
    }
}
