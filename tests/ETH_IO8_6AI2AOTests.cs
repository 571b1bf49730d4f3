/*
 * Drives the ETH_IO8_6AI2AO window against a ModuleStandIn on a free loopback port, then checks
 * both the window's controls and the request PDUs the module recorded. Most tests preset module
 * tables with Set and run their steps inside Connected. Connected connects, expects no message,
 * and presses button_SetDeviceId at the end even when a step fails. Shown messages come back from
 * ClosingMessages as one string with each message ending in '|', so "" means none was shown.
 * Results are awaited with WaitFor and Pump.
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
    public class ETH_IO8_6AI2AOTests
    {
        /// <summary>Opens the window, connects it to the stand-in, runs job, then presses "断开连接".</summary>
        static void Connected(ModuleStandIn module, Action<ETH_IO8_6AI2AO> job)
        {
            // The window is disposed at the end of the using block, after the finally below has
            // disconnected it.
            using (ETH_IO8_6AI2AO form = new ETH_IO8_6AI2AO())
            {
                Button bt = TypeStandInAddress(form, module.Port);
                // The click connects, and WaitFor polls until the button turns red, which these
                // tests take as connected. ClosingMessages returns the message boxes closed
                // meanwhile, so "" means connecting raised none.
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
                Assert.Equal("", msgs);
                Assert.Equal(Color.Red, bt.BackColor);
                // The finally block presses button_SetDeviceId even when an assertion inside job
                // throws, so a failing test does not leave the window polling the module while it
                // is disposed.
                try { job(form); }
                finally { Click(form, "button_SetDeviceId"); }
            }
        }

        /// <summary>Clicks a button that writes parameter param (function 41) and waits for the write and the re-read (function 40) after it; returns the messages shown.</summary>
        static string WriteParam(ModuleStandIn module, Form form, string button, int param, int value)
        {
            // The expected write request is function 41, address 0 then param, then the value's
            // high byte then its low byte. Param 18 with 0x0101 gives {41, 0, 18, 1, 1}. The
            // address high byte is fixed at 0, so only parameters below 256 can be matched.
            byte[] pdu = { 41, 0, (byte)param, (byte)(value >> 8), (byte)value };
            return ClosingMessages(() =>
            {
                Click(form, button);
                WaitFor(() =>
                {
                    List<byte[]> sent = Sent(module);
                    // Using the last identical write means an equal write from an earlier step
                    // cannot end the wait. FindIndex starts at i, whose own request is function
                    // 41, so a result above i means some function-40 read came after it; -1 means
                    // none yet.
                    int i = sent.FindLastIndex(p => p.SequenceEqual(pdu));
                    return i >= 0 && sent.FindIndex(i, p => p[0] == 40) > i;
                });
                // The extra 100 ms lets the window handle the reply to that read and show its
                // message before ClosingMessages collects it.
                Pump(100);
            });
        }

        /// <summary>
        /// A lamp is a button whose back colour the tests read: LightGreen for on,
        /// SystemColors.ButtonFace for off.
        /// </summary>
        static Color Lamp(Form form, string name) { return Ctl<Button>(form, name).BackColor; }

        /// <summary>
        /// This gives the selected index of cbBOX_CH1 to cbBOX_CH6, where index 1 is current and 0
        /// is voltage. Parameter 18 = 0x0005 (bits 0 and 2 set) gives {1, 1, 0, 0, 0, 0} in
        /// ParametersReadBackOnConnect.
        /// </summary>
        static int[] Modes(Form form)
        {
            return Enumerable.Range(1, 6).Select(i => Ctl<ComboBox>(form, "cbBOX_CH" + i).SelectedIndex).ToArray();
        }

        [Fact]
        public void ConnectDisconnectBothButtons()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (ETH_IO8_6AI2AO form = new ETH_IO8_6AI2AO())
            {
                Button bt = TypeStandInAddress(form, module.Port);
                // Waiting also for a function-1 request (a coil read) makes sure polling has
                // started after the parameter reads before anything is checked.
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red && Sent(module).Any(p => p[0] == 1)); });
                Assert.Equal("", msgs);
                Assert.Equal(Color.Red, bt.BackColor);
                // three parameter reads (function 40, address 0, 21 words) before the poll
                Assert.All(Sent(module).Take(3), p => Assert.Equal(new byte[] { 40, 0, 0, 0, 21 }, p));

                // a second click disconnects, and a write is then refused
                bt.PerformClick();
                // The second click disconnects. After 300 ms the button must be blue and enabled
                // again, ready to connect.
                Pump(300);
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
                // Clicking output lamp Q0 while disconnected must only show the not-connected
                // message and send nothing.
                msgs = ClosingMessages(() => { Click(form, "Q0"); Pump(200); });
                Assert.Equal("连接没有建立...！|", msgs);
                // No new requests within 300 ms shows that polling stopped with the disconnect.
                int count = Sent(module).Count;
                Pump(300);
                Assert.Equal(count, Sent(module).Count);

                // connect again, then "断开连接"
                msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
                Assert.Equal("", msgs);
                Assert.Equal(Color.Red, bt.BackColor);
                // button_SetDeviceId disconnects as well, and afterwards the analog-output write
                // button_zAQW00 is refused the same way.
                Click(form, "button_SetDeviceId");
                Pump(300);
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
                msgs = ClosingMessages(() => { Click(form, "button_zAQW00"); Pump(200); });
                Assert.Equal("连接没有建立...！|", msgs);
            }
        }

        [Fact]
        public void LiveDisplayShowsLampsAnalogInputsAndOutputs()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // The presets are coils 1 and 6, inputs 0 and 5, and six input registers for the
                // analog inputs. Holding registers 6 and 7 serve the two analog outputs, and
                // parameter 18 = 0x0004 puts the second channel on current.
                foreach (string s in new[] { "coil:1=1", "coil:6=1", "di:0=1", "di:5=1", "in:0=2048", "in:1=2048", "in:2=4095",
                                             "in:3=1", "in:4=20", "in:5=0", "hold:6=1234", "hold:7=4000", "param:18=0x0004" })
                    module.Set(s);
                Connected(module, form =>
                {
                    // textBox_zAQWR01 showing holding register 7 (4000) marks the first poll as
                    // displayed, so the checks after it need no wait.
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR01").Text == "4000"));
                    Assert.Equal(Color.LightGreen, Lamp(form, "Q1"));
                    Assert.Equal(Color.LightGreen, Lamp(form, "Q6"));
                    Assert.Equal(SystemColors.ButtonFace, Lamp(form, "Q0"));
                    Assert.Equal(Color.LightGreen, Lamp(form, "I0"));
                    Assert.Equal(Color.LightGreen, Lamp(form, "I5"));
                    Assert.Equal(SystemColors.ButtonFace, Lamp(form, "I1"));
                    // channel 1 is on current (parameter 18 bits 2-3), the others on voltage
                    string[] raw = Enumerable.Range(0, 6).Select(i => Ctl<TextBox>(form, "textBox_AIW" + i).Text).ToArray();
                    string[] real = Enumerable.Range(0, 6).Select(i => Ctl<TextBox>(form, "textBox_AI0" + i + "A").Text).ToArray();
                    Assert.Equal(new[] { "2048", "2048", "4095", "1", "20", "0" }, raw);
                    // The expected texts fit raw × 10 / 4095 volts or raw × 20 / 4095 milliamps,
                    // cut to three decimals. 2048 gives 5.001V and 10.002mA, 4095 gives 10.000V,
                    // and 20 gives 0.048V (0.0488 cut, not rounded).
                    Assert.Equal(new[] { "5.001V", "10.002mA", "10.000V", "0.002V", "0.048V", "0.000V" }, real);
                    Assert.Equal("1234", Ctl<TextBox>(form, "textBox_zAQWR00").Text);

                    // the display follows the module
                    lock (module) { module.InputRegs[0] = 100; module.Inputs[1] = true; }
                    // The changes just above are made under lock (module), the lock Serve answers
                    // under, so no reply is built from half of them. The display must then follow
                    // without reconnecting.
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_AIW0").Text == "100"));
                    Assert.True(WaitFor(() => Lamp(form, "I1") == Color.LightGreen));
                });
            }
        }

        [Fact]
        public void OutputToggleAndAllOnAllOff()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                Connected(module, form =>
                {
                    // Toggling Q3 sends write single coil (function 5) for address 3 with 0xFF00,
                    // which the module stores as on; the second click turns it off.
                    Click(form, "Q3");
                    Assert.True(WaitFor(() => Lamp(form, "Q3") == Color.LightGreen));
                    Assert.True(module.Coils[3]);
                    Assert.True(Has(module, 5, 0, 3, 0xFF, 0));
                    Click(form, "Q3");
                    Assert.True(WaitFor(() => Lamp(form, "Q3") == SystemColors.ButtonFace));
                    Assert.False(module.Coils[3]);

                    Click(form, "All_OutPut");
                    Assert.True(WaitFor(() => Lamp(form, "Q0") == Color.LightGreen && Lamp(form, "Q7") == Color.LightGreen));
                    // All_OutPut sends one function-15 request: address 0, 8 coils, 1 data byte
                    // 0xFF. Coils[8] staying false shows that only eight are written. All_close
                    // sends the same request with data byte 0.
                    Assert.True(Has(module, 15, 0, 0, 0, 8, 1, 0xFF));
                    Assert.True(module.Coils.Take(8).All(c => c));
                    Assert.False(module.Coils[8]);
                    Click(form, "All_close");
                    Assert.True(WaitFor(() => Lamp(form, "Q0") == SystemColors.ButtonFace && Lamp(form, "Q7") == SystemColors.ButtonFace));
                    Assert.True(Has(module, 15, 0, 0, 0, 8, 1, 0));
                    Assert.True(module.Coils.Take(8).All(c => !c));
                });
            }
        }

        [Fact]
        public void AnalogOutputOneAndBoth()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                Connected(module, form =>
                {
                    // Analog output 0 is holding register 6, so 1500 goes out as function 6,
                    // address 6, value 0x05DC, and the read-back box follows. Output 1 is register
                    // 7.
                    Type(form, "textBox_zAQWW00", "1500");
                    Click(form, "button_zAQW00");
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR00").Text == "1500"));
                    Assert.True(Has(module, 6, 0, 6, 0x05, 0xDC));
                    Type(form, "textBox_zAQWW01", "2500");
                    Click(form, "button_zAQW01");
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR01").Text == "2500"));
                    Assert.Equal(2500, module.HoldingRegs[7]);

                    // "多个写入" from address 0, length 2: function 16 to registers 6 and 7
                    Type(form, "textBox_zAQWW00", "100");
                    // Expects function 16 at address 6: 2 registers, 4 data bytes, values 100 and
                    // 200, so one request sets both outputs.
                    Type(form, "textBox_zAQWW01", "200");
                    Click(form, "button_zAQWall");
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR00").Text == "100" && Ctl<TextBox>(form, "textBox_zAQWR01").Text == "200"));
                    Assert.True(Has(module, 16, 0, 6, 0, 2, 4, 0, 100, 0, 200));
                    Assert.Equal(new ushort[] { 100, 200 }, module.HoldingRegs.Skip(6).Take(2));
                });
            }
        }

        [Fact]
        public void SignalTypePerChannelAndAll()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                Connected(module, form =>
                {
                    // All channels start at index 0 because parameter 18 is 0 in a fresh module.
                    Assert.True(WaitFor(() => Modes(form).All(m => m == 0)));
                    Ctl<ComboBox>(form, "cbBOX_CH2").SelectedIndex = 1;
                    // With cbBOX_CH2 on index 1, bt_Ch1_Mode writes 0x0101 to parameter 18.
                    // button4 and button3 then write 0x6666 and 0x8888, each replacing the whole
                    // parameter. After 0x6666 every channel reads back as index 1.
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "bt_Ch1_Mode", 18, 0x0101));
                    Assert.Equal(0x0101, module.GetParam(18));

                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "button4", 18, 0x6666));
                    Assert.True(WaitFor(() => Modes(form).All(m => m == 1)));
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "button3", 18, 0x8888));
                    Assert.Equal(0x8888, module.GetParam(18));
                });
            }
        }

        [Fact]
        public void AnalogInputCalibrationZeroTenVoltTwentyMilliamp()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // Parameter 18 = 1 puts the first channel on current before connecting, so its
                // zero write differs from the voltage channel's.
                module.Set("param:18=1");
                Connected(module, form =>
                {
                    // channel 0 reads as current, so its zero carries 0x40; channel 1 is on voltage
                    Assert.True(WaitFor(() => Ctl<ComboBox>(form, "cbBOX_CH1").SelectedIndex == 1));
                    // Every button here writes parameter 17, and each write replaces the last, so
                    // only the final 0x0580 remains in the module.
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "buttonAIW0_Zero", 17, 0x0040));
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "buttonAIW1_Zero", 17, 0x0100));
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "buttonAIW3_Full", 17, 0x03FF));
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "button_5_JZ20ma", 17, 0x0580));
                    Assert.Equal(0x0580, module.GetParam(17));
                });
            }
        }

        [Fact]
        public void AnalogOutputFactorShownAndWritten()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // Parameter 19 holds the analog-output factor; 950 must appear in textBox_AM08_JZ
                // once the group is shown.
                module.Set("param:19=950");
                Connected(module, form =>
                {
                    GroupBox box = Ctl<GroupBox>(form, "groupBox4");
                    // groupBox4 is visible only while checkBox_SetJZ is checked.
                    Assert.False(box.Visible);
                    Ctl<CheckBox>(form, "checkBox_SetJZ").Checked = true;
                    Assert.True(box.Visible);
                    TextBox factor = Ctl<TextBox>(form, "textBox_AM08_JZ");
                    Assert.True(WaitFor(() => factor.Text == "950"));
                    factor.Text = "980";
                    // Writing 980 sends function 41 for parameter 19 and a re-read, and the box
                    // still shows 980 afterwards.
                    Assert.Equal("参数设置成功！|", WriteParam(module, form, "button_AM08_JZ2", 19, 980));
                    Assert.Equal(980, module.GetParam(19));
                    Assert.Equal("980", factor.Text);
                    Ctl<CheckBox>(form, "checkBox_SetJZ").Checked = false;
                    Assert.False(box.Visible);
                });
            }
        }

        [Fact]
        public void ParametersReadBackOnConnect()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // All three parameters lie inside the 21-word read from address 0 made on connect,
                // so showing them needs no further request.
                foreach (string s in new[] { "param:5=0x0102", "param:18=0x0005", "param:19=950" })
                    module.Set(s);
                Connected(module, form =>
                {
                    // Parameter 5 = 0x0102 appears as four hex digits, "0102".
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_Version").Text == "0102"));
                    Assert.Equal(new[] { 1, 1, 0, 0, 0, 0 }, Modes(form));
                    Assert.Equal("950", Ctl<TextBox>(form, "textBox_AM08_JZ").Text);
                });
            }
        }

        [Fact]
        public void ConnectToClosedPortSaysSo()
        {
            // Disposing the module right away stops its listener, so the port number is known but
            // nothing accepts there.
            int port;
            using (ModuleStandIn gone = new ModuleStandIn(0))
                port = gone.Port;
            using (ETH_IO8_6AI2AO form = new ETH_IO8_6AI2AO())
            {
                Button bt = TypeStandInAddress(form, port);
                // A refused connection shows one message and leaves the button blue and enabled,
                // so the user can retry.
                string msgs = ClosingMessages(() => { bt.PerformClick(); Pump(300); });
                Assert.Equal("IP或者端口号错误...|", msgs);
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
            }
        }

        [Fact]
        public void SilentModuleGivesUpThenBothButtonsWork()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (ETH_IO8_6AI2AO form = new ETH_IO8_6AI2AO())
            {
                // The message, and nothing printed after it: the receive thread has stopped.
                Assert.Equal("连接失败...！|", ConnectToSilentModule(form));
                // After the silent module, button_SetDeviceId resets the window, and the same
                // window must then connect to a responding module with no message.
                Click(form, "button_SetDeviceId");
                Button bt = TypeStandInAddress(form, module.Port);
                Assert.Equal(Color.Blue, bt.BackColor);
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red && Sent(module).Any(p => p[0] == 1)); });
                Assert.Equal("", msgs);
                Assert.Equal(Color.Red, bt.BackColor);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void AnalogOutputRangeRules()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                Connected(module, form =>
                {
                    // the factor must be 900..1000
                    Ctl<CheckBox>(form, "checkBox_SetJZ").Checked = true;
                    // 899 and 1001, just outside 900..1000, must be refused with the
                    // parameter-error message.
                    Type(form, "textBox_AM08_JZ", "899");
                    Assert.Equal("参数错误...|", ClosingMessages(() => { Click(form, "button_AM08_JZ2"); Pump(200); }));
                    Type(form, "textBox_AM08_JZ", "1001");
                    Assert.Equal("参数错误...|", ClosingMessages(() => { Click(form, "button_AM08_JZ2"); Pump(200); }));

                    // "多个写入" from address 1 has room for one word only
                    Type(form, "textBox_zAQWW00", "111");
                    Type(form, "textBox_zAQWW01", "321");
                    // Address 1 with the default length 2 (the length AnalogOutputOneAndBoth
                    // relies on) would reach a third output, so the window refuses. The check
                    // below proves neither function 41 nor function 16 went out.
                    Type(form, "textBox_zAQWaddr", "1");
                    Assert.Equal("数据长度超出范围...！|", ClosingMessages(() => { Click(form, "button_zAQWall"); Pump(200); }));
                    Assert.DoesNotContain(Sent(module), p => p[0] == 41 || p[0] == 16);

                    Type(form, "textBox_zAQWlen", "1");
                    // With length 1 the write from address 1 takes only textBox_zAQWW01. It sends
                    // function 16, address 7, 1 register, 2 bytes, 321 = 0x0141, and register 6
                    // stays 0.
                    Click(form, "button_zAQWall");
                    Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR01").Text == "321"));
                    Assert.True(Has(module, 16, 0, 7, 0, 1, 2, 0x01, 0x41));
                    Assert.Equal(0, module.HoldingRegs[6]);
                });
            }
        }

        [Fact]
        public void ModuleThatDropsTheLinkLeavesConnectUsable()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (ETH_IO8_6AI2AO form = new ETH_IO8_6AI2AO())
            {
                // After the dropped links only the port is retyped into tp_port1 before
                // bt_startTCP1 is pressed, and connecting must work with no message.
                ConnectToDroppingModules(form);
                Button bt = Ctl<Button>(form, "bt_startTCP1");
                Type(form, "tp_port1", module.Port.ToString());
                Assert.Equal("", ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red && Sent(module).Any(p => p[0] == 1)); }));
                Assert.Equal(Color.Red, bt.BackColor);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void ClosingWhileConnectedStopsPolling()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // There is no using block: the test ends the window with form.Close() instead of
                // the disconnect button.
                ETH_IO8_6AI2AO form = new ETH_IO8_6AI2AO();
                Button bt = TypeStandInAddress(form, module.Port);
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red && Sent(module).Any(p => p[0] == 1)); });
                Assert.Equal("", msgs);
                form.Close();
                Pump(200);
                // The count is taken after the close has settled. For the next 3 s it must not
                // grow and nothing may be printed.
                int count = Sent(module).Count;
                // Longer than the 2.5 s wait for a reply, which a closed window never clears.
                Assert.Equal("", Printed(() => Pump(3000)));
                Assert.Equal(count, Sent(module).Count);
            }
        }
    }
}
