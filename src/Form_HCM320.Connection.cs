/*
 * Runs a Modbus TCP client for a single device connection inside the form. A button opens the
 * socket and starts a background receive loop, which passes incoming bytes to mModbusTCP_Conn for
 * decoding. Each decoded reply reaches socketOneMsgUpdate, which copies data into the register
 * buffers, asks the UI to refresh and clears the wait flag. Requests in this file are sent from
 * SocketOne_TimerTask, at most one per tick, in priority order: a request queued by a button
 * through mUI_SendReqRegs, then pending parameter reads, then a rotating poll of input and holding
 * registers. Button handlers validate the typed values, pack them high byte first into a request
 * and set mUI_SendReqRegs.enable for the timer to pick up. sModbusCmdStep pairs each sent request
 * with its reply or a tick timeout, and sModbusACK_OK tracks whether the device has answered since
 * connecting, closing the link if it stays silent.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Timers;
using System.Drawing;

namespace MODBUS_Tool
{
    public partial class Form_HCM320 : Form
    {
        #region variable
        JZenable ALLJZenable = new JZenable();
        ulong valuek = 10000;


        /// <summary>
        /// Parameter register copy, filled from function 0x28 replies; a reply holding more than
        /// C_PARAMENT_LEN registers is dropped rather than cut to fit.
        /// </summary>
        short[] sParamentRegs = new short[C_PARAMENT_LEN];

        /// <summary>
        /// Poll state and register buffers: step picks which read the timer does next, cntTime
        /// counts ticks while waiting for a reply, and the coil, discrete, holding and input
        /// buffers receive decoded data.
        /// </summary>
        _ModbusReqReg mModbusReqReg;
        /// <summary>
        /// Device description: addr is the unit address taken when connecting, and the four counts
        /// decide which reads the poll sends and how many registers each asks for.
        /// </summary>
        _DeviceTypeReg mDeviceTypeReg;

        /// <summary>
        /// Replaced on each successful connect with an instance built for the typed unit address
        /// whose mMDTCP_EventCallback is bound to socketOneMsgUpdate; this first instance uses
        /// address 1 and has no handler attached here.
        /// </summary>
        VelnefenModbusLib mModbusTCP_Conn = new VelnefenModbusLib(0x1, 0);

        /// <summary>
        /// The timer sends reqBuf only when enable is set and reqLen is above 6, then clears
        /// enable, so a second button press before the next tick replaces the first request.
        /// </summary>
        _UI_SendReqRegs mUI_SendReqRegs;//界面上触发的写传感器类型

        /// <summary>
        /// Keeps the receive loop running and gates all sending in the timer; set only after
        /// Connect succeeds and cleared before every Close in this file.
        /// </summary>
        bool SocketOneState = false;
        /// <summary>
        /// Number of parameter read requests still to send; each tick with no queued UI request
        /// spends one, so setting it to 3 gives three reads, each with its own wait.
        /// </summary>
        int sReadParament = 3;
        /// <summary>
        /// 1 while a sent request is waiting for its reply; cleared by any decoded reply or when
        /// cntTime reaches C_MD_OVERTIMER.
        /// </summary>
        int sModbusCmdStep = 0;
        /// <summary>
        /// 0 until the first decoded reply, 1 once it arrives, 2 after the timer has told the UI,
        /// 100 after the silence timeout closed the link.
        /// </summary>
        int sModbusACK_OK = 0;
        /// <summary>
        /// Ticks counted while connected with no reply yet; once it passes 200 the link is closed.
        /// </summary>
        int sModbusACK_TimeOver = 0;
        byte[] sAD_Type = new byte[8];

        private System.ComponentModel.IContainer components = null;
        #endregion
        public Form_HCM320()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sends one function 3 request for holdingRegNum registers from address 0 and returns true
        /// without waiting; the reply is handled in case 3 of socketOneMsgUpdate.
        /// </summary>
        private bool ReadAllHolding()
        {
            int length = 0;
            int startAddr = 0;

            length = mDeviceTypeReg.holdingRegNum;
            byte[] modbusSendMsg = mModbusTCP_Conn.makeModbusTcp_Packaget(3, startAddr, length, null, 0);
            SocketSendMsg(modbusSendMsg, modbusSendMsg.Length);

            return true;
        }


        /// <summary>
        /// Like ReadAllHolding but with function 4 and inputRegNum, and it passes the count as the
        /// last argument of makeModbusTcp_Packaget where the holding read passes 0.
        /// </summary>
        private bool ReadAllInput()
        {
            int length = 0;
            int startAddr = 0;

            length = mDeviceTypeReg.inputRegNum;
            byte[] modbusSendMsg = mModbusTCP_Conn.makeModbusTcp_Packaget(4, startAddr, length, null, length);
            SocketSendMsg(modbusSendMsg, modbusSendMsg.Length);

            return true;
        }

        /// <summary>
        /// Requests C_PARAMENT_LEN registers from C_PARAMENT_ORG with function code 0x28; the reply
        /// lands in sParamentRegs through case 0x28 of socketOneMsgUpdate.
        /// </summary>
        private void ReadAllParamentRegs()
        {
            int length = C_PARAMENT_LEN;
            int startAddr = C_PARAMENT_ORG;

            byte[] modbusSendMsg = mModbusTCP_Conn.makeModbusTcp_Packaget(0x28, startAddr, length, null, 0);
            SocketSendMsg(modbusSendMsg, modbusSendMsg.Length);
        }

        #region TCP相关数据
        /// <summary>
        /// This runs on a background thread until SocketOneState is cleared, or until a read of 0
        /// bytes (the module closed the connection). Receive errors are logged and the loop keeps
        /// going, so the disconnect path must clear the flag to end it.
        /// </summary>
        void socketOne_ReceivedCallback()
        {
            while (SocketOneState)
            {
                try
                {
                    // A fresh 10240-byte buffer for each read; only the first length bytes are
                    // decoded and logged.
                    byte[] receideBuf = new byte[10240];
                    // Receive blocks until data arrives; closing the socket from another thread
                    // makes it throw, the catch logs that, and the while test then sees the
                    // cleared flag.
                    int length = ModbusSocketOne.Receive(receideBuf);
                    if (length == 0) break;
                    if (length > 0)
                        mModbusTCP_Conn.decodeModbusTcpMsg(receideBuf, length);
                    Console.WriteLine("第1路连接接收：" + MY_DataChange.byteArray_HexStr(receideBuf, length));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }
        #endregion


        /// <summary>
        /// Handles each reply decoded by mModbusTCP_Conn: cmd is the function code and msg holds
        /// len data bytes. Every case, including a dropped reply or an unknown code, falls through
        /// to the reset of sModbusCmdStep at the end, so the timer stops waiting.
        /// </summary>
        void socketOneMsgUpdate(byte cmd, byte[] msg, int len)
        {
            // Only the first reply after connecting moves 0 to 1; after a silence timeout the
            // value stays 100.
            if (sModbusACK_OK == 0)
            {
                sModbusACK_OK = 1;
            }
            int i;
            switch (cmd)
            {
                case 1://线圈
                    {
                        // A reply longer than the buffer is kept only if its byte count divided by
                        // 8 equals the buffer's or is one more. Example: buffer 16 and len 20 give
                        // 2 and 2, kept; len 24 gives 3, kept; len 32 gives 4 and is dropped.
                        if (mModbusReqReg.coilBuf.Length < len)
                        {
                            int bufLen = mModbusReqReg.coilBuf.Length / 8;
                            int msgLen = len / 8;
                            if (bufLen != msgLen)
                            {
                                if (bufLen + 1 != msgLen)
                                {
                                    break;
                                }
                            }
                        }

                        // At most the buffer length is copied, so a kept oversized reply is cut to
                        // fit: with buffer 16 and len 24, 16 bytes are copied.
                        int dLen = 0;
                        if (len > mModbusReqReg.coilBuf.Length)
                        {
                            dLen = mModbusReqReg.coilBuf.Length;
                        }
                        else
                        {
                            dLen = len;
                        }

                        for (i = 0; i < dLen; i++)
                        {
                            mModbusReqReg.coilBuf[i] = msg[i];
                        }

                        displayForm_UI(0, 'C', null);//调用显示控制界面函数

                    }
                    break;
                case 2://离散量输入
                    {
                        // Unlike coils, any reply longer than the discrete buffer is dropped
                        // whole.
                        if (mModbusReqReg.dsicBuf.Length < len)
                        {
                            break;
                        }

                        int dLen = 0;
                        dLen = len;

                        for (i = 0; i < dLen; i++)
                        {
                            mModbusReqReg.dsicBuf[i] = msg[i];
                        }

                        displayForm_UI(0, 'D', null);//调用显示控制界面函数

                    }
                    break;
                case 3://寄存器
                    {
                        // An odd byte count cannot hold whole 16-bit registers, so the reply is
                        // dropped; so is one with more registers than holdingBuf holds.
                        if ((len & 0x1) > 0)
                        {
                            break;
                        }
                        if (mModbusReqReg.holdingBuf.Length < (len >> 1))
                        {
                            break;
                        }

                        int dLen = (len >> 1);

                        // Registers arrive high byte first: bytes 0x01 0x2C give 300, and 0xFF
                        // 0xFF cast to short give -1.
                        for (i = 0; i < dLen; i++)
                        {
                            int temp = msg[i * 2];
                            temp <<= 8;
                            temp += msg[i * 2 + 1];
                            mModbusReqReg.holdingBuf[i] = (short)temp;
                        }

                        displayForm_UI(0, 'H', null);//调用显示控制界面函数

                    }
                    break;
                case 4://输入寄存器
                    {
                        // Same checks and high-byte-first pairing as holding registers, into
                        // inputBuf.
                        if ((len & 0x1) > 0)
                        {
                            break;
                        }
                        if (mModbusReqReg.inputBuf.Length < (len >> 1))
                        {
                            break;
                        }

                        int dLen = (len >> 1);

                        for (i = 0; i < dLen; i++)
                        {
                            int temp = msg[i * 2];
                            temp <<= 8;
                            temp += msg[i * 2 + 1];
                            mModbusReqReg.inputBuf[i] = (short)temp;
                        }

                        displayForm_UI(0, 'I', null);//调用显示控制界面函数

                    }
                    break;
                // Write acknowledgements carry no data to store; they only reposition the poll.
                case 5:
                case 0x0f:
                    {
                        mModbusReqReg.step = 0;//当前实施读取线圈寄存器指令
                        mModbusReqReg.cntTime = mModbusReqReg.overTime;//立刻读取线圈寄存器
                    }
                    break;
                // After a register write acknowledgement, step 3 makes the poll's next step the
                // holding read, once no queued UI request or parameter read comes first.
                case 0x6:
                case 0x010:
                    {
                        mModbusReqReg.step = 3;//当前实施读取保持寄存器指令
                        mModbusReqReg.cntTime = mModbusReqReg.overTime;//立刻读取保持寄存器
                    }
                    break;
                case 0x28:
                    {
                        // The parameter reply is checked against C_PARAMENT_LEN instead of a
                        // buffer field; otherwise the checks match case 3.
                        if ((len & 0x1) > 0)
                        {
                            break;
                        }
                        if (C_PARAMENT_LEN < (len >> 1))
                        {
                            break;
                        }

                        int dLen = (len >> 1);

                        for (i = 0; i < dLen; i++)
                        {
                            int temp = msg[i * 2];
                            temp <<= 8;
                            temp += msg[i * 2 + 1];
                            sParamentRegs[i] = (short)temp;
                        }
                        displayForm_UI(0, 'P', null);//调用显示控制界面函数

                    }
                    break;
                // 0x33 is the function used by WriteCfgCmd and the other setting buttons; its
                // acknowledgement reports success and schedules three new parameter reads so
                // sParamentRegs is read again.
                case 0x33:
                    {
                        displayForm_UI(0, 'y', "设置成功！");//调用显示控制界面函数
                        sReadParament = 3;//读取参数寄存器
                    }
                    break;
            }
            sModbusCmdStep = 0;
        }
        #region TCP相关数据
       
        /// <summary>
        /// Timer tick that drives all polling; it first checks for a silent device, then sends at
        /// most one request. The order of the checks below sets the priority: a pending reply, a
        /// queued UI request, parameter reads, then the poll steps.
        /// </summary>
        void SocketOne_TimerTask(Object source, ElapsedEventArgs e)
        {
            if (ModbusSocketOne == null) return;
            if (ModbusSocketOne.Connected)
            {
                // bt_startTCP1 is disabled only after a successful connect, so counting runs only
                // for a link this form opened that has had no reply yet.
                if(sModbusACK_OK == 0 && bt_startTCP1.Enabled == false)
                {
                    sModbusACK_TimeOver++;
                    // With no reply at all after more than 200 ticks, the connection is ended. The
                    // state is set to 100 so neither this branch nor the promotion to 2 fires
                    // again.
                    if (sModbusACK_TimeOver > 200)
                    {
                        sModbusACK_OK = 100;
                        sModbusACK_TimeOver = 0;
                        //连接故障，释放TCP连接
                        // Ended as 断开连接 ends it, before the message, so the receive loop stops.
                        SocketOneState = false;
                        ModbusSocketOne.Shutdown(SocketShutdown.Both);
                        ModbusSocketOne.Close();//连接故障时，数据释放连接
                        displayForm_UI(0, 'x', "");//调用显示控制界面函数
                    }
                }
            }
            
            #region TCP连接的1路信号的消息收发
            // Past this point the link must be open; after the timeout above the flag is already
            // false, so that tick ends here.
            if (SocketOneState == false) return;
            // The UI is told of the first reply from the timer rather than from the reply handler;
            // moving to 2 makes this happen once per connection.
            if(sModbusACK_OK == 1)
            {
                sModbusACK_OK = 2;
                displayForm_UI(0, '2', null);
            }

            if (sModbusCmdStep == 1)//等待当前的指令结束，才能继续。
            {
                // Ticks spent waiting are counted; at C_MD_OVERTIMER the wait is dropped and the
                // following tick moves on to the next request.
                mModbusReqReg.cntTime++;
                if (mModbusReqReg.cntTime >= C_MD_OVERTIMER)//超时退出
                {
                    sModbusCmdStep = 0;
                }
                return;
            }

            // Queued button requests go before parameter reads and polling.
            if (mUI_SendReqRegs.enable && mUI_SendReqRegs.reqLen > 6)
            {
                // vTimerOne is disabled while a request is sent and re-enabled afterwards, on
                // every path through this method that sends.
                vTimerOne.Enabled = false;
                mUI_SendReqRegs.enable = false;
                // The wait is set before the send: a reply that comes back at once clears it.
                mModbusReqReg.cntTime = 0;
                sModbusCmdStep = 1;
                // One read of the buffer, sent with its own length, so a press on the UI thread
                // meanwhile cannot pair a new buffer with the old length.
                byte[] reqBuf = mUI_SendReqRegs.reqBuf;
                SocketSendMsg(reqBuf, reqBuf.Length);

                vTimerOne.Enabled = true;
                return;
            }

            vTimerOne.Enabled = false;
            // Each tick sends one parameter read and waits for it; with sReadParament at 3 that is
            // three reads before polling resumes, unless a UI request is queued in between.
            if (sReadParament > 0)
            {
                mModbusReqReg.cntTime = 0;
                sModbusCmdStep = 1;
                ReadAllParamentRegs();
                sReadParament--;

                vTimerOne.Enabled = true;
                return;
            }


            // The poll cycle spans four ticks: steps 0 and 1 send nothing and only advance, step 2
            // sends the input read without setting the wait flag so the next tick continues at
            // once, and step 3 sends the holding read and waits. With all counts above zero: 0 to
            // 1, 1 to 2, input read and 2 to 3, holding read and 3 to 0.
            switch (mModbusReqReg.step)
            {
                case 0:
                    if (mDeviceTypeReg.coilNum > 0)
                    {
                        mModbusReqReg.cntTime = 0;
                    }
                    mModbusReqReg.step += 1;
                    break;
                case 1:
                    if (mDeviceTypeReg.discNum > 0)
                    {
                        mModbusReqReg.cntTime = 0;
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
                        sModbusCmdStep = 1;
                        ReadAllHolding();
                    }
                    // cntTime is reset whether or not a holding read went out, and step returns to
                    // 0 to start the next cycle.
                    mModbusReqReg.cntTime = 0;
                    mModbusReqReg.step = 0;
                    break;
                // Any other step value restarts the cycle at 0.
                default:
                    mModbusReqReg.step = 0;
                    break;
            }

            vTimerOne.Enabled = true;
            return;
            #endregion
        }
        #endregion



        #region 第1路-TCP连接按键
        /// <summary>
        /// Connects; if a socket exists and is still connected it instead disconnects and returns.
        /// The button is disabled after connecting, so the disconnect branch runs only if it has
        /// been re-enabled first.
        /// </summary>
        private void bt_startTCP1_Click(object sender, EventArgs e)
        {
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected)
                {
                    // The flag is cleared before Close so the receive thread, woken by its failing
                    // Receive, leaves its loop.
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;
                    if (ModbusSocketOne.Connected == false)
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        return;
                    }
                    else
                    {

                    }
                }
                else
                {

                }
               
            }

            try
            {
                sModbusCmdStep = 0;

                // The unit address is cast to byte, so 300 becomes 44 with no error; text that is
                // not a number throws and lands in the catch below.
                mDeviceTypeReg.addr = (byte)Convert.ToInt32(tb_Addr1.Text);
                // Reply state is reset before connecting so the silence timeout counts from this
                // connection.
                sModbusACK_OK = 0;
                mModbusReqReg.cntTime = 0;
                ModbusSocketOne = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress ip = IPAddress.Parse(tp_IP1.Text);
                IPEndPoint endPoint = new IPEndPoint(ip, Convert.ToInt32(tp_port1.Text));
                // Connect blocks the UI thread until it succeeds or fails; a failure goes to the
                // same catch as bad input.
                ModbusSocketOne.Connect(endPoint);
                // The flag must be true before the thread starts, otherwise its while loop would
                // exit at once.
                SocketOneState = true;

                Thread signalOneListenThd = new Thread(new ThreadStart(socketOne_ReceivedCallback));//线程执行
                signalOneListenThd.IsBackground = true;
                signalOneListenThd.Start();
                if (ModbusSocketOne.Connected)
                {
                    bt_startTCP1.Enabled = false;
                    bt_startTCP1.BackColor = Color.Gray;
                    sModbusACK_TimeOver = 0;

                    // The library instance is rebuilt with the typed address and the reply handler
                    // bound; the receive thread reads the field on every pass, so it uses the new
                    // instance from then on.
                    mModbusTCP_Conn = new VelnefenModbusLib(mDeviceTypeReg.addr, 0);//实例化发送和解析消息的库
                    mModbusTCP_Conn.mMDTCP_EventCallback += socketOneMsgUpdate;//绑定TCP数据消息解析出来的事件
                }
                // Three parameter reads are scheduled as the first requests of the new link.
                sReadParament = 3;

            }
            catch (Exception ex)
            {
                // Every failure, including a bad number in any of the three boxes, shows the same
                // error message and closes the socket if one was created.
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
                MessageBox.Show("IP或者端口号错误...", "错误提示：");
            }
        }
        #endregion
        /// <summary>
        /// Disconnects rather than sending anything: it clears the flag, shuts down and closes a
        /// connected socket and re-enables bt_startTCP1 so the link can be opened again. With no
        /// socket, or one that is not connected, it does nothing.
        /// </summary>
        private void button_SetDeviceId_Click(object sender, EventArgs e)
        {
            if (ModbusSocketOne != null)
            {
                sModbusCmdStep = 0;
                if (ModbusSocketOne.Connected)
                {
                    SocketOneState = false;
                    ModbusSocketOne.Shutdown(SocketShutdown.Both);
                    ModbusSocketOne.Close();
                    mModbusReqReg.cntTime = 0;
                    if (ModbusSocketOne.Connected == false)
                    {
                        bt_startTCP1.BackColor = Color.Blue;
                        bt_startTCP1.Enabled = true;
                        return;
                    }
                    else
                    {

                    }
                }
                else
                {

                }
            }
        }

        private void button_setBUADP_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Packs the serial settings into one 16-bit word: baud index in bits 12 to 15, bits 8
            // to 11 always 0, stop bits index in bits 4 to 7 and parity index in bits 0 to 3.
            UInt16 cfgVlaue = (UInt16)ComoBox_setUartBaud.SelectedIndex;
            cfgVlaue <<= 12;

            int tempInt = 0;
            tempInt <<= 8;//数据位
            cfgVlaue += (UInt16)tempInt;

            tempInt = setUartStopNumCb.SelectedIndex;
            tempInt <<= 4;//停止位
            cfgVlaue += (UInt16)tempInt;

            tempInt = setUartCheckNumCb.SelectedIndex;
            cfgVlaue += (UInt16)tempInt;

            // Example: baud index 3, stop index 1 and parity index 2 give 0x3000 + 0x10 + 0x2 =
            // 0x3012, sent as bytes 0x30 then 0x12.
            byte[] value = new byte[2];
            value[0] = (byte)((cfgVlaue >> 8) & 0xff);
            value[1] = (byte)(cfgVlaue & 0xff);


            int tempLen =1;
            int supReg = C_POS_COM2PARA_VALUE;

            // One register is written with 0x33 to C_POS_COM2PARA_VALUE; it is only queued here
            // and the timer sends it on a later tick.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, supReg, 1, value, tempLen);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }
        /// <summary>
        /// 发送配置All寄存器,内部转换
        /// </summary>
        private bool WriteCfgCmd(int xAddr,int xValue)
        {
            // Queues a 0x33 write of one register: the low 16 bits of xValue go high byte first,
            // so 0x6666 becomes 0x66 0x66 and 900 becomes 0x03 0x84. It returns false with a
            // message when not connected; a request queued but not yet sent is replaced.
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return false;
            }

            byte[] value = new byte[2];
            value[0] = (byte)((xValue >> 8) & 0xff);
            value[1] =(byte) (xValue & 0xff);

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, xAddr, 1, value,1);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
            return true;
        }

        private void button_z00V00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // The handlers from here to button_z20MA03_Click differ only in the word written to
            // register 0: the high byte is 0 to 3 as in the last two digits of the name, and the
            // low byte is 0x00, 0xff, 0x40 or 0x80 for the four groups.
            int tempAll=0x000;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z00V01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x100;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z00V02_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x200;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z00V03_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x300;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z10V00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x0ff;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z10V01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x1ff;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z10V02_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x2ff;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z10V03_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x3ff;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z0MA00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x040;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z0MA01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x140;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z0MA02_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x240;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z0MA03_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x340;
            WriteCfgCmd(0, tempAll);
        }
        private void button_z20MA00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x080;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z20MA01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x180;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z20MA02_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x280;
            WriteCfgCmd(0, tempAll);
        }

        private void button_z20MA03_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x380;
            WriteCfgCmd(0, tempAll);
        }

        private void button_zModeiALL_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // Register 1 gets 0x6666 here and 0x8888 in button_zModevALL_Click.
            int tempAll = 0x6666;
            WriteCfgCmd(1, tempAll);
        }

        private void button_zModevALL_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            int tempAll = 0x8888;
            WriteCfgCmd(1, tempAll);
        }

      

        /// <summary>
        /// Writes one value with function 6 to register 0: the write box is used when it has text,
        /// otherwise the read box's value is written back. Text that is not a whole number from 0
        /// to 65535 makes Convert.ToUInt16 throw, and this handler does not catch it.
        /// </summary>
        private void button_zAQW00_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            UInt16 value;
            if (textBox_zAQWW00 != null && textBox_zAQWW00.Text.Length>0)
            {
                value = Convert.ToUInt16(textBox_zAQWW00.Text);
            }
            else
            {
                value = Convert.ToUInt16(textBox_zAQWR00.Text);
            }
            byte[] valueByte = new byte[2];
            valueByte[0] = (byte)((value >> 8) & 0xff);
            valueByte[1] = (byte)(value & 0xff);

            int tempLen = 1;
            int supReg = 0;

            // The acknowledgement of function 6 moves the poll to its holding read step.
            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, supReg, 1, valueByte,tempLen);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;

        }

        /// <summary>
        /// Same as button_zAQW00_Click for register 1 and its pair of boxes.
        /// </summary>
        private void button_zAQW01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            UInt16 value;
            if (textBox_zAQWW01 != null && textBox_zAQWW01.Text.Length > 0)
            {
                value = Convert.ToUInt16(textBox_zAQWW01.Text);
            }
            else
            {
                value = Convert.ToUInt16(textBox_zAQWR01.Text);
            }
            byte[] valueByte = new byte[2];
            valueByte[0] = (byte)((value >> 8) & 0xff);
            valueByte[1] = (byte)(value & 0xff);

            int tempLen = 1;
            int supReg = 1;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, supReg, 1, valueByte,tempLen);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        /// <summary>
        /// Same as button_zAQW00_Click for register 2 and its pair of boxes.
        /// </summary>
        private void button_zAQW02_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            UInt16 value;
            if (textBox_zAQWW02 != null && textBox_zAQWW02.Text.Length > 0)
            {
                value = Convert.ToUInt16(textBox_zAQWW02.Text);
            }
            else
            {
                value = Convert.ToUInt16(textBox_zAQWR02.Text);
            }
            byte[] valueByte = new byte[2];
            valueByte[0] = (byte)((value >> 8) & 0xff);
            valueByte[1] = (byte)(value & 0xff);

            int tempLen = 1;
            int supReg = 2;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, supReg, 1, valueByte,tempLen);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        /// <summary>
        /// Same as button_zAQW00_Click for register 3 and its pair of boxes.
        /// </summary>
        private void button_zAQW03_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            UInt16 value;
            if (textBox_zAQWW03 != null && textBox_zAQWW03.Text.Length > 0)
            {
                value = Convert.ToUInt16(textBox_zAQWW03.Text);
            }
            else
            {
                value = Convert.ToUInt16(textBox_zAQWR03.Text);
            }
            byte[] valueByte = new byte[2];
            valueByte[0] = (byte)((value >> 8) & 0xff);
            valueByte[1] = (byte)(value & 0xff);

            int tempLen = 1;
            int supReg = 3;

            mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(6, supReg, 1, valueByte,tempLen);
            mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
            mUI_SendReqRegs.enable = true;
        }

        /// <summary>
        /// Writes sendLen registers from sendAddr with function 0x10. The address and length texts
        /// must be 1 to 3 characters, the address at most 7, the length at most 8, and address plus
        /// length at most 8.
        /// </summary>
        private void button_zAQWall_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            if (textBox_zAQWaddr != null && textBox_zAQWaddr.Text.Length < 4 && textBox_zAQWaddr.Text.Length > 0)
            {
                if (textBox_zAQWlen != null && textBox_zAQWlen.Text.Length < 4 && textBox_zAQWlen.Text.Length > 0)
                {
                    // Only the first four slots are filled from the boxes; slots 4 to 7 stay 0.
                    // Example: address 2 and length 3 send slots 2, 3 and 4, the last being 0.
                    UInt16 [] sendValue = new UInt16[8];
                    UInt16 sendAddr = Convert.ToUInt16(textBox_zAQWaddr.Text);
                    UInt16 sendLen = Convert.ToUInt16(textBox_zAQWlen.Text);
                    if (sendAddr > 7)
                    {
                        MessageBox.Show("参数错误...！", "错误提示：");
                        return;
                    }
                    if (sendLen > 8)
                    {
                        MessageBox.Show("参数错误...！", "错误提示：");
                        return;
                    }
                    if(sendLen> (8-sendAddr))
                    {
                        MessageBox.Show("数据长度超出范围...！", "错误提示：");
                        return;
                    }

                    if (textBox_zAQWW00 != null && textBox_zAQWW00.Text.Length > 0)
                    {
                        sendValue[0] = Convert.ToUInt16(textBox_zAQWW00.Text);
                    }
                    else
                        sendValue[0] =  Convert.ToUInt16(textBox_zAQWR00.Text);
                    if (textBox_zAQWW01 != null && textBox_zAQWW01.Text.Length > 0)
                    {
                        sendValue[1] = Convert.ToUInt16(textBox_zAQWW01.Text);
                    }
                    else
                        sendValue[1] =  Convert.ToUInt16(textBox_zAQWR01.Text);
                    if (textBox_zAQWW02 != null && textBox_zAQWW02.Text.Length > 0)
                    {
                        sendValue[2] = Convert.ToUInt16(textBox_zAQWW02.Text);
                    }
                    else
                        sendValue[2] =  Convert.ToUInt16(textBox_zAQWR02.Text);
                    if (textBox_zAQWW03 != null && textBox_zAQWW03.Text.Length > 0)
                    {
                        sendValue[3] = Convert.ToUInt16(textBox_zAQWW03.Text);
                    }
                    else
                        sendValue[3] =  Convert.ToUInt16(textBox_zAQWR03.Text);

                    byte[] valueByte = new byte[16];

                    int i, j;
                    i = 0;
                    j = 0;
                    // Each register takes two bytes, high first, so valueByte holds up to 16 bytes
                    // for 8 registers; a length of 0 passes the checks and packs nothing.
                    for(i=0;i< sendLen;i++)
                    {
                        valueByte[j] = (byte)((sendValue[sendAddr+i] >> 8) & 0xff);
                        valueByte[j+1] = (byte)(sendValue[sendAddr + i] & 0xff);
                        j += 2;
                    }
                    // Function 0x10 writes sendLen consecutive registers starting at sendAddr. Its
                    // acknowledgement sends the poll to the holding register read.
                    mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x010, sendAddr, sendLen, valueByte, sendLen);
                    mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                    mUI_SendReqRegs.enable = true;

                }
                else
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
        }

     
   
        #region 0803校准
        private void checkBox_SetJZ_CheckedChanged(object sender, EventArgs e)
        {
            // The calibration button and groupBox4 are shown only while the box is ticked.
            if (checkBox_SetJZ.Checked)
            {
                button_AM08_JZ01.Visible = true;
                groupBox4.Visible = true;
            }
            else
            {
                button_AM08_JZ01.Visible = false;
                groupBox4.Visible = false;
            }
        }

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
                return;
            }
            // A calibration value typed by hand is accepted only as a whole number in the range
            // 900 to 1000 and is written to register 4.
            int value;

            if (!int.TryParse(textBox_AM08_JZ.Text, out value) || value < 900 || value >1000)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }
            else
            {
                WriteCfgCmd(4, value);
            }
        }

        private void button_AM08_JZ01_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }
            // The measured value is read from textBox_zAQWW00, the same box used for the register
            // 0 write.
            if (textBox_zAQWW00.Text.Length < 1)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }

            int valueInt;
            // The measured raw value must be a whole number between 3800 and 4095. It is scaled to
            // thousandths of full scale: 4000 gives 4000/4095 = 0.9768, which truncates to 976. The
            // result therefore always falls between 927 and 1000.
            if (!int.TryParse(textBox_zAQWW00.Text, out valueInt) || valueInt > 4095)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }
            else if (valueInt < 3800)
            {
                MessageBox.Show("参数错误...", "错误提示：");
                return;
            }
            else
            {
                float valuef = valueInt *1.0f/ 4095;

                UInt16 valueUint = (UInt16)(valuef * 1000);

                WriteCfgCmd(4, valueUint);
            }
        }
        #endregion

        /// <summary>
        /// Returns false for null input, for anything other than four dot-separated parts, or for a
        /// part that is empty, not a number or above 255.
        /// </summary>
        private bool ipString_Chk(string xStr)
        {
            if (xStr == null)
            {
                return false;
            }

            string[] sArray = xStr.Split('.');
            if (sArray.Length != 4)
                return false;
           for(int i = 0;i<4;i++)
            {
                ushort ipTemp;
                // The default style of UInt16.TryParse allows surrounding spaces and a leading
                // sign, so " 10" and "+10" pass; an empty part fails.
                if (!UInt16.TryParse(sArray[i], out ipTemp)) return false;
                if (ipTemp > 255)
                {
                    return false;
                }
            }

            return true;
        }

        private void button_setIPP_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_IP != null && textBox_IP.Text.Length > 6)
            {
                if (!ipString_Chk(textBox_IP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                string[] sArray = new string[4];
                   
                sArray =  textBox_IP.Text.Split('.');

                byte[] valueByte = new byte[4];
                // Convert.ToByte accepts the same forms ipString_Chk accepted, and every part is
                // already known to be 0 to 255.
                valueByte[0] = Convert.ToByte(sArray[0]);
                valueByte[1] = Convert.ToByte(sArray[1]);
                valueByte[2] = Convert.ToByte(sArray[2]);
                valueByte[3] = Convert.ToByte(sArray[3]);

                int tempLen = 2;
                int supReg = 9;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, supReg, 2, valueByte, tempLen);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
        }

        /// <summary>
        /// Same as button_setIPP_Click but with textBox_GATEIP and register 17, so registers 17 and
        /// 18 are written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_GATEIP != null && textBox_GATEIP.Text.Length > 6)
            {
                if (!ipString_Chk(textBox_GATEIP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }

                string[] sArray = new string[4];

                sArray = textBox_GATEIP.Text.Split('.');

                byte[] valueByte = new byte[4];
                valueByte[0] = Convert.ToByte(sArray[0]);
                valueByte[1] = Convert.ToByte(sArray[1]);
                valueByte[2] = Convert.ToByte(sArray[2]);
                valueByte[3] = Convert.ToByte(sArray[3]);

                int tempLen = 2;
                int supReg = 17;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, supReg, 2, valueByte, tempLen);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
        }

        /// <summary>
        /// Same as button_setIPP_Click but with textBox_SUBIP and register 19, so registers 19 and
        /// 20 are written.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            if (textBox_SUBIP != null && textBox_SUBIP.Text.Length > 6)
            {
                if (!ipString_Chk(textBox_SUBIP.Text))
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                string[] sArray = new string[4];

                sArray = textBox_SUBIP.Text.Split('.');

                byte[] valueByte = new byte[4];
                valueByte[0] = Convert.ToByte(sArray[0]);
                valueByte[1] = Convert.ToByte(sArray[1]);
                valueByte[2] = Convert.ToByte(sArray[2]);
                valueByte[3] = Convert.ToByte(sArray[3]);

                int tempLen = 2;
                int supReg = 19;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, supReg, 2, valueByte, tempLen);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;
            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
        }

        private void button_setADDR_Click(object sender, EventArgs e)
        {
            if (SocketOneState == false)
            {
                MessageBox.Show("连接没有建立...！", "错误提示：");
                return;
            }

            // The text must be 1 to 3 characters before parsing. This handler leaves
            // mDeviceTypeReg.addr unchanged, so the open link keeps the address typed at connect
            // time.
            if (textBox_Addr != null && textBox_Addr.Text.Length < 4 && textBox_Addr.Text.Length > 0)
            {
                UInt16 value;
                UInt16.TryParse(textBox_Addr.Text, out value);
                // The new device address must be between 1 and 255 (text that is not a number
                // parses as 0 and is refused). It is sent as one register
                // with a zero high byte to register 2.
                if (value < 1 || value > 0xff)
                {
                    MessageBox.Show("参数错误...！", "错误提示：");
                    return;
                }
                byte[] valueByte = new byte[2];
                valueByte[0] =(byte) ((value >>8)&0xff);
                valueByte[1] = (byte)(value &0xff);

                int tempLen = 1;
                int supReg = C_POS_SLAVE_ADDR;

                mUI_SendReqRegs.reqBuf = mModbusTCP_Conn.makeModbusTcp_Packaget(0x33, supReg, 1, valueByte, tempLen);
                mUI_SendReqRegs.reqLen = (short)mUI_SendReqRegs.reqBuf.Length;
                mUI_SendReqRegs.enable = true;

            }
            else
            {
                MessageBox.Show("参数错误...！", "错误提示：");
                return;
            }
        }
    }
}
