/*
 * Drives the MT2_4DI8DO window through its own controls against a ModuleStandIn on a local port,
 * then checks both what the window shows and the requests the module logged. Each test presets
 * module registers with Set, then connects with Connect. It clicks and types like a person and
 * presses the disconnect button before the using blocks dispose the window and then the module.
 * Sent(module) gives the logged requests, each starting with its function code. Requests filters
 * that log by code, and PressSetting waits for a function-51 write followed by a function-40
 * re-read. Message boxes are closed by ClosingMessages, and tests compare the texts it joins with
 * "|".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static MODBUS_Tool.Tests.TestUi;

namespace MODBUS_Tool.Tests
{
    /// <summary>
    /// The tests share no fields. Each one declares the module before the window, so the window is
    /// disposed first while the module still answers.
    /// </summary>
    public class MT2_4DI8DOTests
    {
        /// <summary>Shows the window, types the stand-in's address and presses 启动MODBUS TCP; waits for red and the settings read-back.</summary>
        private static void Connect(MT2_4DI8DO form, ModuleStandIn module)
        {
            // TypeStandInAddress fills in the module's port and returns the start button
            // (bt_startTCP1), so the click has to follow it.
            Button bt = TypeStandInAddress(form, module.Port);
            // Any message box raised while connecting is closed and its text collected, so a clean
            // connect returns an empty string.
            string msgs = ClosingMessages(() =>
            {
                bt.PerformClick();
                // Red alone is not enough, because the version box is filled only by the parameter
                // read-back. Waiting on both means the settings controls are loaded before a test
                // reads them.
                WaitFor(() => bt.BackColor == Color.Red && Ctl<TextBox>(form, "textBox_Version").Text.Length > 0);
            });
            // An empty string proves that no message box appeared at all during the connect.
            Assert.Equal("", msgs);
            Assert.Equal(Color.Red, bt.BackColor);
            // A person looks at the window a moment: the receive thread is back waiting in Receive.
            Pump(300);
        }

        /// <summary>Presses 断开连接 (when still connected) before the window closes, as a person does.</summary>
        private static void Disconnect(MT2_4DI8DO form)
        {
            // Red means still connected. A window that is already blue is left alone, so tests
            // that disconnected themselves can still call this safely.
            if (Ctl<Button>(form, "bt_startTCP1").BackColor == Color.Red)
                Click(form, "button_SetDeviceId");
        }

        /// <summary>Requests the stand-in has logged so far, with the given function code.</summary>
        private static byte[][] Requests(ModuleStandIn module, byte fc)
        {
            // Keeps log order. For example, {1,0,0,0,8} is function 1 from address 0 for 8 items,
            // so filtering on r[0] picks one function.
            return Sent(module).Where(r => r[0] == fc).ToArray();
        }

        /// <summary>Presses a settings button, closes "参数设置成功！", and waits for the re-read (function 40) after the write (function 51).</summary>
        private static string PressSetting(MT2_4DI8DO form, ModuleStandIn module, string button)
        {
            // The searches below start at this count, so a write or read logged before this press
            // cannot satisfy the wait.
            int before = Sent(module).Count;
            return ClosingMessages(() =>
            {
                Click(form, button);
                WaitFor(() =>
                {
                    List<byte[]> sent = Sent(module);
                    // FindIndex with a start index looks only at requests logged after the click.
                    int w = sent.FindIndex(before, r => r[0] == 51);
                    // The read-back must follow the write. The search starts at w, which holds a
                    // function 51, so only a later 40 can match.
                    return w >= 0 && sent.FindIndex(w, r => r[0] == 40) >= 0;
                });
                // The extra time lets the window apply the read-back values to its controls before
                // the caller checks them.
                Pump(300);
            });
        }

        [Fact]
        public void ConnectThenDisconnectWithEitherButton()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                Connect(form, module);
                Button bt = Ctl<Button>(form, "bt_startTCP1");
                // A single connect issues exactly three function-40 parameter reads before the
                // test goes on.
                Assert.Equal(3, Requests(module, 40).Length);

                // A second press of 启动MODBUS TCP disconnects, and stays disconnected.
                bt.PerformClick();
                // The same start button disconnects on its second press and turns blue at once,
                // without waiting.
                Assert.Equal(Color.Blue, bt.BackColor);
                Pump(300);
                // Two counts taken 300 ms apart that match show that polling really stopped, not
                // just that the colour changed.
                int count = Sent(module).Count;
                Pump(300);
                Assert.Equal(count, Sent(module).Count);
                Assert.Equal(Color.Blue, bt.BackColor);

                Connect(form, module);
                // button_SetDeviceId is the disconnect button. It turns the start button blue and
                // leaves it enabled for the next connect.
                Click(form, "button_SetDeviceId");
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
                Pump(300);
                count = Sent(module).Count;
                Pump(300);
                Assert.Equal(count, Sent(module).Count);

                // A setting pressed while disconnected shows one message and writes nothing: no
                // function 51 is logged.
                string msgs = ClosingMessages(() => { Click(form, "button_setADDR"); Pump(200); });
                Assert.Equal("连接没有建立...！|", msgs);
                Assert.Equal(0, Requests(module, 51).Length);
            }
        }

        [Fact]
        public void LiveDisplayShowsOutputsAndInputs()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                // Coils 1 and 6 and inputs 0 and 3 are set before connecting, so the first poll
                // round already carries them.
                module.Set("coil:1=1");
                module.Set("coil:6=1");
                module.Set("di:0=1");
                module.Set("di:3=1");
                Connect(form, module);
                Assert.True(WaitFor(() => Ctl<Button>(form, "Q1").BackColor == Color.LightGreen && Ctl<Button>(form, "I3").BackColor == Color.LightGreen));
                // Lamp colours are read as a bit string in index order. Coils 1 and 6 give
                // 01000010 for Q0..Q7, and inputs 0 and 3 give 1001 for I0..I3.
                string qs = string.Concat(Enumerable.Range(0, 8).Select(i => Ctl<Button>(form, "Q" + i).BackColor == Color.LightGreen ? "1" : "0"));
                string ins = string.Concat(Enumerable.Range(0, 4).Select(i => Ctl<Button>(form, "I" + i).BackColor == Color.LightGreen ? "1" : "0"));
                Assert.Equal("01000010", qs);
                Assert.Equal("1001", ins);
                // An off lamp is exactly ButtonFace, not merely some colour other than LightGreen.
                Assert.Equal(SystemColors.ButtonFace, Ctl<Button>(form, "Q0").BackColor);

                // The device changes: the next polls show it.
                lock (module) { module.Coils[1] = false; module.Inputs[2] = true; }
                // Waits until both device changes reach the lamps, which needs at least one more
                // coil poll and one more input poll.
                Assert.True(WaitFor(() => Ctl<Button>(form, "Q1").BackColor == SystemColors.ButtonFace && Ctl<Button>(form, "I2").BackColor == Color.LightGreen));
                // The coil poll reads 8 coils from address 0, and the input poll reads 4 discrete
                // inputs from address 0.
                Assert.Contains(Requests(module, 1), r => r.SequenceEqual(new byte[] { 1, 0, 0, 0, 8 }));
                Assert.Contains(Requests(module, 2), r => r.SequenceEqual(new byte[] { 2, 0, 0, 0, 4 }));
                Disconnect(form);
            }
        }

        [Fact]
        public void ToggleOneOutputThenAllOnAllOff()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                Connect(form, module);
                Button q3 = Ctl<Button>(form, "Q3");
                // Q3 is clicked only after a coil poll has been logged and the window has had 200
                // ms to show it.
                Assert.True(WaitFor(() => Requests(module, 1).Length > 0));
                Pump(200);
                q3.PerformClick();
                Assert.True(WaitFor(() => q3.BackColor == Color.LightGreen));
                Assert.True(module.Coils[3]);
                // Function 5 writes coil 3 with FF 00 as the on value, in the same 5-byte layout
                // as the polls.
                Assert.Contains(Requests(module, 5), r => r.SequenceEqual(new byte[] { 5, 0, 3, 0xFF, 0 }));
                Pump(200);
                q3.PerformClick();
                // A second click turns the same coil off, and the lamp follows the module back to
                // ButtonFace.
                Assert.True(WaitFor(() => q3.BackColor == SystemColors.ButtonFace));
                Assert.False(module.Coils[3]);

                Click(form, "All_OutPut");
                // All_OutPut switches all eight outputs with one request, and every lamp must turn
                // green.
                Assert.True(WaitFor(() => Enumerable.Range(0, 8).All(i => Ctl<Button>(form, "Q" + i).BackColor == Color.LightGreen)));
                Assert.True(module.Coils.Take(8).All(c => c));
                Click(form, "All_close");
                Assert.True(WaitFor(() => Enumerable.Range(0, 8).All(i => Ctl<Button>(form, "Q" + i).BackColor == SystemColors.ButtonFace)));
                Assert.True(module.Coils.Take(8).All(c => !c));
                byte[][] fc15 = Requests(module, 15);
                // Function 15 writes 8 coils from address 0 in one data byte: FF for all on, then
                // 00 for all off, logged in the order pressed.
                Assert.Equal(new byte[] { 15, 0, 0, 0, 8, 1, 0xFF }, fc15[0]);
                Assert.Equal(new byte[] { 15, 0, 0, 0, 8, 1, 0x00 }, fc15[1]);
                Disconnect(form);
            }
        }

        [Fact]
        public void SetAddressAndSerialSettings()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                // Register 2 starts at 1, so writing 9 is a real change that the module must
                // store.
                module.Set("param:2=1");
                Connect(form, module);
                Type(form, "textBox_Addr", "9");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setADDR"));
                // The address lands in parameter register 2, and the box still shows 9 after the
                // re-read.
                Assert.Equal(9, module.Params[2]);
                Assert.Equal("9", Ctl<TextBox>(form, "textBox_Addr").Text);

                // Baud index 6, stop index 2 and parity index 1 pack into 0x6021. Baud takes the
                // top nibble, the data-bits nibble is 0, then come stop and parity.
                Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex = 6;
                Ctl<ComboBox>(form, "setUartStopNumCb").SelectedIndex = 2;
                Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex = 1;
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setBUADP"));
                Assert.Equal(0x6021, module.Params[3]);
                // Function 51 writes address 3 with count 1 and 2 data bytes, high byte first.
                Assert.Contains(Requests(module, 51), r => r.SequenceEqual(new byte[] { 51, 0, 3, 0, 1, 2, 0x60, 0x21 }));
                // The baud combo keeps index 6 after the re-read, so the packed word decodes back
                // to the same choice.
                Assert.Equal(6, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex);
                Disconnect(form);
            }
        }

        [Fact]
        public void SetIpGatewayAndSubnet()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                Connect(form, module);
                Type(form, "textBox_IP", "10.1.2.3");
                // The IP is written through button_setIPP, the gateway through button1 and the
                // subnet through button2.
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setIPP"));
                Type(form, "textBox_GATEIP", "10.1.2.254");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button1"));
                Type(form, "textBox_SUBIP", "255.255.0.0");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button2"));
                Assert.Equal(new ushort[] { 0x0A01, 0x0203 }, new[] { module.Params[9], module.Params[10] });
                Assert.Equal(new ushort[] { 0x0A01, 0x02FE }, new[] { module.Params[17], module.Params[18] });
                Assert.Equal(new ushort[] { 0xFFFF, 0x0000 }, new[] { module.Params[19], module.Params[20] });
                Assert.Equal("10.1.2.3", Ctl<TextBox>(form, "textBox_IP").Text);
                Assert.Equal("10.1.2.254", Ctl<TextBox>(form, "textBox_GATEIP").Text);
                Assert.Equal("255.255.0.0", Ctl<TextBox>(form, "textBox_SUBIP").Text);
                Disconnect(form);
            }
        }

        [Fact]
        public void SetBusErrorMode()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                // 0x0190 = 400 reads back as hold mode with time 200, so hold starts checked.
                module.Set("param:8=0x0190");
                Connect(form, module);
                CheckBox rst = Ctl<CheckBox>(form, "checkBox_BusErrRst");
                CheckBox hold = Ctl<CheckBox>(form, "checkBox_BusErrHold");
                Assert.True(hold.Checked);
                // The two mode boxes exclude each other: checking reset clears hold, and later
                // checking hold clears reset.
                rst.Checked = true;
                Assert.False(hold.Checked);
                Type(form, "textBox_BusErrTime", "500");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setBUSERR"));
                // The register holds time×2, plus 1 in reset mode. 500 with reset gives 1001 =
                // 0x03E9, and 1000 with hold gives 2000 = 0x07D0.
                Assert.Equal(0x03E9, module.Params[8]);
                Assert.True(rst.Checked);
                Assert.Equal("500", Ctl<TextBox>(form, "textBox_BusErrTime").Text);

                hold.Checked = true;
                Assert.False(rst.Checked);
                Type(form, "textBox_BusErrTime", "1000");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setBUSERR"));
                Assert.Equal(0x07D0, module.Params[8]);
                Assert.True(hold.Checked);
                Disconnect(form);
            }
        }

        [Fact]
        public void ParameterReadBackFillsTheSettings()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                foreach (string s in new[] { "param:2=7", "param:3=0x3012", "param:5=0x0102", "param:8=0x03E9", "param:9=0x0A00",
                    "param:10=0x0014", "param:17=0x0A00", "param:18=0x0001", "param:19=0xFFFF", "param:20=0xFF00" })
                    module.Set(s);
                Connect(form, module);
                Assert.Equal("7", Ctl<TextBox>(form, "textBox_Addr").Text);
                Assert.Equal(3, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "setUartStopNumCb").SelectedIndex);
                Assert.Equal(2, Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex);
                // Version register 5 is shown as four hex digits: 0x0102 becomes "0102".
                Assert.Equal("0102", Ctl<TextBox>(form, "textBox_Version").Text);
                Assert.Equal("10.0.0.20", Ctl<TextBox>(form, "textBox_IP").Text);
                Assert.Equal("10.0.0.1", Ctl<TextBox>(form, "textBox_GATEIP").Text);
                Assert.Equal("255.255.255.0", Ctl<TextBox>(form, "textBox_SUBIP").Text);
                Assert.True(Ctl<CheckBox>(form, "checkBox_BusErrRst").Checked);
                Assert.False(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
                Assert.Equal("500", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                // The first parameter read asks for 21 registers from address 0, which covers
                // registers 2 through 20 used above.
                Assert.Equal(new byte[] { 40, 0, 0, 0, 21 }, Requests(module, 40)[0]);
                Disconnect(form);
            }
        }

        [Fact]
        public void ReadBackKeepsOrClampsOutOfRangeValues()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                // Address 300, a data-bits nibble of 2 and a bus-error time of 50 (under 200).
                foreach (string s in new[] { "param:2=300", "param:3=0x3212", "param:8=100" })
                    module.Set(s);
                // The window is shown early so the address box can be typed into. Its 5 is the
                // value that must survive the out-of-range read-back.
                form.Show();
                Type(form, "textBox_Addr", "5");
                Connect(form, module);
                // Address 300 is above 255, and the box keeps the typed 5 rather than showing it.
                Assert.Equal("5", Ctl<TextBox>(form, "textBox_Addr").Text);
                // The unknown data-bits nibble leaves the baud and parity combos with no selection
                // (-1).
                Assert.Equal(-1, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex);
                Assert.Equal(-1, Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex);
                // 100 decodes as hold mode with time 50, below 200, and is shown as 200.
                Assert.Equal("200", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                Assert.True(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
                Disconnect(form);
            }
        }

        [Fact]
        public void SettingsRefuseBadValuesAndClampTheBusErrorTime()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                Connect(form, module);
                // Address 0, address 256, an octet of 300 and a three-part subnet are each refused
                // with one message and no write.
                Type(form, "textBox_Addr", "0");
                string msgs = ClosingMessages(() => { Click(form, "button_setADDR"); Pump(200); });
                Type(form, "textBox_Addr", "256");
                msgs += ClosingMessages(() => { Click(form, "button_setADDR"); Pump(200); });
                Type(form, "textBox_IP", "10.1.2.300");
                msgs += ClosingMessages(() => { Click(form, "button_setIPP"); Pump(200); });
                Type(form, "textBox_SUBIP", "255.255.0");
                msgs += ClosingMessages(() => { Click(form, "button2"); Pump(200); });
                // An empty or non-numeric part is refused like an out-of-range one.
                Type(form, "textBox_IP", "10.1..3");
                msgs += ClosingMessages(() => { Click(form, "button_setIPP"); Pump(200); });
                Type(form, "textBox_GATEIP", "10.a.2.254");
                msgs += ClosingMessages(() => { Click(form, "button1"); Pump(200); });
                // Six refusals give six messages, one per press, in press order.
                Assert.Equal("参数错误...！|参数错误...！|参数错误...！|参数错误...！|参数错误...！|参数错误...！|", msgs);
                // The extra pump gives any late request time to arrive before checking that none
                // was function 51.
                Pump(200);
                Assert.Empty(Requests(module, 51));

                // A time outside 200..10000 is sent as 200.
                Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked = true;
                // 20000 is above 10000, so 200 is sent instead; in hold mode that is 200×2 = 400.
                Type(form, "textBox_BusErrTime", "20000");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setBUSERR"));
                Assert.Equal(400, module.Params[8]);
                Assert.Equal("200", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                // Clearing the register first proves that the next press writes 400 again rather
                // than leaving the old value.
                lock (module) module.Params[8] = 0;
                Type(form, "textBox_BusErrTime", "40000");
                Assert.Equal("参数设置成功！|", PressSetting(form, module, "button_setBUSERR"));
                Assert.Equal(400, module.Params[8]);
                Assert.Equal("200", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                Disconnect(form);
            }
        }

        [Fact]
        public void ConnectToAClosedPortShowsTheError()
        {
            int port;
            // The port comes from a module that is disposed at once, so nothing listens there when
            // the window connects.
            using (ModuleStandIn gone = new ModuleStandIn(0))
                port = gone.Port;
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                Button bt = TypeStandInAddress(form, port);
                // A refused connect shows one message and leaves the start button enabled and not
                // red, ready for another try.
                string msgs = ClosingMessages(() => { bt.PerformClick(); Pump(200); });
                Assert.Equal("IP或者端口号错误...|", msgs);
                Assert.True(bt.Enabled);
                Assert.NotEqual(Color.Red, bt.BackColor);
            }
        }

        [Fact]
        public void SilentModuleGivesUpThenBothButtonsWork()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                // The message, and nothing printed after it: the receive thread has stopped.
                Assert.Equal("连接失败...！|", ConnectToSilentModule(form));
                // After the give-up, the disconnect button still works and turns the start button
                // blue.
                Click(form, "button_SetDeviceId");
                Assert.Equal(Color.Blue, Ctl<Button>(form, "bt_startTCP1").BackColor);
                Connect(form, module);
                // A later connect to a live module resumes both the coil (1) and input (2) polls.
                Assert.True(WaitFor(() => Requests(module, 1).Length > 0 && Requests(module, 2).Length > 0));
                Disconnect(form);
            }
        }

        [Fact]
        public void ModuleThatDropsTheLinkLeavesConnectUsable()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT2_4DI8DO form = new MT2_4DI8DO())
            {
                // ConnectToDroppingModules connects to modules that close the link; afterwards a
                // normal Connect must still succeed.
                ConnectToDroppingModules(form);
                Connect(form, module);
                Assert.True(WaitFor(() => Requests(module, 1).Length > 0));
                Disconnect(form);
            }
        }

        [Fact]
        public void ClosingWhileConnectedStopsPolling()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // The form sits outside a using because Close on a shown form also disposes it.
                MT2_4DI8DO form = new MT2_4DI8DO();
                Connect(form, module);
                form.Close();
                // Once the close has settled, a further second must bring no new request and
                // nothing printed.
                Pump(200);
                int count = Sent(module).Count;
                Assert.Equal("", Printed(() => Pump(1000)));
                Assert.Equal(count, Sent(module).Count);
            }
        }
    }
}
