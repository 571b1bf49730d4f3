/*
 * Discovers and talks to devices over UDP. startUDPServer binds a datagram socket to the given
 * local IP and listen port, starts a background receive thread, and enables a 50 ms timer that
 * broadcasts a discovery message to the broadcast port. Each datagram longer than one byte records
 * its sender in sNowEndPoint and is passed to UDPHexServerHandlerCallback subscribers tagged Y1;
 * later sends go straight to that sender instead of broadcasting. closeUDP_BroadcastThread closes
 * the socket, which ends the receive loop. The ports, the send counter and the work countdown are
 * static, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MODBUS_Tool
{
    class UDPUpperThread
    {
        private List<UDPDeviceReg> deviceList = new List<UDPDeviceReg>();
        public delegate void UDPHexServerHandler(String msg, Byte[] rxBuf, int len);//声明一个委托
        /// <summary>
        /// Raised from the receive thread, the timer thread and the caller's thread. The tags used
        /// are Y0 (socket bound, or a $ frame in decodeUDP_Msg), Y1 (datagram with its buffer and
        /// length, or a # frame) and ERR:100 (work ended).
        /// </summary>
        public event UDPHexServerHandler UDPHexServerHandlerCallback;

        /// <summary>
        /// Ticks since the last send. The timer broadcasts when this passes 50, and every send
        /// method resets it to 0, so any send postpones the next discovery broadcast.
        /// </summary>
        private static int sUDP_SendTimer = 0;
        /// <summary>
        /// Countdown of timer ticks set by the constructor; UDPServer_TimerTask decrements it on
        /// each tick.
        /// </summary>
        private static int sUDPWorkTime = 0;
        private System.Timers.Timer vTimerx = null;
        private Boolean ssTimerUDP_En = false;
        private Boolean sUDPServerEn = false;
        private Boolean sUDPServerWork = true;
        private Boolean sUDP_BroadcastEn = false;
        private Socket serverUDP;
        private String sMyPC_IP = null;
        /// <summary>
        /// Counts discovery periods up to 3; reaching 3 ends the broadcasting by setting
        /// sUDPWK_Step to 65.
        /// </summary>
        private int sMaxPassCnt = 0;
        /// <summary>
        /// 0 while no reply has been recognized; decodeUDP_Msg sets 1 and the timer sets 65 on
        /// giving up. Broadcasts go out only while it is 0.
        /// </summary>
        private int sUDPWK_Step = 0;
        /// <summary>
        /// Sender of the most recent datagram longer than one byte. It stays null until then, which
        /// makes the send methods broadcast.
        /// </summary>
        private EndPoint sNowEndPoint = null;

        private const int C_BRODCAST_PORT = 8899;
        private const int C_LISTEN_PORT = 18899;
        private static int sBroadcastPort = C_BRODCAST_PORT;
        private static int sListenPort = C_LISTEN_PORT;

        /// <summary>
        /// cTime is turned into ticks of 50 ms: cTime 10 gives 200 ticks, which is 10 seconds, and
        /// any value below 5 gives 100 ticks, 5 seconds. cIP is the local address the socket is
        /// later bound to.
        /// </summary>
        public UDPUpperThread(String cIP, int cTime)
        {
            this.sMyPC_IP = cIP;
            if (cTime < 5)
            {
                sUDPWorkTime = 100;
            }
            else sUDPWorkTime = cTime * 20;
        }

        /// <summary>
        /// Adds an entry with the given ID and state false; its address is left null.
        /// </summary>
        public void addDeviceToMyList(String cStr)
        {
            if (deviceList == null)
            {
                deviceList = new List<UDPDeviceReg>();
            }

            UDPDeviceReg pnew = new UDPDeviceReg(null, false);
            pnew.xID = cStr;
            pnew.xState = false;
            deviceList.Add(pnew);
        }

        /// <summary>
        /// Stores the ports in the static fields and starts the timer only. The parameterless
        /// overload binds the socket and reads these ports.
        /// </summary>
        public void startUDPServer(int cBroadcastPort, int cListenPort)
        {
            sBroadcastPort = cBroadcastPort;
            sListenPort = cListenPort;
            initUDPServertask_Timer();
        }

        public void startUDPServer()
        {
            // Starts vTimerx, whose UDPServer_TimerTask sends the discovery broadcast.
            initUDPServertask_Timer();

            // Without a local IP nothing is bound or broadcast, though the timer started above
            // keeps running.
            if (null == sMyPC_IP) return;
            if (sMyPC_IP.Length <= 0) return;

            if (sUDPServerEn) return;  //已经打开就不要在启动udp服务器了

            sMaxPassCnt = 0; sUDPWK_Step = 0; sUDP_SendTimer = 40;
            StartUDP_Server();

            // The counters are set again after StartUDP_Server's 500 ms wait. Starting
            // sUDP_SendTimer at 40 puts the first broadcast 11 counted ticks later, since the
            // timer sends when the counter passes 50. If the bind failed, serverUDP is null and
            // broadcastMsgToPort8899 returns without sending.
            sMaxPassCnt = 0; sUDPWK_Step = 0; sUDP_SendTimer = 40;
            sUDP_BroadcastEn = true;
        }



        /// <summary>
        /// Address of the last accepted sender, or null before any datagram longer than one byte
        /// has arrived.
        /// </summary>
        public String getIP_ByUDP()
        {
            if (sNowEndPoint != null)
            {
                return ((IPEndPoint)sNowEndPoint).Address.ToString();
            }
            else return null;
        }

        /// <summary>
        /// Stops the timer so no further broadcasts run, then closes the socket through
        /// closeUDP_BroadcastThread. sUDPServerWork is cleared first, so the receive loop starts no
        /// new ReceiveFrom once it is woken.
        /// </summary>
        public Boolean closeUDPWorkThread()
        {
            if (vTimerx != null)
            {
                vTimerx.Stop();
                vTimerx = null;
            }
            this.sUDPServerWork = false;
            ssTimerUDP_En = false;
            closeUDP_BroadcastThread();
            if (null != this.UDPHexServerHandlerCallback)  //界面退出要发送消息来初始化设备列表
            {
                UDPHexServerHandlerCallback("ERR:100", null, 0);
            }
            return true;
        }

        /// <summary>
        /// Runs on its own background thread started by StartUDP_Server. ReceiveFrom blocks until a
        /// datagram arrives or the socket is closed; a close makes it throw, which is how the loop
        /// ends.
        /// </summary>
        private void UDPserver_ReciveMsg()
        {
            int mRcvLen;
            try
            {
                while (sUDPServerWork == true)
                {
                    //这里服务器一直在等待收UDP消息， 收到报文后， 要通过回调函数通知界面
                    EndPoint remotePoint = new IPEndPoint(IPAddress.Any, 0);
                    // A fresh 1024-byte buffer is used for each datagram, so the next receive does
                    // not overwrite the array handed to subscribers. Only the first mRcvLen bytes
                    // are valid.
                    Byte[] data = new byte[1024];
                    mRcvLen = this.serverUDP.ReceiveFrom(data, ref remotePoint);
                    // Datagrams of zero or one byte are dropped and leave sNowEndPoint unchanged.
                    if (mRcvLen > 1)
                    {
                        sNowEndPoint = remotePoint;
                        UDPHexServerHandlerCallback("Y1", data, mRcvLen); //将远端收到的信息整体内容回调
                    }
                }
            }
            catch
            {
                // A receive error or a throwing subscriber ends the UDP work, so the interface is
                // told with ERR:100 as closeUDPWorkThread does; after closeUDPWorkThread
                // (sUDPServerWork false) it has been told already.
                if (sUDPServerWork && (null != UDPHexServerHandlerCallback))
                {
                    UDPHexServerHandlerCallback("ERR:100", null, 0);
                }
            }
            finally
            {
                closeUDP_BroadcastThread(); //关闭过程中将广播一并关闭
            }
        }

        /// <summary>
        /// Accepts only frames of at least 3 bytes that start with $ or # and end with #. A leading
        /// # reports Y1 and a leading $ reports Y0; either one sets sUDPWK_Step to 1, which stops
        /// the discovery broadcasts, but only when a subscriber exists.
        /// </summary>
        private void decodeUDP_Msg(Byte[] xMsg, int xLen)
        {
            char[] xAscii = new char[xLen + 1];
            if (xLen < 3) return;
            if (xMsg[xLen - 1] != '#') return;
            if ((xMsg[0] != '$') && (xMsg[0] != '#')) return;
            for (int i = 0; i < xLen; i++)
            {
                xAscii[i] = (char)xMsg[i];
            }
            String sDef = new string(xAscii);
            // The char array is one longer than the message, so sDef ends with a NUL char.
            // Substring(1, Length - 3) drops the leading marker, the trailing # and that NUL: $AB#
            // (4 bytes) gives an sDef of length 5 and the result AB.
            String sLotNumber = sDef.Substring(1, sDef.Length - 3);

            //这里是发现IP报文后， 通过回调函数通知界面
            if (null != UDPHexServerHandlerCallback)
            {
                if (xMsg[0] == '#')
                {
                    UDPHexServerHandlerCallback("Y1", null, 0);
                }
                else
                {
                    UDPHexServerHandlerCallback("Y0", null, 0);
                }
                sUDPWK_Step = 1;
            }
        }

        /// <summary>
        /// Reached from the receive thread's finally and from closeUDPWorkThread. Clearing
        /// sUDPServerEn lets a later startUDPServer bind again.
        /// </summary>
        public void closeUDP_BroadcastThread()
        {
            sUDP_BroadcastEn = false;
            sUDPServerEn = false;

            // The field is taken once, as the receive thread's finally and closeUDPWorkThread may
            // both get here and null it.
            Socket xServer = serverUDP;
            if (null != xServer)
            {
                xServer.Close();
                serverUDP = null;
            }
        }

        /// <summary>
        /// Binds to sMyPC_IP on sListenPort. A failed bind closes the socket, leaves serverUDP null
        /// and sUDPServerEn false, and reports nothing, so startUDPServer can be called again.
        /// </summary>
        private void StartUDP_Server()  //启动服务器
        {
            serverUDP = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp); //创建新的套接字

            IPAddress ip = IPAddress.Parse(sMyPC_IP);
            IPEndPoint point = new IPEndPoint(ip, sListenPort);
            try
            {
                serverUDP.Bind(point);
            }
            catch
            {
                serverUDP.Close();
                serverUDP = null;
                return;
            }

            // sUDPServerWork is set before the thread starts so that its loop runs; the caller
            // then blocks for 500 ms before returning.
            sUDPServerWork = true;
            sUDPServerEn = true;
            UDPHexServerHandlerCallback("Y0", null, 0);
            Thread mThreadUDP = new Thread(UDPserver_ReciveMsg);//启动接收数据线程
            mThreadUDP.IsBackground = true;
            mThreadUDP.Start();   //start接收信息线程
            Thread.Sleep(500);


        }

        public void broadcastMsgToPort8899(String cMsg)
        {
            if (null == serverUDP) return;
            //发送广播数据
            IPEndPoint udpBroadcast = new IPEndPoint(IPAddress.Broadcast, sBroadcastPort);
            serverUDP.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
            serverUDP.SendTo(Encoding.UTF8.GetBytes(cMsg), udpBroadcast);
            sUDP_SendTimer = 0;  //发出广播后清除计时
        }
        /// <summary>
        /// Sends the string as UTF-8, to the last sender when one is known and otherwise as a
        /// broadcast.
        /// </summary>
        public void sendToMsgToPort8899(String cMsg)
        {
            if (null == serverUDP) return;

            if (null == sNowEndPoint) //之前没有IP报文， 还是广播
            {
                IPEndPoint udpBroadcast = new IPEndPoint(IPAddress.Broadcast, sBroadcastPort);
                serverUDP.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                serverUDP.SendTo(Encoding.UTF8.GetBytes(cMsg), udpBroadcast);
            }
            else                //之前有IP报文，这次这条指令发送给IP报文
            {
                serverUDP.SendTo(Encoding.UTF8.GetBytes(cMsg), sNowEndPoint);
            }
            sUDP_SendTimer = 0;  //清除广播发送时间，表示刚发过
        }

        /// <summary>
        /// Uses the same routing as sendToMsgToPort8899 but sends the bytes unchanged.
        /// </summary>
        public void sendToHexMsgToPort8899(Byte[] cMsg)
        {
            if (null == serverUDP) return;

            if (null == sNowEndPoint) //之前没有IP报文， 还是广播
            {
                IPEndPoint udpBroadcast = new IPEndPoint(IPAddress.Broadcast, sBroadcastPort);
                serverUDP.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                serverUDP.SendTo(cMsg, udpBroadcast);
            }
            else                //之前有IP报文，这次这条指令发送给IP报文
            {
                serverUDP.SendTo(cMsg, sNowEndPoint);
            }
            sUDP_SendTimer = 0;  //清除广播发送时间，表示刚发过
        }
        public void initUDPServertask_Timer()
        {
            // A repeating 50 ms System.Timers.Timer; its Elapsed handler runs on a thread-pool
            // thread.
            vTimerx = new System.Timers.Timer(50);
            vTimerx.Elapsed += new System.Timers.ElapsedEventHandler(UDPServer_TimerTask);
            vTimerx.AutoReset = true;
            vTimerx.Start();
        }


        /// <summary>
        /// Runs on each vTimerx tick (50 ms): every 51 ticks it broadcasts a discovery message until
        /// a reply sets sUDPWK_Step, giving up after two sends.
        /// </summary>
        private void UDPServer_TimerTask(object source, System.Timers.ElapsedEventArgs e)
        {
            // Once the countdown reaches 0, this branch sets it to 1 and the next tick decrements
            // it back to 0. From then on only every other tick reaches the broadcast counting,
            // roughly one every 100 ms.
            if (sUDPWorkTime == 0)
            {
                sUDPWorkTime = 1;
                return;
            }

            sUDPWorkTime--;

            if (sUDP_BroadcastEn)
            {
                sUDP_SendTimer++;
                // Passes on the 51st counted tick after a reset: about 2.55 s at 50 ms per tick,
                // and about twice that once the countdown has run out.
                if (sUDP_SendTimer > 50)
                {
                    sUDP_SendTimer = 0;

                    // Periods 1 and 2 broadcast if no reply has come, and period 3 gives up.
                    // sMaxPassCnt then stays at 3, so each later period just sets 65 again.
                    if (sMaxPassCnt < 3)
                    {
                        sMaxPassCnt++;
                    }

                    if (sMaxPassCnt < 3)
                    {
                        if (sUDPWK_Step == 0)
                        {
                            //step等于0说明还没有发现ip报文， 要继续广播
                            broadcastMsgToPort8899("#99,001122,01020304050607#");
                        }
                    }
                    else
                    {
                        sUDPWK_Step = 65; //发送次数到，超时退出
                    }
                }
            }
        }

        /// <summary>
        /// Per-device record holding an ID, a state and an address.
        /// </summary>
        class UDPDeviceReg
        {
            private String dID;
            private Boolean dState;
            private String dIP;
            public UDPDeviceReg(String cID, Boolean cState)
            {
                this.dID = cID;
                this.dState = cState;
            }
            public String xID
            {
                get { return this.dID; }
                set { this.dID = value; }
            }
            public Boolean xState
            {
                get { return this.dState; }
                set { this.dState = value; }
            }
            public String xIP
            {
                get { return this.dIP; }
                set { this.dIP = value; }
            }

        }
    }
}
