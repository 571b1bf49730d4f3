using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;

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
                TextWriter console = Console.Out;
                StringWriter printed = new StringWriter();
                Console.SetOut(TextWriter.Synchronized(printed));
                try { Pump(300); }
                finally { Console.SetOut(console); }
                return msgs + printed;
            }
            finally { silent.Stop(); }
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
