/*
 * Wraps one serial port and splits its byte stream into frames separated by silence. The
 * constructor and setters store the port settings, and myComLipAPI_OpenCom applies them before
 * opening. Each DataReceived chunk is appended under mRxLock to a 4096-byte buffer; the first
 * chunk of a frame also starts a high-priority watcher thread. The watcher polls every 20 ms and,
 * after three ticks without new bytes, copies the frame, resets the state, passes the port name
 * and bytes to ComRxMsg_UpperEventCallback, and exits. Sends write directly to the port and return
 * false when it is closed.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;


namespace MODBUS_Tool
{
    class myUpperComLibAPI
    {
        private _SysComRxRegs gSysComRxRegs;
        private SerialPort mUserCom = new SerialPort();
        private Thread mUserTimerUartThread;
        private _UserComRxRegs mUserComRxRegs;
        /// <summary>
        /// Ticks since the last received chunk: the receive handler sets it to 0 and the watcher
        /// adds one every 20 ms.
        /// </summary>
        private UInt32 sRxOverCnt = 0;
        private readonly object mRxLock = new object();
        public delegate void ComRxMsg_UpperEventHandler(string result, byte[] msg);//声明一个委托
        public event ComRxMsg_UpperEventHandler ComRxMsg_UpperEventCallback;

        /// <summary>
        /// Only stores settings and hooks the handler; the port stays closed until
        /// myComLipAPI_OpenCom. With a threshold of 1, the handler runs whenever at least one byte
        /// is waiting.
        /// </summary>
        public myUpperComLibAPI(String comName, int uBaud, int uDataLen, String uChksum, String uStopMode)
        {
            gSysComRxRegs = new _SysComRxRegs();
            gSysComRxRegs.yes = true;
            gSysComRxRegs.comName = comName;
            gSysComRxRegs.buad = uBaud; gSysComRxRegs.dataLen = uDataLen;
            gSysComRxRegs.chkMode = uChksum; gSysComRxRegs.stopLen = uStopMode;
            mUserComRxRegs.rxStep = 0; mUserComRxRegs.nowRxLen = 0;
            mUserComRxRegs.nowRxBuffer = new Byte[4096];
            mUserComRxRegs.rxThreadOn = false;
            mUserComRxRegs.maxWaitTime = 200;
            mUserCom.Close();
            mUserCom.ReadBufferSize = 1024;
            mUserCom.DataReceived += new SerialDataReceivedEventHandler(ComPort_DataReceived);
            mUserCom.ReceivedBytesThreshold = 1;
        }

        //Setting user params
        public void setComName(String comName)
        {
            gSysComRxRegs.comName = comName;
        }
        public void setComBuad(int uBaud)
        {
            gSysComRxRegs.buad = uBaud;
        }
        public void setComDataLen(int uDataLen)
        {
            gSysComRxRegs.dataLen = uDataLen;
        }
        public void setComCheckSum(String uChksum)
        {
            gSysComRxRegs.chkMode = uChksum;
        }
        public void setComStopLen(String uStopMode)
        {
            gSysComRxRegs.stopLen = uStopMode;
        }
        public void setComRxEndTimeThr(int xValue)
        {
            mUserComRxRegs.maxWaitTime = 4;
        }

        /// <summary>
        /// Stop bits accept only 1, 1.5 or 2, and parity only None, Odd or Even; any other value
        /// returns false before the port is opened. A failure to open is logged and also returns
        /// false.
        /// </summary>
        public Boolean myComLipAPI_OpenCom()
        {
            if (gSysComRxRegs.yes == false) return false;
            Boolean uFlag = false;
            mUserComRxRegs.rxStep = 0;
            mUserCom.PortName = gSysComRxRegs.comName;           
            try
            {
                mUserCom.BaudRate = gSysComRxRegs.buad;
                mUserCom.DataBits = gSysComRxRegs.dataLen;
                switch (gSysComRxRegs.stopLen)
                {
                    case "1":
                        mUserCom.StopBits = System.IO.Ports.StopBits.One;
                        break;
                    case "1.5":
                        mUserCom.StopBits = System.IO.Ports.StopBits.OnePointFive;
                        break;
                    case "2":
                        mUserCom.StopBits = System.IO.Ports.StopBits.Two;
                        break;
                    default:
                        return false;
                }

                switch (gSysComRxRegs.chkMode)
                {
                    case "None":
                        mUserCom.Parity = System.IO.Ports.Parity.None;
                        break;

                    case "Odd":
                        mUserCom.Parity = System.IO.Ports.Parity.Odd;
                        break;

                    case "Even":
                        mUserCom.Parity = System.IO.Ports.Parity.Even;
                        break;
                    default:
                        return false;
                }

                // The frame state is cleared before Open, so bytes left from an earlier session
                // are not joined to the first new frame.
                mUserComRxRegs.rxThreadOn = false;
                mUserComRxRegs.rxStep = 0;
                mUserComRxRegs.nowRxLen = 0;
                mUserCom.Open();
                uFlag = true;
            }
            catch (Exception e)
            {
                Console.WriteLine("创建串口失败:" + e.Message);
                return false;
            }

            return uFlag;
        }

        public Boolean myComLipAPI_ChkComState()
        {
            return mUserCom.IsOpen;
        }

        /// <summary>
        /// Returns true whether or not the port was open. Clearing rxThreadOn makes a running
        /// watcher leave its loop on the next tick without delivering its partial frame.
        /// </summary>
        public Boolean myComLibAPI_CloseCom()
        {
            mUserComRxRegs.rxThreadOn = false;
            mUserComRxRegs.rxStep = 0;
            if (mUserCom.IsOpen)
            {
                mUserComRxRegs.rxThreadOn = false;
                mUserComRxRegs.rxStep = 0;
                mUserComRxRegs.nowRxLen = 0;
                mUserCom.Close();
                return true;
            }
            return true;
        }

        public Boolean myComLibAPI_ComSendByte(Byte[] desBuf, int len)
        {
            if (mUserCom.IsOpen == false) return false;
            // A len of 0 means send the whole array; the log prints the bytes written.
            if (len == 0)
            {
                mUserCom.Write(desBuf, 0, desBuf.Length);
                Console.WriteLine(gSysComRxRegs.comName + "_TX:" + MY_DataChange.byteArray_HexStr(desBuf, desBuf.Length));
            }
            else
            {
                mUserCom.Write(desBuf, 0, len);
                Console.WriteLine(gSysComRxRegs.comName + "_TX:" + MY_DataChange.byteArray_HexStr(desBuf, len));
            }

            return true;
        }

        /// <summary>
        /// Write(string) encodes the text with the port's Encoding; unlike byte sends, no log line
        /// is written.
        /// </summary>
        public Boolean myComLibAPI_ComSendStr(String msgStr)
        {
            if (mUserCom.IsOpen == false) return false;
            if (null == msgStr) return false;

            mUserCom.Write(msgStr);

            return true;
        }
        /// <summary>
        /// Example: a chunk arrives at time 0 and the counter is 0. Ticks at 20, 40 and 60 ms raise
        /// it to 1, 2 and 3, and at the third tick, if nothing new arrived and BytesToRead is 0,
        /// the frame is delivered. Any chunk in between puts the counter back to 0 and restarts the
        /// wait.
        /// </summary>
        private void ThreadUartTask()
        {
            int mNowCnt;
            while (mUserComRxRegs.rxThreadOn)
            {
                Thread.Sleep(20);
                sRxOverCnt++;
                // The length is read once per tick to see whether a frame has started; it is read
                // again under mRxLock for the copy.
                mNowCnt = mUserComRxRegs.nowRxLen;
                if (mNowCnt <= 0) continue;
                if (sRxOverCnt < 3) continue;
                // A closed port ends the thread and drops the partial frame without a callback.
                if (!mUserCom.IsOpen)
                {
                    mUserComRxRegs.rxThreadOn = false; mUserComRxRegs.rxStep = 0; mUserComRxRegs.nowRxLen = 0;
                    continue;
                }
                // Bytes still waiting in the driver mean the frame is not over, so the wait
                // restarts even before DataReceived has run for them.
                if (mUserCom.BytesToRead > 0)
                {
                    sRxOverCnt = 0;
                    continue;
                }

                Byte[] recBuffer;
                // The copy and the reset hold mRxLock, as the receive handler's append does, so no
                // chunk is appended between them and lost.
                lock (mRxLock)
                {
                    mNowCnt = mUserComRxRegs.nowRxLen;
                    recBuffer = new byte[mNowCnt];
                    Array.Copy(mUserComRxRegs.nowRxBuffer, 0, recBuffer, 0, mNowCnt);
                    // State is reset before the callback so the next DataReceived starts a fresh
                    // frame and a fresh thread; the run flag is cleared first, so the new thread's
                    // flag is not cleared by this one.
                    mUserComRxRegs.rxThreadOn = false;
                    mUserComRxRegs.rxStep = 0; mUserComRxRegs.nowRxLen = 0;
                }
                // The callback runs on this watcher thread, outside the lock and after the reset,
                // so a new frame may already be assembling while subscribers handle this one.
                ComRxMsg_UpperEventCallback(gSysComRxRegs.comName, recBuffer);
                Console.WriteLine(gSysComRxRegs.comName + "_RX:" + MY_DataChange.byteArray_HexStr(recBuffer, mNowCnt));
                break;
            }
        }

        /// <summary>
        /// The run flag is set before the thread starts, so its loop condition holds on the first
        /// check.
        /// </summary>
        private void ThreadUartStart()
        {
            mUserComRxRegs.rxThreadOn = true;
            mUserTimerUartThread = new Thread(new ThreadStart(ThreadUartTask));
            mUserTimerUartThread.Priority = ThreadPriority.Highest;
            mUserTimerUartThread.Start();
        }
        /// <summary>
        /// Runs on the SerialPort event thread. rxStep 0 means no frame is being assembled, so the
        /// chunk is copied to the buffer start and a watcher is started; otherwise it is appended
        /// at nowRxLen. A chunk that would take the frame past 4096 bytes makes Array.Copy throw,
        /// and the catch logs it and drops that chunk.
        /// </summary>
        private void ComPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int mPortRxLen = 0;
            if (mUserCom.IsOpen == false) return;
            Byte[] recBuffer = null;
            try
            {
                recBuffer = new Byte[mUserCom.BytesToRead];
                mPortRxLen = mUserCom.Read(recBuffer, 0, recBuffer.Length);
                if (mPortRxLen <= 0) return;
                // Resetting the silence counter here restarts the watcher's three-tick wait for
                // each new chunk.
                sRxOverCnt = 0;

                lock (mRxLock)
                {
                    if (mUserComRxRegs.rxStep == 0)
                    {
                        mUserComRxRegs.rxStep = 1;
                        mUserComRxRegs.nowRxLen = mPortRxLen;
                        Array.Copy(recBuffer, mUserComRxRegs.nowRxBuffer, mPortRxLen);
                        ThreadUartStart();
                    }
                    else
                    {
                        Array.Copy(recBuffer, 0, mUserComRxRegs.nowRxBuffer, mUserComRxRegs.nowRxLen, mPortRxLen);
                        mUserComRxRegs.nowRxLen += mPortRxLen;
                    }
                }
            }
            catch (Exception p)
            {
                Console.WriteLine("串口通信出错提示:" + p.Message);
            }
        }

        /// <summary>
        /// Port settings as given; stop bits and parity stay strings until myComLipAPI_OpenCom maps
        /// them. yes must be true for the open to be tried.
        /// </summary>
        private struct _SysComRxRegs
        {
            public String comName;
            public String chkMode;
            public String stopLen;
            public int buad;
            public int dataLen;
            public String comType;
            public Boolean yes;
        }

        /// <summary>
        /// Frame assembly state shared between the receive handler and the watcher thread; the
        /// append and the copy-and-reset hold mRxLock.
        /// </summary>
        private struct _UserComRxRegs
        {
            /// <summary>
            /// 0 means idle and 1 means a frame is being assembled; nowRxLen counts the valid bytes
            /// in nowRxBuffer.
            /// </summary>
            public int rxStep;
            public int nowRxLen;
            public Byte[] nowRxBuffer;
            public Boolean rxThreadOn;
            public int maxWaitTime;
        }
    }
}
