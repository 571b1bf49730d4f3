/*
 * Drives the MT6_IO8_8AI2AO window against a ModuleStandIn, checking lamps, analog values and
 * every request the window sends. Most tests go through Run, which creates the module and window,
 * applies register presets, runs the body and presses the disconnect button before disposal.
 * Connect waits for red, the three parameter reads and a holding-register poll. Write counts
 * function-51 writes and function-40 reads before a press, then waits for one more write and three
 * more reads. ParamWrites turns each logged function-51 request into "register=hex data", so a
 * test can compare its writes with one array.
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
    /// Unlike the MT2 tests, most tests here run through Run, so clean-up does not depend on each
    /// test ending well.
    /// </summary>
    public class MT6_IO8_8AI2AOTests
    {
        [Fact]
        public void ConnectThenDisconnect()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT6_IO8_8AI2AO form = new MT6_IO8_8AI2AO())
            {
                // This test uses its own using blocks, because it connects and disconnects with
                // the start button alone.
                Button bt = TypeStandInAddress(form, module.Port);
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
                Assert.Equal(Color.Red, bt.BackColor);
                Assert.Equal("", msgs);
                // The second press disconnects at once, without waiting for the module.
                bt.PerformClick();
                Assert.Equal(Color.Blue, bt.BackColor);
                // A serial setting pressed while disconnected gives the not-connected message.
                msgs = ClosingMessages(() => { Click(form, "button_setBUADP"); Pump(200); });
                Assert.Equal("连接没有建立...！|", msgs);
            }
        }

        [Fact]
        public void DisconnectButtonClosesAndStopsPolling()
        {
            Run((form, module) =>
            {
                Button bt = Connect(form, module);
                Click(form, "button_SetDeviceId");
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
                // Counts taken 400 ms apart that match show that the disconnect button stopped
                // polling.
                Pump(100);
                int seen = Sent(module).Count;
                Pump(400);
                Assert.Equal(seen, Sent(module).Count);
                // The next click on the start button connects again.
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
                Assert.Equal("", msgs);
                Assert.Equal(Color.Red, bt.BackColor);
                // More than three new requests show that polling resumed after the reconnect.
                Assert.True(WaitFor(() => Sent(module).Count > seen + 3));
                // Closing the window while connected ends the connection: no request follows (3 s, as a
                // poll waits up to 2.5 s for the reply that the closed window no longer takes).
                form.Close();
                Pump(100);
                seen = Sent(module).Count;
                Pump(3000);
                Assert.Equal(seen, Sent(module).Count);
            });
        }

        [Fact]
        public void LiveDisplayShowsLampsAndValues()
        {
            // With these presets, input 1 is shown in mA and inputs 0 and 7 in V. The texts fit
            // raw×10/4095 volts and raw×20/4095 mA, so 2048 gives 5.001V, 4095 gives 20.000mA and
            // 100 gives 0.244V.
            Run(new[] { "coil:2=1", "di:1=1", "di:7=1", "in:0=2048", "in:1=4095", "in:7=100", "hold:0=1234", "hold:1=567", "param:1=0x0004" }, (form, module) =>
            {
                Connect(form, module);
                // Waits on holding register 1 and the mA text, which are filled by the later reads
                // of a poll round.
                Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR01").Text == "567"
                    && Ctl<TextBox>(form, "textBox_AI01A").Text == "20.000mA"));
                Assert.Equal(Color.LightGreen, Ctl<Button>(form, "Q2").BackColor);
                Assert.Equal(SystemColors.ButtonFace, Ctl<Button>(form, "Q0").BackColor);
                Assert.Equal(Color.LightGreen, Ctl<Button>(form, "I1").BackColor);
                Assert.Equal(Color.LightGreen, Ctl<Button>(form, "I7").BackColor);
                Assert.Equal(SystemColors.ButtonFace, Ctl<Button>(form, "I0").BackColor);
                Assert.Equal("2048", Ctl<TextBox>(form, "textBox_AIW0").Text);
                Assert.Equal("5.001V", Ctl<TextBox>(form, "textBox_AI00A").Text);
                Assert.Equal("4095", Ctl<TextBox>(form, "textBox_AIW1").Text);
                Assert.Equal("100", Ctl<TextBox>(form, "textBox_AIW7").Text);
                Assert.Equal("0.244V", Ctl<TextBox>(form, "textBox_AI07A").Text);
                // Holding register 0 is shown in the read box textBox_zAQWR00, while the write
                // boxes end in W.
                Assert.Equal("1234", Ctl<TextBox>(form, "textBox_zAQWR00").Text);
            });
        }

        [Fact]
        public void OutputsToggleOneAndSwitchAll()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                Button q0 = Ctl<Button>(form, "Q0");
                Button q5 = Ctl<Button>(form, "Q5");
                q0.PerformClick();
                Assert.True(WaitFor(() => q0.BackColor == Color.LightGreen));
                Assert.True(module.Coils[0]);
                // Function 5 turns coil 0 on with FF 00.
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 5, 0, 0, 0xFF, 0 }));

                Click(form, "All_OutPut");
                Assert.True(WaitFor(() => q5.BackColor == Color.LightGreen));
                Assert.True(Enumerable.Range(0, 8).All(i => module.Coils[i]));
                // After all-on, toggling Q0 turns only that coil off.
                q0.PerformClick();
                Assert.True(WaitFor(() => q0.BackColor == SystemColors.ButtonFace));
                Assert.False(module.Coils[0]);

                Click(form, "All_close");
                Assert.True(WaitFor(() => q5.BackColor == SystemColors.ButtonFace));
                Assert.False(Enumerable.Range(0, 8).Any(i => module.Coils[i]));
                // Both function-15 writes cover 8 coils from address 0, with one data byte each.
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 15, 0, 0, 0, 8, 1, 0xFF }));
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 15, 0, 0, 0, 8, 1, 0 }));
            });
        }

        [Fact]
        public void AnalogOutputsWriteOneAndBoth()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                TextBox r00 = Ctl<TextBox>(form, "textBox_zAQWR00");
                TextBox r01 = Ctl<TextBox>(form, "textBox_zAQWR01");
                Type(form, "textBox_zAQWW00", "3000");
                Click(form, "button_zAQW00");
                // Read boxes take their values from the polled holding registers, so a match shows
                // that the module stored the write.
                Assert.True(WaitFor(() => r00.Text == "3000"));
                Type(form, "textBox_zAQWW01", "100");
                Click(form, "button_zAQW01");
                Assert.True(WaitFor(() => r01.Text == "100"));
                Assert.Equal(3000, module.HoldingRegs[0]);

                Type(form, "textBox_zAQWW00", "111");
                Type(form, "textBox_zAQWW01", "222");
                Click(form, "button_zAQWall");
                // The both-outputs button takes both write boxes.
                Assert.True(WaitFor(() => r00.Text == "111" && r01.Text == "222"));
                Assert.Equal(222, module.HoldingRegs[1]);
                // Function 16 writes 2 registers from 0 in 4 bytes, high byte first: 111 then 222.
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 16, 0, 0, 0, 2, 4, 0, 111, 0, 222 }));
            });
        }

        [Fact]
        public void ChannelSignalTypeWritesParameter1()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                string msgs = ClosingMessages(() =>
                {
                    // The combo numbered one above the button's own number picks the mode.
                    // bt_Ch1_Mode with cbBOX_CH2 at index 1 writes 0x0101, and bt_Ch7_Mode with
                    // cbBOX_CH8 at index 2 writes 0x0702.
                    Ctl<ComboBox>(form, "cbBOX_CH2").SelectedIndex = 1;
                    Write(form, module, "bt_Ch1_Mode");
                    Ctl<ComboBox>(form, "cbBOX_CH8").SelectedIndex = 2;
                    Write(form, module, "bt_Ch7_Mode");
                    // button3 and button4 write 0x8888 and 0x6666 to register 1, and the module
                    // keeps the last one.
                    Write(form, module, "button3");
                    Write(form, module, "button4");
                });
                Assert.Equal("参数设置成功！|参数设置成功！|参数设置成功！|参数设置成功！|", msgs);
                Assert.Equal(new[] { "1=0101", "1=0702", "1=8888", "1=6666" }, ParamWrites(module));
                Assert.Equal(0x6666, module.Params[1]);
            });
        }

        [Fact]
        public void AiCalibrationWritesChannelAndCode()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                string msgs = ClosingMessages(() =>
                {
                    // With cbBOX_CH2 at index 2, the four presses write register 0 as 0x0140,
                    // 0x0000, 0x02FF and 0x0780 in press order.
                    Ctl<ComboBox>(form, "cbBOX_CH2").SelectedIndex = 2;
                    Write(form, module, "buttonAIW1_Zero");
                    Write(form, module, "buttonAIW0_Zero");
                    Write(form, module, "buttonAIW2_Full");
                    Write(form, module, "button_7_JZ20ma");
                });
                Assert.Equal("参数设置成功！|参数设置成功！|参数设置成功！|参数设置成功！|", msgs);
                Assert.Equal(new[] { "0=0140", "0=0000", "0=02FF", "0=0780" }, ParamWrites(module));
            });
        }

        [Fact]
        public void AoCalibrationFactorPanelAndWrite()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                GroupBox panel = Ctl<GroupBox>(form, "groupBox4");
                CheckBox setJZ = Ctl<CheckBox>(form, "checkBox_SetJZ");
                // groupBox4 stays hidden until checkBox_SetJZ is checked, and unchecking it hides
                // the panel again.
                Assert.False(panel.Visible);
                setJZ.Checked = true;
                Assert.True(panel.Visible);
                string msgs = ClosingMessages(() =>
                {
                    Type(form, "textBox_AM08_JZ", "950");
                    Write(form, module, "button_AM08_JZ2");
                });
                Assert.Equal("参数设置成功！|", msgs);
                // The factor 950 goes to register 4 as 0x03B6.
                Assert.Equal(new[] { "4=03B6" }, ParamWrites(module));
                Assert.Equal(950, module.Params[4]);
                setJZ.Checked = false;
                Assert.False(panel.Visible);
            });
        }

        [Fact]
        public void DeviceSettingsWriteAndReadAgain()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                // Reads are counted before the writes so that only the later re-reads count.
                int reads = Sent(module).Count(p => p[0] == 40);
                string msgs = ClosingMessages(() =>
                {
                    Type(form, "textBox_Addr", "9");
                    Write(form, module, "button_setADDR");
                    // Baud index 5, stop 2 and parity 1 pack into 0x5021.
                    Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex = 5;
                    Ctl<ComboBox>(form, "setUartStopNumCb").SelectedIndex = 2;
                    Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex = 1;
                    Write(form, module, "button_setBUADP");
                    Type(form, "textBox_IP", "127.0.0.1");
                    Write(form, module, "button_setIPP");
                    Type(form, "textBox_GATEIP", "127.0.0.1");
                    Write(form, module, "button1");
                    Type(form, "textBox_SUBIP", "255.0.0.0");
                    Write(form, module, "button2");
                    Type(form, "textBox_BusErrTime", "500");
                    Ctl<CheckBox>(form, "checkBox_BusErrRst").Checked = true;
                    Write(form, module, "button_setBUSERR");
                });
                Assert.Equal(string.Concat(Enumerable.Repeat("参数设置成功！|", 6)), msgs);
                Assert.Equal(new[] { "2=0009", "3=5021", "9=7F000001", "17=7F000001", "19=FF000000", "8=03E9" }, ParamWrites(module));
                // Each of the six writes is followed by a full three-read refresh.
                Assert.True(Sent(module).Count(p => p[0] == 40) >= reads + 6 * 3);
                Assert.Equal("9", Ctl<TextBox>(form, "textBox_Addr").Text);
                Assert.Equal("255.0.0.0", Ctl<TextBox>(form, "textBox_SUBIP").Text);
                Assert.Equal("500", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                Assert.False(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
            });
        }

        [Fact]
        public void ParameterReadBackFillsTheSettings()
        {
            // param:8=1000 is hold mode with 500, since the register holds time×2. Registers 9-10
            // at 0x7F00, 0x0001 give 127.0.0.1.
            Run(new[] { "param:1=0x8034", "param:2=7", "param:3=0x3012", "param:5=0x0102", "param:6=960", "param:8=1000",
                    "param:9=0x7F00", "param:10=0x0001", "param:17=0x7F00", "param:18=0x00FE", "param:19=0xFF00", "param:20=0" }, (form, module) =>
            {
                Connect(form, module);
                Assert.Equal("7", Ctl<TextBox>(form, "textBox_Addr").Text);
                // The eight channel combos are filled from register 1, read back as 0x8034.
                Assert.Equal(new[] { 0, 1, 1, 0, 0, 0, 0, 2 },
                    Enumerable.Range(1, 8).Select(i => Ctl<ComboBox>(form, "cbBOX_CH" + i).SelectedIndex).ToArray());
                Assert.Equal("9600", Ctl<ComboBox>(form, "ComoBox_setUartBaud").Text);
                Assert.Equal("1.5", Ctl<ComboBox>(form, "setUartStopNumCb").Text);
                Assert.Equal("Even", Ctl<ComboBox>(form, "setUartCheckNumCb").Text);
                Assert.Equal("0102", Ctl<TextBox>(form, "textBox_Version").Text);
                // Register 6 fills the factor box, even while its panel is hidden.
                Assert.Equal("960", Ctl<TextBox>(form, "textBox_AM08_JZ").Text);
                Assert.True(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
                Assert.False(Ctl<CheckBox>(form, "checkBox_BusErrRst").Checked);
                Assert.Equal("500", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                Assert.Equal("127.0.0.1", Ctl<TextBox>(form, "textBox_IP").Text);
                Assert.Equal("127.0.0.254", Ctl<TextBox>(form, "textBox_GATEIP").Text);
                Assert.Equal("255.0.0.0", Ctl<TextBox>(form, "textBox_SUBIP").Text);
            });
        }

        [Fact]
        public void BadValuesAreRefusedAndNothingSent()
        {
            Run((form, module) =>
            {
                Connect(form, module);
                // The panel is shown first so the factor box and its button can be used.
                Ctl<CheckBox>(form, "checkBox_SetJZ").Checked = true;
                string msgs = ClosingMessages(() =>
                {
                    Type(form, "textBox_Addr", "0");
                    Click(form, "button_setADDR");
                    Type(form, "textBox_IP", "127.0.0.256");
                    Click(form, "button_setIPP");
                    Type(form, "textBox_IP", "127..0.1");
                    Click(form, "button_setIPP");
                    Type(form, "textBox_GATEIP", "127.0.0.x");
                    Click(form, "button1");
                    Type(form, "textBox_SUBIP", "255.255..0");
                    Click(form, "button2");
                    // 899 is refused by the factor button, and its message lacks the final "！".
                    Type(form, "textBox_AM08_JZ", "899");
                    Click(form, "button_AM08_JZ2");
                    // Start 1 with length 2 is refused with the data-length message.
                    Type(form, "textBox_zAQWaddr", "1");
                    Type(form, "textBox_zAQWlen", "2");
                    Click(form, "button_zAQWall");
                    Pump(300);
                });
                Assert.Equal("参数错误...！|参数错误...！|参数错误...！|参数错误...！|参数错误...！|参数错误...|数据长度超出范围...！|", msgs);
                // No refused press reaches the module as function 51 or function 16.
                Assert.DoesNotContain(Sent(module), p => p[0] == 51 || p[0] == 16);
            });
        }

        [Fact]
        public void ConnectionRefusedOrLost()
        {
            // The port of a module disposed at once gives a refused connect.
            ModuleStandIn gone = new ModuleStandIn(0);
            int port = gone.Port;
            gone.Dispose();
            Run((form, module) =>
            {
                Button bt = TypeStandInAddress(form, port);
                string msgs = ClosingMessages(() => { bt.PerformClick(); Pump(200); });
                Assert.Equal("IP或者端口号错误...|", msgs);
                Assert.True(bt.Enabled);
                Assert.NotEqual(Color.Red, bt.BackColor);

                // The module goes away while connected (after a poll round, so the read that still goes out
                // is not the one the timer waits on): the next failed send turns the button blue and polling stops.
                Connect(form, module);
                // Function 3 reads are counted so the module is dropped only after one more of
                // them has gone out.
                int holding = Sent(module).Count(p => p[0] == 3);
                WaitFor(() => Sent(module).Count(p => p[0] == 3) > holding);
                module.Dispose();
                // Up to 15 s is allowed for a failed send to turn the button blue.
                Assert.True(WaitFor(() => bt.BackColor == Color.Blue, 15000));
                // After the loss, clicking an output shows the not-connected message.
                msgs = ClosingMessages(() => { Click(form, "Q0"); Pump(200); });
                Assert.Equal("连接没有建立...！|", msgs);
                // Counts 300 ms apart that match show that polling stayed stopped.
                int seen = Sent(module).Count;
                Pump(300);
                Assert.Equal(seen, Sent(module).Count);
            });
        }

        [Fact]
        public void SilentModuleGivesUpThenBothButtonsWork()
        {
            Run((form, module) =>
            {
                // The message, and nothing printed after it: the receive thread has stopped.
                Assert.Equal("连接失败...！|", ConnectToSilentModule(form));
                // After the give-up, the disconnect button still turns the start button blue, and
                // Connect then succeeds.
                Click(form, "button_SetDeviceId");
                Assert.Equal(Color.Blue, Ctl<Button>(form, "bt_startTCP1").BackColor);
                Connect(form, module);
            });
        }

        /// <summary>Runs a test on a fresh window and stand-in; the window, unless the test closed it, is disconnected (断开连接) before both are closed, so no connection outlives the test.</summary>
        private static void Run(string[] presets, Action<MT6_IO8_8AI2AO, ModuleStandIn> body)
        {
            // The window is declared after the module, so it is disposed first while the module
            // still listens.
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT6_IO8_8AI2AO form = new MT6_IO8_8AI2AO())
            {
                // Presets are applied before the body runs, so the first connect already reads
                // them.
                foreach (string s in presets)
                    module.Set(s);
                try
                {
                    body(form, module);
                }
                finally
                {
                    // CanSelect is false for a control that is hidden or disabled. Together with
                    // IsDisposed, this leaves a window the test already closed alone.
                    Button off = Ctl<Button>(form, "button_SetDeviceId");
                    if (!form.IsDisposed && off.CanSelect)
                        off.PerformClick();
                }
            }
        }

        private static void Run(Action<MT6_IO8_8AI2AO, ModuleStandIn> body)
        {
            // Runs with no presets, keeping the module's starting register values.
            Run(new string[0], body);
        }

        /// <summary>Connects to the module and waits until the three parameter reads and a poll round have come back.</summary>
        private static Button Connect(MT6_IO8_8AI2AO form, ModuleStandIn module)
        {
            Button bt = TypeStandInAddress(form, module.Port);
            string msgs = ClosingMessages(() =>
            {
                bt.PerformClick();
                // A holding-register read comes in the poll round after the parameter reads, so it
                // marks a completed round.
                WaitFor(() => bt.BackColor == Color.Red && Sent(module).Count(p => p[0] == 3) > 0);
                Pump(100);
            });
            Assert.Equal("", msgs);
            Assert.Equal(Color.Red, bt.BackColor);
            // Connecting issues at least three function-40 reads.
            Assert.True(Sent(module).Count(p => p[0] == 40) >= 3);
            return bt;
        }

        /// <summary>Clicks a parameter button and waits until its write and the three reads after it reached the module.</summary>
        private static void Write(MT6_IO8_8AI2AO form, ModuleStandIn module, string button)
        {
            // Counts are taken before the click, so only this press's write and the reads after it
            // satisfy the wait.
            int writes = Sent(module).Count(p => p[0] == 51);
            int reads = Sent(module).Count(p => p[0] == 40);
            Click(form, button);
            // Write returns even if the wait times out; the callers' later asserts catch a missing
            // write.
            WaitFor(() => Sent(module).Count(p => p[0] == 51) > writes && Sent(module).Count(p => p[0] == 40) >= reads + 3);
        }

        /// <summary>Each function 51 request as "address=data in hex".</summary>
        private static string[] ParamWrites(ModuleStandIn module)
        {
            // The register number is bytes 1-2, and the data starts at byte 6, after the count and
            // byte-count fields. {51,0,2,0,1,2,0,9} gives "2=0009".
            return Sent(module).Where(p => p[0] == 51)
                .Select(p => ((p[1] << 8) | p[2]) + "=" + BitConverter.ToString(p, 6).Replace("-", "")).ToArray();
        }
    }
}
