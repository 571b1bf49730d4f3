/*
 * Builds and parses Modbus frames for one device address. RTU frames carry the address, the
 * function code and big-endian fields, then the MY_DataChange.CRCCalc checksum low byte first. TCP
 * frames start with a seven-byte header and carry no checksum. MPIDP_Packaget builds a 0x8F-led
 * frame with the same checksum. The void decoders check a received frame and hand its data to
 * mMDRTU_EventCallback (RTU and 0x8F frames) or mMDTCP_EventCallback (TCP). The int overloads only
 * return a status code.
 */
using System;

namespace MODBUS_Tool
{
    public class VelnefenModbusLib
    {
        private const byte C_BRODCAST_ADDR = 245;

        /// <summary>
        /// Both fields are assigned only in the constructor. Every frame from one instance
        /// therefore uses the same address, and every TCP frame carries the same transaction
        /// number.
        /// </summary>
        private byte deviceAddr;
        private ushort packageNum;

        public VelnefenModbusLib(byte tempAddr, ushort tempNum)
        {
            deviceAddr = tempAddr;
            packageNum = tempNum;
        }

        /// <summary>
        /// Raised by decodeModbusRtuMsg(byte[], int) and decodeMPIDPMsg with the function or
        /// command byte, the extracted data (null for acknowledgements) and its length. The TCP
        /// event below gets the same arguments from decodeModbusTcpMsg(byte[], int).
        /// </summary>
        public delegate void MDRTU_EventHandler(byte cmd, byte[] msg, int len);
        public event MDRTU_EventHandler mMDRTU_EventCallback = null;

        public delegate void MDTCP_EventHandler(byte cmd, byte[] msg, int len);
        public event MDTCP_EventHandler mMDTCP_EventCallback = null;

        /// <summary>
        /// Every cmdTe is treated as 40, so the frame is always eight bytes: 245, 40, addrTe and
        /// lenTe big-endian, then the checksum. For example, addrTe 0x0102 and lenTe 3 give F5 28
        /// 01 02 00 03 plus two checksum bytes. msgBuf and msgLen do not enter the frame.
        /// </summary>
        public byte[] makeModbusRtu_245(int cmdTe, int addrTe, int lenTe, byte[] msgBuf, int msgLen)
        {
            byte[] msgTemp = new byte[300];
            ushort msgIndex = 0;

            msgTemp[msgIndex++] = C_BRODCAST_ADDR;

            switch (cmdTe)
            {
                case 40:
                default:
                    cmdTe = 40;
                    msgTemp[msgIndex++] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe) & 0xFF);

                    // The checksum is computed over the six bytes written so far. It is appended
                    // low byte first, which is the order the decoders read it back in.
                    int crc_temp = MY_DataChange.CRCCalc(msgTemp, msgIndex);
                    msgTemp[msgIndex++] = (byte)((crc_temp) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((crc_temp >> 8) & 0xFF);
                    break;
            }
            byte[] send_buffer = new byte[msgIndex];
            Array.Copy(msgTemp, 0, send_buffer, 0, msgIndex);
            return send_buffer;
        }

