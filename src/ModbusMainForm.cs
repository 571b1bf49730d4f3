using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace MODBUS_Tool
{
    /// <summary>
    /// The opening paragraph calls this the switch that decides which controls show read-back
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
        private static ushort C_TIMER_THR = 500;
        /// <summary>
        /// Kept apart from C_TIMER_THR, which holds 500.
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
        struct _DeviceTypeReg
        {
            public int coilNum;
            public int discNum;
            public int inputRegNum;
            public int holdingRegNum;
            public byte addr;
        };
        /// <summary>
        /// One received Modbus message: the buffer, how many of its bytes are valid, and a flag
        /// marking it as ready.
        /// </summary>
        struct _MdbusMsgRegs
        {
            public byte[] MessageBuffer;
            public int len;
            public bool flag;
        };

        /// <summary>
        /// State of the request in progress: current step, elapsed and limit counts, and the
        /// buffers for each Modbus data kind.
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
    }
}
