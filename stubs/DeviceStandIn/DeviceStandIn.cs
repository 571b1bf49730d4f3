// Stand-in for the Modbus TCP I/O modules that MODBUS_Tool talks to; it is not part of the
// program. A plain register store: coils, discrete inputs, input registers, holding registers and
// a parameter block, answered over Modbus TCP on 127.0.0.1:PORT, plus the UDP discovery reply on
// port 8899. Start: DeviceStandIn.exe PORT [table:address=value ...] [field=value ...]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public class ModuleStandIn : IDisposable
    {
        public readonly bool[] Coils = new bool[65536];
        public readonly bool[] Inputs = new bool[65536];
        public readonly ushort[] InputRegs = new ushort[65536];
        public readonly ushort[] HoldingRegs = new ushort[65536];
        /// <summary>Parameters below 1000; from 1000 up functions 40-51 use HoldingRegs.</summary>
        public readonly ushort[] Params = new ushort[1000];
        /// <summary>Every request received, as its PDU (function code first).</summary>
        public readonly List<byte[]> Requests = new List<byte[]>();
        /// <summary>Discovery fields: type, serial, version, date, unit, ip, gateway, mask, mac.</summary>
        public readonly Dictionary<string, string> Scan = new Dictionary<string, string>
        {
            { "type", "a550" }, { "serial", "20260001" }, { "version", "0102" }, { "date", "20261213" },
            { "unit", "1" }, { "ip", "127.0.0.1" }, { "gateway", "127.0.0.1" }, { "mask", "255.0.0.0" },
            { "mac", "02-00-00-00-00-01" },
        };

        private readonly TcpListener listener;
        private UdpClient udp;
        private volatile bool running = true;

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>Listens on 127.0.0.1:port (0 takes a free port).</summary>
        public ModuleStandIn(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        /// <summary>Presets from "table:address=value" (coil, di, in, hold, param) or "field=value" (scan fields).</summary>
        public void Set(string setting)
        {
            string[] kv = setting.Split('=');
            string[] ta = kv[0].Split(':');
            if (ta.Length == 1)
            {
                Scan[kv[0]] = kv[1];
                return;
            }
            int addr = ParseNum(ta[1]);
            int value = ParseNum(kv[1]);
            switch (ta[0])
            {
                case "coil": Coils[addr] = value != 0; break;
                case "di": Inputs[addr] = value != 0; break;
                case "in": InputRegs[addr] = (ushort)value; break;
                case "hold": HoldingRegs[addr] = (ushort)value; break;
                case "param": SetParam(addr, (ushort)value); break;
                default: throw new ArgumentException("unknown table " + ta[0]);
            }
        }

        private static int ParseNum(string s)
        {
            return s.StartsWith("0x") ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s);
        }

        public ushort GetParam(int addr) { return addr < 1000 ? Params[addr] : HoldingRegs[addr]; }

        public void SetParam(int addr, ushort value)
        {
            if (addr < 1000) Params[addr] = value; else HoldingRegs[addr] = value;
        }

        /// <summary>Answers each UDP datagram starting with "#99" on port 8899 with the scan entry.</summary>
        public void ListenDiscovery()
        {
            udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(IPAddress.Any, 8899));
            new Thread(DiscoveryLoop) { IsBackground = true }.Start();
        }

        private void DiscoveryLoop()
        {
            try
            {
                while (running)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = udp.Receive(ref from);
                    string text = Encoding.UTF8.GetString(data);
                    Console.WriteLine("UDP RX " + from + ": " + text);
                    if (!text.StartsWith("#99"))
                        continue;
                    string entry = "{1," + Scan["type"] + "," + Scan["serial"] + "," + Scan["version"] + "," + Scan["date"] + ","
                        + Scan["unit"] + "," + Scan["ip"] + "," + Scan["gateway"] + "," + Scan["mask"] + "," + Scan["mac"] + "}";
                    Console.WriteLine("UDP TX " + from + ": " + entry);
                    byte[] reply = Encoding.UTF8.GetBytes(entry);
                    udp.Send(reply, reply.Length, from);
                }
            }
            catch (Exception) { }
        }

        private void AcceptLoop()
        {
            try
            {
                while (running)
                {
                    Socket client = listener.AcceptSocket();
                    client.NoDelay = true;
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private static bool ReadExact(Socket s, byte[] buf, int off, int len)
        {
            while (len > 0)
            {
                int n = s.Receive(buf, off, len, SocketFlags.None);
                if (n <= 0) return false;
                off += n;
                len -= n;
            }
            return true;
        }

        private void Serve(Socket client)
        {
            try
            {
                byte[] head = new byte[7];
                while (running && ReadExact(client, head, 0, 7))
                {
                    int len = (head[4] << 8) | head[5];
                    byte[] pdu = new byte[Math.Max(len - 1, 0)];
                    if (!ReadExact(client, pdu, 0, pdu.Length)) break;
                    Console.WriteLine("RX " + Hex(head) + Hex(pdu));
                    byte[] answer;
                    lock (this)
                    {
                        Requests.Add(pdu);
                        answer = Answer(pdu);
                    }
                    byte[] frame = new byte[7 + answer.Length];
                    Array.Copy(head, frame, 4);
                    frame[4] = (byte)((answer.Length + 1) >> 8);
                    frame[5] = (byte)(answer.Length + 1);
                    frame[6] = head[6];
                    Array.Copy(answer, 0, frame, 7, answer.Length);
                    Console.WriteLine("TX " + Hex(frame));
                    client.Send(frame);
                }
            }
            catch (Exception) { }
            client.Close();
        }

        private static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace('-', ' ') + " ";
        }

        /// <summary>The reply PDU to one request PDU.</summary>
        private byte[] Answer(byte[] pdu)
        {
            if (pdu.Length < 5) return new byte[] { (byte)(pdu.Length > 0 ? pdu[0] | 0x80 : 0x80), 3 };
            byte fc = pdu[0];
            int addr = (pdu[1] << 8) | pdu[2];
            int val = (pdu[3] << 8) | pdu[4];
            switch (fc)
            {
                case 1:
                case 2:
                    {
                        bool[] table = fc == 1 ? Coils : Inputs;
                        byte[] r = new byte[2 + (val + 7) / 8];
                        r[0] = fc;
                        r[1] = (byte)(r.Length - 2);
                        for (int i = 0; i < val; i++)
                            if (table[(addr + i) & 0xFFFF]) r[2 + i / 8] |= (byte)(1 << (i % 8));
                        return r;
                    }
                case 3:
                case 4:
                case 40:
                    {
                        // No quantity check here: the Modbus specification limits a register read
                        // to 125 words and answers more with exception code 3. This stub serves
                        // any count, and r[1] keeps only the low eight bits of val * 2.
                        byte[] r = new byte[2 + val * 2];
                        r[0] = fc;
                        r[1] = (byte)(val * 2);
                        for (int i = 0; i < val; i++)
                        {
                            int a = (addr + i) & 0xFFFF;
                            ushort v = fc == 3 ? HoldingRegs[a] : fc == 4 ? InputRegs[a] : GetParam(a);
                            r[2 + i * 2] = (byte)(v >> 8);
                            r[3 + i * 2] = (byte)v;
                        }
                        return r;
                    }
                case 5:
                    // Any value other than 0xFF00 clears the coil, and the request is echoed. The
                    // Modbus specification instead answers values other than 0x0000 and 0xFF00
                    // with exception code 3.
                    Coils[addr] = val == 0xFF00;
                    return Echo(pdu);
                case 6:
                    HoldingRegs[addr] = (ushort)val;
                    return Echo(pdu);
                case 41:
                    SetParam(addr, (ushort)val);
                    return Echo(pdu);
                case 15:
                    for (int i = 0; i < val && 6 + i / 8 < pdu.Length; i++)
                        Coils[(addr + i) & 0xFFFF] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                    return Echo(pdu);
                case 16:
                case 42:
                case 51:
                    for (int i = 0; i < val && 7 + i * 2 < pdu.Length; i++)
                    {
                        ushort v = (ushort)((pdu[6 + i * 2] << 8) | pdu[7 + i * 2]);
                        int a = (addr + i) & 0xFFFF;
                        if (fc == 16) HoldingRegs[a] = v; else SetParam(a, v);
                    }
                    return Echo(pdu);
                default:
                    return new byte[] { (byte)(fc | 0x80), 1 };
            }
        }

        private static byte[] Echo(byte[] pdu)
        {
            byte[] r = new byte[5];
            Array.Copy(pdu, r, 5);
            return r;
        }

        public void Dispose()
        {
            running = false;
            listener.Stop();
            if (udp != null) udp.Close();
        }

        public static void Main(string[] args)
        {
            ModuleStandIn module = new ModuleStandIn(int.Parse(args[0]));
            for (int i = 1; i < args.Length; i++)
                module.Set(args[i]);
            module.ListenDiscovery();
            Console.WriteLine("Module stand-in on 127.0.0.1:" + module.Port + ", discovery on UDP 8899");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
