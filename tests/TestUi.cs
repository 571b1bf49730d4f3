using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

namespace MODBUS_Tool.Tests
{
    /// <summary>Drives a window as a person does: its controls by name, waiting by pumping messages.</summary>
    public static class TestUi
    {
        public static T Ctl<T>(object form, string name)
        {
            FieldInfo f = form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(form);
        }

        public static void Type(object form, string name, string text)
        {
            Ctl<Control>(form, name).Text = text;
        }

        public static void Click(object form, string name)
        {
            Ctl<Button>(form, name).PerformClick();
        }

        /// <summary>Shows a module window and types the stand-in's address (127.0.0.1 and port) into its TCP box; returns its bt_startTCP1.</summary>
        public static Button TypeStandInAddress(Form form, int port)
        {
            form.Show();
            Type(form, "tp_IP1", "127.0.0.1");
            Type(form, "tp_port1", port.ToString());
            return Ctl<Button>(form, "bt_startTCP1");
        }

        /// <summary>
        /// Presses bt_startTCP1 against a module that is powered but silent (a loopback listener that
        /// accepts and never answers) and waits until the window gives up (15 s at most). Returns the
        /// message boxes shown, then what the program printed in the 300 ms after.
        /// </summary>
        public static string ConnectToSilentModule(Form form)
        {
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            try
            {
                Button bt = TypeStandInAddress(form, ((IPEndPoint)silent.LocalEndpoint).Port);
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.Enabled, 15000); Pump(200); });
                return msgs + Printed(() => Pump(300));
            }
            finally { silent.Stop(); }
        }

        /// <summary>
        /// Presses bt_startTCP1 against a module that takes the connection and, before any reply, stops
        /// sending (then 断开连接 is pressed), and then against one that resets the link. After each the
        /// button must be blue and usable, with no message and nothing printed.
        /// </summary>
        public static void ConnectToDroppingModules(Form form)
        {
            TcpListener halfClosed = DroppingModule(false);
            TcpListener reset = DroppingModule(true);
            try
            {
                // The read of 0 bytes ends the receive thread, so nothing is printed, and 断开连接 works.
                Button bt = TypeStandInAddress(form, ((IPEndPoint)halfClosed.LocalEndpoint).Port);
                Assert.Equal("", ClosingMessages(() => { bt.PerformClick(); Pump(500); }));
                Assert.Equal("", Printed(() => Pump(300)));
                Click(form, "button_SetDeviceId");
                Assert.True(bt.Enabled);
                Assert.Equal(Color.Blue, bt.BackColor);

                // The next send fails: disconnected, blue, the button usable; nothing printed after it.
                Type(form, "tp_port1", ((IPEndPoint)reset.LocalEndpoint).Port.ToString());
                Assert.Equal("", ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.Enabled, 5000); Pump(200); }));
                Assert.True(bt.Enabled);
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.Equal("", Printed(() => Pump(300)));
            }
            finally { halfClosed.Stop(); reset.Stop(); }
        }

        /// <summary>
        /// A module that takes the connection and, before any reply, drops it at once (reset) or
        /// stops sending (shuts its side down and goes on reading).
        /// </summary>
        static TcpListener DroppingModule(bool reset)
        {
            TcpListener dropping = new TcpListener(IPAddress.Loopback, 0);
            dropping.Start();
            new Thread(() =>
            {
                try
                {
                    Socket s = dropping.AcceptSocket();
                    // Once the window has finished its connect click (button grey and disabled).
                    Thread.Sleep(300);
                    if (reset)
                        s.LingerState = new LingerOption(true, 0);
                    else
                    {
                        s.Shutdown(SocketShutdown.Send);
                        while (s.Receive(new byte[1024]) > 0) { }
                    }
                    s.Close();
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return dropping;
        }

        /// <summary>Runs act and returns what the program printed meanwhile.</summary>
        public static string Printed(Action act)
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(printed));
            try { act(); }
            finally { Console.SetOut(console); }
            return printed.ToString();
        }

        /// <summary>The requests the stand-in has received so far (a copy, taken under its lock).</summary>
        public static List<byte[]> Sent(ModuleStandIn module)
        {
            lock (module) return module.Requests.ToList();
        }

        /// <summary>Whether the stand-in has received this request PDU.</summary>
        public static bool Has(ModuleStandIn module, params byte[] pdu)
        {
            return Sent(module).Any(p => p.SequenceEqual(pdu));
        }

        /// <summary>Pumps messages until cond holds or ms pass; returns cond.</summary>
        public static bool WaitFor(Func<bool> cond, int ms = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return cond();
        }

        /// <summary>Pumps messages for ms.</summary>
        public static void Pump(int ms)
        {
            WaitFor(() => false, ms);
        }

        /// <summary>Runs act; each message box it opens is closed. Returns the texts shown, joined by "|".</summary>
        public static string ClosingMessages(Action act)
        {
            string seen = "";
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        seen += (text != null ? text.GetValue(f) : f.Text) + "|";
                        f.Close();
                        break;
                    }
                }
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }
    }
}
