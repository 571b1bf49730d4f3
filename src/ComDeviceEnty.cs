/*
 * Stores one serial port's settings (port name, baud rate, data length, check mode and stop bits)
 * together with a user or device label, in a private struct. Each value is read and written
 * through its own property. Nothing here opens a port or checks the values it is given.
 */
namespace MODBUS_Tool
{
    internal class ComDeviceEnty
    {
        private _SysComRxRegs gSysComRxRegs = new _SysComRxRegs();

        /// <summary>
        /// The defaults written first (9600, "None", "", 8, "1") are all overwritten by the
        /// arguments that follow, so the object holds exactly what the caller passes, including
        /// nulls.
        /// </summary>
        public ComDeviceEnty(string userName, string comName, int uBaud, int uDataLen, string uChksum, string uStopMode)
        {
            gSysComRxRegs.buad = 9600;
            gSysComRxRegs.chkMode = "None";
            gSysComRxRegs.comName = "";
            gSysComRxRegs.dataLen = 8;
            gSysComRxRegs.stopLen = "1";
            gSysComRxRegs.comType = userName;
            gSysComRxRegs.comName = comName;
            gSysComRxRegs.buad = uBaud;
            gSysComRxRegs.dataLen = uDataLen;
            gSysComRxRegs.chkMode = uChksum;
            gSysComRxRegs.stopLen = uStopMode;
        }

        /// <summary>
        /// comUserName and deviceType both read and write comType, so setting either one changes
        /// the other.
        /// </summary>
        public string comUserName { get => gSysComRxRegs.comType; set => gSysComRxRegs.comType = value; }
        public string comNumber { get => gSysComRxRegs.comName; set => gSysComRxRegs.comName = value; }
        public string comChkMode{ get => gSysComRxRegs.chkMode; set => gSysComRxRegs.chkMode = value; }
        public string comStopLen  { get => gSysComRxRegs.stopLen; set => gSysComRxRegs.stopLen = value; }
        public int comBaud { get => gSysComRxRegs.buad; set => gSysComRxRegs.buad = value; }
        public int comDataLen  { get => gSysComRxRegs.dataLen; set => gSysComRxRegs.dataLen = value; }
        public string deviceType { get => gSysComRxRegs.comType; set => gSysComRxRegs.comType = value; }

        private struct _SysComRxRegs
        {
            public string comName;       // 串口名称
            public string chkMode;       // 校验方式
            public string stopLen;       // 停止位
            public int buad;    // 波特率
            public int dataLen; // 数据长度

            public string comType;
        }
    }
}