        /// <summary>
        /// Builds an RTU request for deviceAddr in a 300-byte scratch buffer. Only the used bytes
        /// are returned, and a frame that outgrows the buffer throws IndexOutOfRangeException. For
        /// example, with deviceAddr 1, cmdTe 3, addrTe 0x0010 and lenTe 2 the frame is 01 03 00 10
        /// 00 02 plus the checksum: eight bytes.
        /// </summary>
        public byte[] makeModbusRtu_Packaget(int cmdTe, int addrTe, int lenTe, byte[] msgBuf, int msgLen)
        {
            byte[] msgTemp = new byte[300];
            ushort msgIndex = 0;

            msgTemp[msgIndex++] = deviceAddr;

            switch (cmdTe)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 40:
                case 66:
                    msgTemp[msgIndex++] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe) & 0xFF);
                    break;
                case 5:
                case 6:
                case 41:
                case 43:
                case 65:
                    msgTemp[msgIndex++] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe) & 0xFF);
                    // The two value bytes are written only when msgLen is 1, and msgBuf must then
                    // hold at least two bytes. Any other msgLen sends only the address, function
                    // and register address.
                    if (msgLen == 1)
                    {
                        msgTemp[msgIndex++] = msgBuf[0];
                        msgTemp[msgIndex++] = msgBuf[1];
                    }
                    break;
                case 15:
                case 67:
                    msgTemp[msgIndex++] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe) & 0xFF);
                    // For 15 and 67 the byte-count field is msgLen itself. For example, 10 coils
                    // packed into 2 bytes means lenTe 10 and msgLen 2.
                    msgTemp[msgIndex++] = (byte)(msgLen & 0xFF);

                    for (int i = 0; i < msgLen; i++)
                    {
                        msgTemp[msgIndex++] = msgBuf[i];
                    }
                    break;
                case 16:
                case 42:
                    msgTemp[msgIndex++] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++] = (byte)((lenTe) & 0xFF);
                    // For 16 and 42 msgLen counts 16-bit registers. The byte count becomes
                    // msgLen*2 and that many bytes are copied, so 3 registers need a 6-byte
                    // msgBuf.
                    msgTemp[msgIndex++] = (byte)((msgLen*2) & 0xFF);

                    for (int i = 0; i < msgLen*2; i++)
                    {
                        msgTemp[msgIndex++] = msgBuf[i];
                    }
                    break;
            }
            // An unlisted cmdTe reaches this point with only the address byte written, so its
            // frame is three bytes long.
            int crcTemp = MY_DataChange.CRCCalc(msgTemp, msgIndex);

            msgTemp[msgIndex++] = (byte)((crcTemp) & 0xFF);
            msgTemp[msgIndex++] = (byte)((crcTemp >> 8) & 0xFF);

            byte[] sendBuffer = new byte[msgIndex];
            Array.Copy(msgTemp, 0, sendBuffer, 0, msgIndex);
            return sendBuffer;
        }

        /// <summary>
        /// Writes 0x8F, lenTe as one byte, cmdTe as two big-endian bytes, msgLen bytes of msgBuf,
        /// then the checksum. decodeMPIDPMsg reads the lenTe byte as the payload length plus 2. For
        /// example, cmdTe 0x0010 with a 2-byte payload pairs with lenTe 4.
        /// </summary>
        public byte[] MPIDP_Packaget(int cmdTe, int lenTe, byte[] msgBuf, int msgLen)
        {
            byte[] msgTemp = new byte[300];
            ushort msgIndex = 0;

            msgTemp[msgIndex++] = 0x8F;
            msgTemp[msgIndex++] = (byte)lenTe;
            msgTemp[msgIndex++] = (byte)((cmdTe >> 8)& 0xFF);
            msgTemp[msgIndex++] = (byte)((cmdTe) & 0xFF);

            for (int i = 0; i < msgLen; i++)
            {
                msgTemp[msgIndex++] = msgBuf[i];
            }

            int crc_temp = MY_DataChange.CRCCalc(msgTemp, msgIndex);
            msgTemp[msgIndex++] = (byte)((crc_temp) & 0xFF);
            msgTemp[msgIndex++] = (byte)((crc_temp >> 8) & 0xFF);

            byte[] send_buffer = new byte[msgIndex];
            Array.Copy(msgTemp, 0, send_buffer, 0, msgIndex);
            return send_buffer;
        }


        /// <summary>
        /// Encodes the coil as FF 00 for on or 00 00 for off. It passes msgLen 1 so that both value
        /// bytes reach the frame.
        /// </summary>
        public byte[] makeModbusRtu_05_Packaget(int addrTe, bool onoff)
        {
            byte[] buffer = new byte[2];

            if (onoff)
            {
                buffer[0] = 0xFF;
                buffer[1] = 0;
            }
            else
            {
                buffer[0] = 0x00;
                buffer[1] = 0;
            }
            return makeModbusRtu_Packaget(5, addrTe, 1, buffer, 1);
        }

        /// <summary>
        /// A negative value such as -2 becomes FF FE, because the shift keeps the sign and the mask
        /// keeps only the low byte.
        /// </summary>
        public byte[] makeModbusRtu_06_Packaget(int addrTe, short valueRe)
        {
            byte[] buffer = new byte[2];
            buffer[0] = (byte)((valueRe >> 8) & 0xFF);
            buffer[1] = (byte)((valueRe) & 0xFF);

            return makeModbusRtu_Packaget(6, addrTe, 1, buffer, 1);
        }

        /// <summary>
        /// len fills the quantity field, while the byte count comes from msgBuf.Length. msgBuf must
        /// therefore already hold the coils packed into bytes.
        /// </summary>
        public byte[] makeModbusRtu_0F_Packaget(int addrTe, int len, byte[] msgBuf)
        {
            return makeModbusRtu_Packaget(15, addrTe, len, msgBuf, msgBuf.Length);
        }

        /// <summary>
        /// len serves as both the quantity and the register count, so msgBuf must hold 2*len bytes
        /// in wire order.
        /// </summary>
        public byte[] makeModbusRtu_16_Packaget(int addrTe, int len, byte[] msgBuf)
        {
            return makeModbusRtu_Packaget(16, addrTe, len, msgBuf, len);
        }

        /// <summary>
        /// Writes the request PDU from offset 7 and keeps msgIndex as the PDU length, then fills
        /// the header into bytes 0 to 6. The case groups match the RTU builder, except that 51
        /// joins the register writes and 65 to 67 are absent. For example, with packageNum 1,
        /// deviceAddr 1 and cmdTe 3 at 0x0010 for 2 registers, the frame is 00 01 00 00 00 06 01 03
        /// 00 10 00 02.
        /// </summary>
        public byte[] makeModbusTcp_Packaget(int cmdTe, int addrTe, int lenTe, byte[] msgBuf, int msgLen)
        {
            byte[] msgTemp = new byte[300];
            ushort msgIndex = 0;

            switch (cmdTe)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 40:
                    msgTemp[msgIndex++ + 7] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((lenTe) & 0xFF);
                    break;
                case 5:
                case 6:
                case 41:
                case 43:
                    msgTemp[msgIndex++ + 7] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe) & 0xFF);
                    if (msgLen == 1)
                    {
                        msgTemp[msgIndex++ + 7] = msgBuf[0];
                        msgTemp[msgIndex++ + 7] = msgBuf[1];
                    }
                    break;
                case 15:
                    msgTemp[msgIndex++ + 7] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((lenTe) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)(msgLen & 0xFF);

                    for (int i = 0; i < msgLen; i++)
                    {
                        msgTemp[msgIndex++ + 7] = msgBuf[i];
                    }
                    break;
                case 16:
                case 42:
                case 51:
                    msgTemp[msgIndex++ + 7] = (byte)(cmdTe & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((addrTe) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((lenTe >> 8) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((lenTe) & 0xFF);
                    msgTemp[msgIndex++ + 7] = (byte)((msgLen*2) & 0xFF);

                    for (int i = 0; i < (msgLen*2); i++)
                    {
                        msgTemp[msgIndex++ + 7] = msgBuf[i];
                    }
                    break;
            }

            msgTemp[0] = (byte)((packageNum >> 8) & 0xFF);
            msgTemp[1] = (byte)((packageNum) & 0xFF);
            msgTemp[2] = 0x00;
            msgTemp[3] = 0x00;
            // The length field counts the unit address byte as well, hence msgIndex + 1. An
            // unlisted cmdTe leaves msgIndex at 0, giving a header-only frame with length 1.
            msgTemp[4] = (byte)(((msgIndex + 1) >> 8) & 0xFF);
            msgTemp[5] = (byte)(((msgIndex + 1)) & 0xFF);
            msgTemp[6] = deviceAddr;
            
            msgIndex += 7;

            byte[] sendBuffer = new byte[msgIndex];
            Array.Copy(msgTemp, 0, sendBuffer, 0, msgIndex);
            return sendBuffer;
        }

        public byte[] makeModbusTcp_05_Packaget(int addrTe, bool onoff)
        {
            byte[] buffer = new byte[2];

            if (onoff)
            {
                buffer[0] = 0xFF;
                buffer[1] = 0;
            }
            else
            {
                buffer[0] = 0x00;
                buffer[1] = 0;
            }
            return makeModbusTcp_Packaget(5, addrTe, 1, buffer, 1);
        }

        public byte[] makeModbusTcp_06_Packaget(int addrTe, short valueRe)
        {
            byte[] buffer = new byte[2];
            buffer[0] = (byte)((valueRe >> 8) & 0xFF);
            buffer[1] = (byte)((valueRe) & 0xFF);

            return makeModbusTcp_Packaget(6, addrTe, 1, buffer, 1);
        }

        public byte[] makeModbusTcp_0F_Packaget(int addrTe, int len, byte[] msgBuf)
        {
            return makeModbusTcp_Packaget(15, addrTe, len, msgBuf, msgBuf.Length);
        }

        /// <summary>
        /// As in the RTU helper, msgBuf needs 2*len bytes.
        /// </summary>
        public byte[] makeModbusTcp_16_Packaget(int addrTe, int len, byte[] msgBuf)
        {
            return makeModbusTcp_Packaget(16, addrTe, len, msgBuf, len);
        }

        /// <summary>
        /// Classifies an RTU reply without raising an event. It returns 1 for a bad length or a
        /// foreign address, 2 for a function byte above 0x80, 3 for a checksum mismatch, 4 for a
        /// function above 4 other than 65 to 67, and 0 otherwise. The checks run in that order.
        /// </summary>
        public int decodeModbusRtuMsg(int addrTe, byte[] msgBuf, int msgLen)
        {
            if (msgLen < 4 || msgLen > msgBuf.Length)
                return 1;
            if (deviceAddr != msgBuf[0])
                return 1;
            if (msgBuf[1] > 0x80)
                return 2;

            // The checksum is rebuilt from the last two bytes, low byte first. For example,
            // trailing bytes 0x84 0x0A give 0x0A84.
            int crc_temp = MY_DataChange.CRCCalc(msgBuf, msgLen - 2);

            int crcRecv = msgBuf[msgLen - 1];
            crcRecv <<= 8;
            crcRecv += msgBuf[msgLen - 2];

            if (crc_temp != crcRecv)
                return 3;

            // Codes 5, 6, 15, 16 and 40 get past the earlier checks but return 4 here.
            if (msgBuf[1] > 4)
            {
                if (msgBuf[1] == 65 || msgBuf[1] == 66 || msgBuf[1] == 67)
                {
                }
                else
                    return 4;
            }
            return 0;
        }

        /// <summary>
        /// Reads the unit address from msgBuf[0] and the function from msgBuf[1], so the buffer
        /// must start at the unit address. There is no checksum. Codes up to 4 and code 40 return
        /// 0, and every other code at or below 0x80 returns 4.
        /// </summary>
        public int decodeModbusTcpMsg(int addrTe, byte[] msgBuf, int msgLen)
        {
            if (msgLen < 4 || msgLen > msgBuf.Length || deviceAddr != msgBuf[0])
                return 1;
            if (msgBuf[1] > 0x80)
                return 2;
            if (msgBuf[1] == 40)
                return 0;
            if (msgBuf[1] > 4)
                return 4;
            return 0;
        }

        /// <summary>
        /// Parses a full TCP reply, with the unit address at byte 6, the function at 7, the byte
        /// count at 8 and the data from 9. A read reply is dropped silently unless its header
        /// length (bytes 4 and 5) equals the byte count + 3 and its data fits within msgLen. For
        /// example, a byte count of 4 needs a header length of 7 and at least 13 bytes.
        /// </summary>
        public void decodeModbusTcpMsg(byte[] msgBuf, int msgLen)
        {
            if (msgLen < 8 || msgLen > msgBuf.Length || deviceAddr != msgBuf[6])
                return;
            int temp = 0;
            switch (msgBuf[7])
            {
                case 1:
                case 2:
                    if (msgLen < 9)
                        return;
                    temp = msgBuf[8];
                    int mbapLen = msgBuf[4];
                    mbapLen = (mbapLen << 8) + msgBuf[5];
                    if (mbapLen != (temp + 3) || 9 + temp > msgLen)
                        return;
                    int len = temp * 8;
                    byte[] buffer = new byte[len];
                    int index = 0;
                    for (int i = 0; i < temp; i++)
                    {
                        int mask = 0x01;
                        int dataTe = msgBuf[9 + i];

                        // Expands each byte least significant bit first, so 0x05 yields
                        // 1,0,1,0,0,0,0,0. The result has byte count * 8 entries, since the
                        // requested coil count is not known here.
                        for (int k = 0; k < 8; k++)
                        {
                            if ((mask & dataTe) > 0)
                                buffer[index++] = 0x01;
                            else
                                buffer[index++] = 0x00;
                            mask <<= 1;
                        }
                    }
                    // These calls, and those for the write replies, have no null check. They need
                    // a handler attached, or they throw NullReferenceException.
                    if (msgBuf[7] == 1)
                        mMDTCP_EventCallback(1, buffer, len);
                    else
                        mMDTCP_EventCallback(2, buffer, len);
                    break;

                case 3:
                case 4:
                case 40:
                    if (msgLen < 9)
                        return;
                    temp = msgBuf[8];
                    mbapLen = msgBuf[4];
                    mbapLen = (mbapLen << 8) + msgBuf[5];

                    // Register bytes are passed on unchanged in wire order, and pairing them into
                    // values is left to the handler.
                    len = temp;
                    if (mbapLen != (len + 3) || 9 + len > msgLen)
                        return;
                    buffer = new byte[len];
                    for (int i = 0; i < len; i++)
                    {
                        buffer[i] = msgBuf[9 + i];
                    }
                    if (mMDTCP_EventCallback == null)
                        break;
                    if (msgBuf[7] == 3)
                        mMDTCP_EventCallback(3, buffer, len);
                    else if (msgBuf[7] == 4)
                        mMDTCP_EventCallback(4, buffer, len);
                    else
                        mMDTCP_EventCallback(msgBuf[7], buffer, len);
                    break;
                // A write reply is reported by its function code alone. Its echoed address and
                // value are not examined.
                case 5:
                case 15:
                    mMDTCP_EventCallback(msgBuf[7], null, 0);
                    break;
                case 6:
                case 16:
                case 41:
                case 42:
                case 43:
                case 51:
                    mMDTCP_EventCallback(msgBuf[7], null, 0);
                    break;
                // Exception replies (0x80 set) and unknown codes raise nothing.
                default:
                    break;
            }
        }

        /// <summary>
        /// Parses an RTU reply for deviceAddr. An exception reply (function 0x80 or above) is
        /// reported before the checksum is checked, with a null buffer and length 3. A checksum
        /// mismatch drops the frame silently. Every event call here needs a handler attached.
        /// </summary>
        public void decodeModbusRtuMsg(byte[] msgBuf, int msgLen)
        {
            if (msgLen < 4 || msgLen > msgBuf.Length || deviceAddr != msgBuf[0])
                return;
            if (msgBuf[1] >= 0x80)
            {
                mMDRTU_EventCallback(msgBuf[1], null, 3);
                return;
            }
            int crc_temp = MY_DataChange.CRCCalc(msgBuf, msgLen - 2);

            int crcRecv = msgBuf[msgLen - 1];
            crcRecv <<= 8;
            crcRecv += msgBuf[msgLen - 2];
            if (crc_temp != crcRecv)
            {
                return;
            }

            int temp;
            // Functions not listed below, including 51 and 65 to 67, raise no event.
            switch (msgBuf[1])
            {
                case 1:
                case 2:
                    temp = msgBuf[2];
                    // The data must fit between the three leading bytes and the two checksum
                    // bytes. With msgLen 7, a count of 2 passes (3 + 2 = 5), while a count of 3 is
                    // dropped.
                    if (3 + temp > msgLen - 2)
                        return;
                    int len = temp * 8;
                    var buffer = new byte[len];
                    int index = 0;
                    for (int i = 0; i < temp; i++)
                    {
                        int mask = 0x01;
                        int dataTe = msgBuf[3 + i];

                        for (int k = 0; k < 8; k++)
                        {
                            if ((mask & dataTe) > 0)
                                buffer[index++] = 0x01;
                            else
                                buffer[index++] = 0x00;
                            mask <<= 1;
                        }
                    }
                    mMDRTU_EventCallback(msgBuf[1], buffer, len);
                    break;

                case 3:
                case 4:
                case 40:
                    temp = msgBuf[2];
                    len = temp;
                    if (3 + len > msgLen - 2)
                        return;
                    buffer = new byte[len];
                    for (int i = 0; i < len; i++)
                    {
                        buffer[i] = msgBuf[3 + i];
                    }
                    mMDRTU_EventCallback(msgBuf[1], buffer, len);
                    break;
                case 5:
                case 15:
                    mMDRTU_EventCallback(msgBuf[1], null, 0);
                    break;
                case 6:
                case 16:
                case 41:
                case 42:
                case 43:
                    mMDRTU_EventCallback(msgBuf[1], null, 0);
                    break;
            }
        }


        /// <summary>
        /// Checks the checksum first; after that only the low command byte at index 3 selects the
        /// case. For data commands the payload starts at index 4 and its length is msgBuf[1] - 2,
        /// so a length byte of 6 yields four bytes. A length byte below 2, or a payload running
        /// past msgLen, drops the frame. Acknowledgement commands raise the event with a null
        /// buffer.
        /// </summary>
        public void decodeMPIDPMsg(byte[] msgBuf, int msgLen)
        {
            if (msgLen < 4 || msgLen > msgBuf.Length || msgBuf[0] != 0x8F)
                return;
            int crcTemp = MY_DataChange.CRCCalc(msgBuf, msgLen - 2);

            int crcRecv = msgBuf[msgLen - 1];
            crcRecv <<= 8;
            crcRecv += msgBuf[msgLen - 2];
            if (crcTemp != crcRecv)
            {
                return;
            }

            switch (msgBuf[3])
            {
                case 0x10:
                case 0x11:
                case 0x12:
                case 0x13:
                case 0x14:
                case 0x15:
                case 0x80:
                    int temp = msgBuf[1];
                    int len = (temp - 2);
                    if (len < 0 || 4 + len > msgLen)
                        return;
                    byte[] buffer = new byte[len];
                    for (int i = 0; i < len; i++)
                    {
                        buffer[i] = msgBuf[4 + i];
                    }
                    mMDRTU_EventCallback(msgBuf[3], buffer, len);
                    break;
                case 0x20:
                case 0x21:
                case 0x22:
                case 0x23:
                case 0x24:
                case 0x25:
                case 0x82:
                    mMDRTU_EventCallback(msgBuf[3], null, 0);
                    break;
            }
        }
    }
}
