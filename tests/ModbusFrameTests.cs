/*
 * Checks VelnefenModbusLib's frame building and decoding: each test compares a built Modbus RTU,
 * MPIDP or TCP frame with hand-written bytes, then feeds a reply to the matching decode method and
 * checks what its event callback received.
 */
using System;
using MODBUS_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MODBUS_Tool.Tests
{
    /// <summary>The frame library's jobs, through VelnefenModbusLib as the windows use it.</summary>
    public class ModbusFrameTests
    {
        [Fact]
        public void RtuRequestAndReplyRoundTrip()
        {
            VelnefenModbusLib lib = new VelnefenModbusLib(1, 0);
            // Slave 1, function 3, start 0, count 1, then the CRC low byte first: 0x0A84 goes out
            // as 84 0A.
            byte[] req = lib.makeModbusRtu_Packaget(3, 0, 1, null, 0);
            Assert.Equal(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x01, 0x84, 0x0A }, req);

            byte cmd = 0; byte[] data = null;
            lib.mMDRTU_EventCallback += (c, m, l) => { cmd = c; data = m; };
            byte[] reply = { 0x01, 0x03, 0x02, 0x12, 0x34, 0, 0 };
            int crc = MY_DataChange.CRCCalc(reply, 5);
            reply[5] = (byte)crc; reply[6] = (byte)(crc >> 8);
            // A flipped CRC byte must make the decoder drop the frame without raising the
            // callback, so data stays null until the restored frame is decoded.
            reply[6] ^= 0xFF;
            lib.decodeModbusRtuMsg(reply, reply.Length);
            Assert.Null(data);
            reply[6] ^= 0xFF;
            lib.decodeModbusRtuMsg(reply, reply.Length);
            Assert.Equal(3, cmd);
            Assert.Equal(new byte[] { 0x12, 0x34 }, data);
        }

        [Fact]
        public void MpidpFrameRoundTrip()
        {
            VelnefenModbusLib lib = new VelnefenModbusLib(1, 0);
            byte[] frame = lib.MPIDP_Packaget(0x0010, 4, new byte[] { 0xAB, 0xCD }, 2);
            // Only the first six bytes are compared; any trailing bytes go unchecked.
            Assert.Equal(new byte[] { 0x8F, 4, 0x00, 0x10, 0xAB, 0xCD }, new ArraySegment<byte>(frame, 0, 6));
            byte cmd = 0; byte[] data = null;
            lib.mMDRTU_EventCallback += (c, m, l) => { cmd = c; data = m; };
            lib.decodeMPIDPMsg(frame, frame.Length);
            Assert.Equal(0x10, cmd);
            Assert.Equal(new byte[] { 0xAB, 0xCD }, data);
        }

        [Fact]
        public void TcpRequestAndReply()
        {
            VelnefenModbusLib lib = new VelnefenModbusLib(7, 0x0102);
            byte[] req = lib.makeModbusTcp_Packaget(4, 0x10, 2, null, 0);
            // Transaction 0x0102 and unit 7 come from the constructor; length 6 counts the unit,
            // the function and four address/count bytes.
            Assert.Equal(new byte[] { 0x01, 0x02, 0, 0, 0, 6, 7, 4, 0x00, 0x10, 0x00, 0x02 }, req);

            byte cmd = 0; byte[] data = null;
            lib.mMDTCP_EventCallback += (c, m, l) => { cmd = c; data = m; };
            lib.decodeModbusTcpMsg(new byte[] { 0x01, 0x02, 0, 0, 0, 4, 7, 1, 1, 0x05 }, 10);
            Assert.Equal(1, cmd);
            // The coil byte 0x05, binary 00000101, is spread into eight bytes, one per bit, lowest
            // bit first.
            Assert.Equal(new byte[] { 1, 0, 1, 0, 0, 0, 0, 0 }, data);
            lib.decodeModbusTcpMsg(new byte[] { 0x01, 0x02, 0, 0, 0, 7, 7, 4, 4, 0, 1, 0x12, 0x34 }, 13);
            Assert.Equal(4, cmd);
            Assert.Equal(new byte[] { 0, 1, 0x12, 0x34 }, data);
        }
    }
}
