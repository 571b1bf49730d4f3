/*
 * Declares the data shapes and two constants a Modbus form uses: device table sizes and address,
 * request timing state with data buffers, and a queued UI request.
 */
using System;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public partial class Form_HCM320 : Form
    {
        private static UInt16 C_MD_OVERTIMER = 50;
        private static UInt16 C_PARAMENT_LEN = 21;
        #region Define Type 
        /// <summary>
        /// Counts of coils, discrete inputs, input registers and holding registers, plus the device
        /// address byte.
        /// </summary>
        public struct _DeviceTypeReg
        {
            public int coilNum;
            public int discNum;
            public int inputRegNum;
            public int holdingRegNum;
            public byte addr;
        }

        public struct _ModbusReqReg
        {
            public byte step;       //发送状态机
            public int cntTime;     //计时器
            public int overTime;    //读写超时时间
            public UInt16 count;

            /// <summary>
            /// Array fields of a struct start as null, so they must be allocated before use.
            /// </summary>
            public byte[] coilBuf;
            public byte[] dsicBuf;
            public Int16[] inputBuf;
            public Int16[] holdingBuf;
            public Int16[] paramengBuf;
        }

        /// <summary>
        /// Request bytes with a separate length and an enable flag.
        /// </summary>
        public struct _UI_SendReqRegs
        {
            public byte[] reqBuf;
            public Int16 reqLen;
            public bool enable;
        }
       #endregion
    }
}
