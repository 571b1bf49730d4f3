/*
 * Drives the HCM320 window through its controls against a local TCP module (ModuleStandIn). Each
 * test checks the MODBUS requests the module received, the registers it now holds, and the texts,
 * colours and selections the window shows back. A test builds its own module and window, connects
 * through Connect, acts through the shared TestUi helpers, then disconnects with
 * button_SetDeviceId before both are disposed. Steps runs write actions one at a time, waiting for
 * each to reach the module, and gathers the message box texts. ParamWrites decodes the function-51
 * writes so a whole sequence can be compared at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static MODBUS_Tool.Tests.TestUi;

namespace MODBUS_Tool.Tests
{
    public class Form_HCM320Tests
    {
        /// <summary>
        /// Text of the box each successful write shows, with the "|" that the box collector appends
        /// after every text, so Repeat(Ok, n) is the expected result of n successful steps.
        /// </summary>
        const string Ok = "参数设置成功！|";

        /// <summary>
        /// Function codes 6 (one register), 16 (several registers) and 51 count as writes. The poll
        /// reads (3, 4, 40) do not, which lets Steps tell a step's own request from background
        /// polling.
        /// </summary>
        static bool IsWrite(byte[] pdu)
        {
            return pdu[0] == 6 || pdu[0] == 16 || pdu[0] == 51;
        }

        /// <summary>The (parameter, value) pairs of the function-51 writes the stand-in received, in order.</summary>
        static List<Tuple<int, int>> ParamWrites(ModuleStandIn module)
        {
            // Parameter number comes from bytes 1–2 and value from bytes 6–7, both high byte
            // first. For example {51, 0, 9, 0, 2, 4, 127, 0, 0, 1} gives (9, 0x7F00). Only the
            // first value of a multi-value write is taken.
            return Sent(module).Where(p => p[0] == 51)
                .Select(p => Tuple.Create((p[1] << 8) | p[2], (p[6] << 8) | p[7])).ToList();
        }

        static Button Connect(Form_HCM320 form, ModuleStandIn module)
        {
            // Connect does not show the form; the click alone starts the connection.
            Button bt = TypeStandInAddress(form, module.Port);
            // The click runs inside ClosingMessages so any box raised while connecting is closed
            // and recorded. The empty text then proves the connect showed none.
            string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
            Assert.Equal("", msgs);
            Assert.Equal(Color.Red, bt.BackColor);
            return bt;
        }

        /// <summary>Runs each step (typing, then a click) as a person does, waiting until its write reached
        /// the stand-in; returns the texts of the message boxes shown.</summary>
        static string Steps(ModuleStandIn module, params Action[] steps)
        {
            return ClosingMessages(() =>
            {
                foreach (Action step in steps)
                {
                    // The count is taken before the step so only requests sent afterwards are
                    // searched; a poll read arriving meanwhile does not match IsWrite.
                    int before = Sent(module).Count;
                    step();
                    // If no write arrives within 3 s the assert fails inside ClosingMessages, so a
                    // refused value cannot pass as a step.
                    Assert.True(WaitFor(() => Sent(module).Skip(before).Any(IsWrite), 3000));
                    // Gives the reply and its message box time to appear before the next step
                    // types into the form.
                    Pump(150);
                }
                // Lets the last step's box and the form's re-read complete before the collected
                // texts are returned.
                Pump(300);
            });
        }

        static string Repeat(string s, int n)
        {
            // For example, Repeat("a|", 3) is "a|a|a|".
            return string.Concat(Enumerable.Repeat(s, n));
        }

        [Fact]
        public void ConnectPollsAndBothButtonsDisconnect()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Button bt = Connect(form, module);
                // Waits until polling has reached the holding-register read, so the start-up
                // requests are all in the list.
                Assert.True(WaitFor(() => Sent(module).Any(p => p[0] == 3)));
                List<byte[]> reqs = Sent(module);
                // The first request is function 40 with these bytes; exactly three such requests
                // precede the holding read found above.
                Assert.Equal(new byte[] { 40, 0, 0, 0, 21 }, reqs[0]);
                Assert.Equal(3, reqs.Count(p => p[0] == 40));
                Assert.Contains(reqs, p => p.SequenceEqual(new byte[] { 4, 0, 0, 0, 16 }));
                Assert.Contains(reqs, p => p.SequenceEqual(new byte[] { 3, 0, 0, 0, 4 }));

                // Clicking the start button while connected disconnects at once; the colour check
                // needs no wait.
                bt.PerformClick();
                Assert.Equal(Color.Blue, bt.BackColor);
                Connect(form, module);
                // After reconnecting, the other button disconnects the same way and leaves the
                // start button usable.
                Click(form, "button_SetDeviceId");
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
                // After a short settle, 1.1 s with no new request shows that polling stopped.
                Pump(100);
                int seen = Sent(module).Count;
                Pump(1100);
                Assert.Equal(seen, Sent(module).Count);
            }
        }

        [Fact]
        public void AnalogInputsShowRawAndScaledByMode()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                // Modes: channel 0 0~10V, 1 0~20ma, 2 and 3 4~20ma, 4 0~10V; channel 15 0~20ma.
                foreach (string s in new[] { "in:0=5000", "in:1=5000", "in:2=5000", "in:4=2001", "in:15=10000", "param:1=0xA4", "param:7=0x4000" })
                    module.Set(s);
                // The presets are in the module before connecting, so the first poll already
                // carries them.
                Connect(form, module);
                // Channel 15's raw value is awaited first; the remaining boxes are read after it.
                Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAIWN015").Text == "10000"));
                Assert.Equal("5000", Ctl<TextBox>(form, "textBox_zAIWN00").Text);
                // The same raw 5000 shows 5.000V in 0~10V, 10.000mA in 0~20ma and 12.000mA in
                // 4~20ma (4 + 16 × 5000 / 10000). Channel 15's 10000 shows 20.000mA, so these
                // texts fit a raw range of 0..10000.
                Assert.Equal("5.000V", Ctl<TextBox>(form, "textBox_zAIWR00").Text);
                Assert.Equal("10.000mA", Ctl<TextBox>(form, "textBox_zAIWR01").Text);
                Assert.Equal("12.000mA", Ctl<TextBox>(form, "textBox_zAIWR02").Text);
                // Channel 3 has no input preset, so raw 0 shows 0.000mA even in 4~20ma mode.
                Assert.Equal("0", Ctl<TextBox>(form, "textBox_zAIWN03").Text);
                Assert.Equal("0.000mA", Ctl<TextBox>(form, "textBox_zAIWR03").Text);
                Assert.Equal("2001", Ctl<TextBox>(form, "textBox_zAIWN04").Text);
                Assert.Equal("2.001V", Ctl<TextBox>(form, "textBox_zAIWR04").Text);
                Assert.Equal("20.000mA", Ctl<TextBox>(form, "textBox_zAIWR015").Text);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void AnalogOutputsReadBackWriteOneAndBlock()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                module.Set("hold:0=100");
                module.Set("hold:3=4000");
                Connect(form, module);
                // Holding registers 0 and 3 were preset before connecting and must appear in the
                // read-back boxes.
                Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR03").Text == "4000"));
                Assert.Equal("100", Ctl<TextBox>(form, "textBox_zAQWR00").Text);

                string msgs = Steps(module, () =>
                {
                    Type(form, "textBox_zAQWW02", "777");
                    Click(form, "button_zAQW02");
                });
                Assert.Equal(777, module.HoldingRegs[2]);
                // 777 is 0x0309, so the function-6 request carries register 0, 2 and value bytes
                // 3, 9.
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 6, 0, 2, 0x03, 0x09 }));
                Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR02").Text == "777"));

                msgs += Steps(module, () =>
                {
                    Type(form, "textBox_zAQWW00", "11");
                    Type(form, "textBox_zAQWW01", "22");
                    Type(form, "textBox_zAQWW02", "33");
                    Type(form, "textBox_zAQWW03", "44");
                    Type(form, "textBox_zAQWaddr", "0");
                    Type(form, "textBox_zAQWlen", "4");
                    Click(form, "button_zAQWall");
                });
                // A function-16 write starting at 0 for 4 registers with byte count 8, then four
                // values high byte first.
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 16, 0, 0, 0, 4, 8, 0, 11, 0, 22, 0, 33, 0, 44 }));
                Assert.Equal(new ushort[] { 11, 22, 33, 44 }, module.HoldingRegs.Take(4).ToArray());
                Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_zAQWR03").Text == "44"));
                Assert.Equal("11", Ctl<TextBox>(form, "textBox_zAQWR00").Text);
                // Neither the single write nor the block write raised a box.
                Assert.Equal("", msgs);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void ChannelModeOneChannelAndAll()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Connect(form, module);
                string msgs = Steps(module,
                    () => { Ctl<ComboBox>(form, "comboBox_zMode05").SelectedIndex = 2; Click(form, "button_zMode05"); },
                    () => { Ctl<ComboBox>(form, "comboBox_zMode012").SelectedIndex = 1; Click(form, "button_zMode12"); },
                    () => Click(form, "button_zModevALL"),
                    () => Click(form, "button_zModeiALL"),
                    () => Click(form, "button_zMode_4_20_ALL"));
                Assert.Equal(Repeat(Ok, 5), msgs);
                // Every write goes to parameter 1. A single channel sends its number in the high
                // byte and the chosen index in the low byte: channel 5 index 2 gives 0x0502,
                // channel 12 index 1 gives 0x0C01. The three ALL buttons send the fixed words
                // pinned here.
                Assert.Equal(new[] { 0x0502, 0x0C01, 0x8888, 0x6666, 0xAAAA }, ParamWrites(module).Select(w => w.Item2));
                Assert.All(ParamWrites(module), w => Assert.Equal(1, w.Item1));
                // The re-read after the last write shows 4~20ma for channels 0-7.
                Assert.True(WaitFor(() => Ctl<ComboBox>(form, "comboBox_zMode07").SelectedIndex == 2));
                Assert.Equal(2, Ctl<ComboBox>(form, "comboBox_zMode00").SelectedIndex);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void CalibrationPointsSendChannelAndCode()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Connect(form, module);
                string[] buttons =
                {
                    "button_z00V00", "button_z10V00", "button_z0MA00", "button_z4MA00", "button_z20MA00",
                    "button_z4MA01", "button_z4MA02", "button_z4MA03",
                    "button_z00V15", "button_z10V15", "button_z0MA15", "button_z4MA15", "button_z20MA15",
                };
                // Each button is one step, so each click must produce its own write before the
                // next runs.
                string msgs = Steps(module, buttons.Select(b => (Action)(() => Click(form, b))).ToArray());
                Assert.Equal(Repeat(Ok, buttons.Length), msgs);
                // All go to parameter 0. The channel number sits above the low byte (channel 1
                // gives 0x1BD, channel 15 gives 0xF00..0xFBD), and each calibration point has the
                // same low byte on every channel.
                Assert.Equal(new[] { 0x000, 0x0FF, 0x040, 0x0BD, 0x080, 0x1BD, 0x2BD, 0x3BD, 0xF00, 0xFFF, 0xF40, 0xFBD, 0xF80 },
                    ParamWrites(module).Select(w => w.Item2));
                Assert.All(ParamWrites(module), w => Assert.Equal(0, w.Item1));
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void OutputTypeOutputCalibrationAndCommands()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Connect(form, module);
                List<Action> steps = new List<Action>
                {
                    () => { Ctl<ComboBox>(form, "OutputTyp_Box").SelectedIndex = 0; Click(form, "button5"); },
                    () => { Ctl<ComboBox>(form, "OutputTyp_Box").SelectedIndex = 1; Click(form, "button5"); },
                };
                for (int i = 0; i < 4; i++)
                {
                    // Copied so each lambda keeps its own channel rather than the loop variable's
                    // final value.
                    int ch = i;
                    // Channel n's output calibration field gets 9100 + 100n, and its button is
                    // button8 followed by n + 1.
                    steps.Add(() => { Type(form, "OutPutJZ_" + ch, (9100 + 100 * ch).ToString()); Click(form, "button8" + (ch + 1)); });
                }
                foreach (string b in new[] { "button3", "button4", "button6", "button7", "button8" })
                    steps.Add(() => Click(form, b));
                string msgs = Steps(module, steps.ToArray());
                // Two output-type writes, four calibrations and five commands make eleven
                // successes.
                Assert.Equal(Repeat(Ok, 11), msgs);
                // Output type index 0 writes 255 to parameter 7 and index 1 writes 0. Calibration
                // n goes to 0xA0 + n. The five command buttons write 0xFF to 0xB0..0xB4.
                Assert.Equal(new[]
                {
                    Tuple.Create(7, 255), Tuple.Create(7, 0),
                    Tuple.Create(0xA0, 9100), Tuple.Create(0xA1, 9200), Tuple.Create(0xA2, 9300), Tuple.Create(0xA3, 9400),
                    Tuple.Create(0xB0, 0xFF), Tuple.Create(0xB1, 0xFF), Tuple.Create(0xB2, 0xFF), Tuple.Create(0xB3, 0xFF), Tuple.Create(0xB4, 0xFF),
                }, ParamWrites(module));
                Assert.Equal(9400, module.GetParam(0xA3));
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void Am08FactorShownByCheckBoxAndWritten()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Connect(form, module);
                GroupBox box = Ctl<GroupBox>(form, "groupBox4");
                Button auto = Ctl<Button>(form, "button_AM08_JZ01");
                CheckBox check = Ctl<CheckBox>(form, "checkBox_SetJZ");
                // The factor group stays hidden until the check box is ticked, and hides again
                // when it is cleared.
                Assert.False(box.Visible);
                check.Checked = true;
                Assert.True(box.Visible);
                Assert.True(auto.Visible);

                string msgs = Steps(module,
                    () => { Type(form, "textBox_AM08_JZ", "950"); Click(form, "button_AM08_JZ2"); },
                    () => { Type(form, "textBox_zAQWW00", "4000"); Click(form, "button_AM08_JZ01"); });
                Assert.Equal(Repeat(Ok, 2), msgs);
                // The typed 950 is written as is to parameter 4. The automatic button, with 4000
                // in the first output box, writes the form's own derived 976 rather than the typed
                // value.
                Assert.Equal(new[] { Tuple.Create(4, 950), Tuple.Create(4, 976) }, ParamWrites(module));
                Assert.Equal(976, module.GetParam(4));
                check.Checked = false;
                Assert.False(box.Visible);
                Assert.False(auto.Visible);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void DeviceSettingsWrittenAndReadBack()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Connect(form, module);
                string msgs = Steps(module,
                    () => { Type(form, "textBox_Addr", "7"); Click(form, "button_setADDR"); },
                    () =>
                    {
                        // Baud index 5, check index 2 and stop index 1 are written together as one
                        // word, 0x5012 in parameter 3.
                        Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex = 5;
                        Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex = 2;
                        Ctl<ComboBox>(form, "setUartStopNumCb").SelectedIndex = 1;
                        Click(form, "button_setBUADP");
                    },
                    () => { Type(form, "textBox_IP", "127.0.0.1"); Click(form, "button_setIPP"); },
                    () => { Type(form, "textBox_GATEIP", "127.0.0.1"); Click(form, "button1"); },
                    () => { Type(form, "textBox_SUBIP", "255.0.0.0"); Click(form, "button2"); },
                    () =>
                    {
                        Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked = false;
                        Type(form, "textBox_BusErrTime", "1000");
                        Click(form, "button_setBUSERR");
                    });
                Assert.Equal(Repeat(Ok, 6), msgs);
                Assert.Equal(7, module.GetParam(2));
                // The same packing reads back in ParametersReadBackIntoEveryBox, where 0x3012
                // gives baud 3, stop 1 and check 2.
                Assert.Equal(0x5012, module.GetParam(3));
                // The IP goes out as one function-51 write of parameters 9–10 with its four octets
                // as bytes.
                Assert.Contains(Sent(module), p => p.SequenceEqual(new byte[] { 51, 0, 9, 0, 2, 4, 127, 0, 0, 1 }));
                Assert.Equal(new ushort[] { 0x7F00, 0x0001 }, new[] { module.GetParam(17), module.GetParam(18) });
                Assert.Equal(new ushort[] { 0xFF00, 0 }, new[] { module.GetParam(19), module.GetParam(20) });
                // Time 1000 with hold cleared is stored as 2001. The tests' numbers fit twice the
                // time plus 1 when hold is off: 2 × 1000 + 1 = 2001.
                Assert.Equal(2001, module.GetParam(8));

                // The re-read after the last write shows what the module now holds.
                Assert.True(WaitFor(() => Ctl<TextBox>(form, "textBox_SUBIP").Text == "255.0.0.0"
                    && Ctl<TextBox>(form, "textBox_BusErrTime").Text == "1000"));
                Assert.Equal("7", Ctl<TextBox>(form, "textBox_Addr").Text);
                Assert.Equal(5, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex);
                Assert.Equal("127.0.0.1", Ctl<TextBox>(form, "textBox_IP").Text);
                // Reset and hold read back as opposites of one stored bit.
                Assert.True(Ctl<CheckBox>(form, "checkBox_BusErrRst").Checked);
                Assert.False(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void ParametersReadBackIntoEveryBox()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                foreach (string s in new[] { "param:1=0x0009", "param:2=12", "param:3=0x3012", "param:5=0x0102", "param:6=950",
                    "param:7=0x8001", "param:8=0x07D1", "param:9=0x7F00", "param:10=0x0001", "param:17=0x7F00", "param:18=0x0001",
                    "param:19=0xFFFF", "param:20=0xFF00" })
                    module.Set(s);
                Connect(form, module);
                Assert.Equal("12", Ctl<TextBox>(form, "textBox_Addr").Text);
                Assert.Equal(1, Ctl<ComboBox>(form, "comboBox_zMode00").SelectedIndex);
                Assert.Equal(2, Ctl<ComboBox>(form, "comboBox_zMode01").SelectedIndex);
                Assert.Equal(0, Ctl<ComboBox>(form, "comboBox_zMode02").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "comboBox_zMode08").SelectedIndex);
                Assert.Equal(2, Ctl<ComboBox>(form, "comboBox_zMode015").SelectedIndex);
                Assert.Equal(3, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "setUartStopNumCb").SelectedIndex);
                Assert.Equal(2, Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex);
                // Parameter 5 = 0x0102 is shown as four hex digits.
                Assert.Equal("0102", Ctl<TextBox>(form, "textBox_Version").Text);
                Assert.Equal("950", Ctl<TextBox>(form, "textBox_AM08_JZ").Text);
                Assert.Equal(0, Ctl<ComboBox>(form, "OutputTyp_Box").SelectedIndex);
                Assert.True(Ctl<CheckBox>(form, "checkBox_BusErrRst").Checked);
                Assert.False(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
                Assert.Equal("1000", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                // Parameters 9–10 give the IP and 17–18 the gateway.
                Assert.Equal("127.0.0.1", Ctl<TextBox>(form, "textBox_IP").Text);
                Assert.Equal("127.0.0.1", Ctl<TextBox>(form, "textBox_GATEIP").Text);
                // 0xFFFF, 0xFF00 unpack high byte then low byte into 255.255.255.0.
                Assert.Equal("255.255.255.0", Ctl<TextBox>(form, "textBox_SUBIP").Text);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void ReadBackKeepsOrDefaultsOutOfRangeValues()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                // Address 300, baud nibble 9, channel 0 mode 3, bus-error time 50 with hold, parameter 7 zero.
                foreach (string s in new[] { "param:1=0x0003", "param:2=300", "param:3=0x9012", "param:8=0x0064" })
                    module.Set(s);
                Connect(form, module);
                // An address of 300 leaves the box empty rather than showing it.
                Assert.Equal("", Ctl<TextBox>(form, "textBox_Addr").Text);
                // Baud nibble 9 has no entry in the list, so nothing is selected.
                Assert.Equal(-1, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex);
                Assert.Equal(-1, Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex);
                Assert.Equal(-1, Ctl<ComboBox>(form, "comboBox_zMode00").SelectedIndex);
                Assert.Equal(0, Ctl<ComboBox>(form, "comboBox_zMode01").SelectedIndex);
                // 0x0064 = 100 = 2 × 50 with the low bit clear (hold). 50 is below the range and
                // is shown as 200.
                Assert.Equal("200", Ctl<TextBox>(form, "textBox_BusErrTime").Text);
                Assert.True(Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked);
                Assert.False(Ctl<CheckBox>(form, "checkBox_BusErrRst").Checked);
                // Parameter 7 = 0 selects index 1, whereas 0x8001 above selected index 0.
                Assert.Equal(1, Ctl<ComboBox>(form, "OutputTyp_Box").SelectedIndex);
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void WriteChecksRejectBadValuesAndBusErrorTimeFallsBack()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_HCM320 form = new Form_HCM320())
            {
                Connect(form, module);
                Ctl<CheckBox>(form, "checkBox_SetJZ").Checked = true;
                // All refused entries run inside one collector, since none sends a request that
                // Steps could wait for.
                string msgs = ClosingMessages(() =>
                {
                    Type(form, "textBox_AM08_JZ", "899");
                    Click(form, "button_AM08_JZ2");
                    Type(form, "textBox_zAQWW00", "3799");
                    Click(form, "button_AM08_JZ01");
                    Type(form, "OutPutJZ_2", "8999");
                    Click(form, "button83");
                    // Start 6 with length 3 is the one reported as a length out of range.
                    Type(form, "textBox_zAQWaddr", "6");
                    Type(form, "textBox_zAQWlen", "3");
                    Click(form, "button_zAQWall");
                    Type(form, "textBox_IP", "300.1.1.1");
                    Click(form, "button_setIPP");
                    Type(form, "textBox_Addr", "0");
                    Click(form, "button_setADDR");
                    // Text that is not a whole number is refused as a value out of range is.
                    for (int ch = 0; ch < 4; ch++)
                    {
                        Type(form, "OutPutJZ_" + ch, "9x00");
                        Click(form, "button8" + (ch + 1));
                    }
                    Type(form, "textBox_AM08_JZ", "abc");
                    Click(form, "button_AM08_JZ2");
                    Type(form, "textBox_zAQWW00", "4k");
                    Click(form, "button_AM08_JZ01");
                    Type(form, "textBox_IP", "127.0..1");
                    Click(form, "button_setIPP");
                    Type(form, "textBox_GATEIP", "a.b.c.d");
                    Click(form, "button1");
                    Type(form, "textBox_SUBIP", "255.255.255.");
                    Click(form, "button2");
                    // Leaves time for the last boxes to be shown and closed.
                    Pump(1100);
                });
                // One text per refused entry, in click order: three range errors, the length
                // error, the IP and the address, then the six non-numeric cases.
                Assert.Equal("参数错误...|参数错误...|参数错误...|数据长度超出范围...！|参数错误...！|参数错误...！|"
                    + Repeat("参数错误...|", 6) + Repeat("参数错误...！|", 3), msgs);
                // No refused entry reached the module as a write.
                Assert.DoesNotContain(Sent(module), IsWrite);

                // A time outside 200..10000 is sent as 200 rather than refused, as is text that is not a number.
                msgs = Steps(module,
                    () =>
                    {
                        Ctl<CheckBox>(form, "checkBox_BusErrHold").Checked = true;
                        Type(form, "textBox_BusErrTime", "50");
                        Click(form, "button_setBUSERR");
                    },
                    () => { Type(form, "textBox_BusErrTime", "40000"); Click(form, "button_setBUSERR"); },
                    () => { Type(form, "textBox_BusErrTime", "abc"); Click(form, "button_setBUSERR"); });
                Assert.Equal(Repeat(Ok, 3), msgs);
                // 50, 40000 and "abc" are each stored as 400, that is 200 × 2 with hold ticked.
                Assert.Equal(Enumerable.Repeat(Tuple.Create(8, 400), 3), ParamWrites(module));
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void HungUpOrSilentModuleEndsTheConnection()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // The module hangs up at once: the receive thread ends rather than printing empty reads.
                TcpListener hangUp = new TcpListener(IPAddress.Loopback, 0);
                hangUp.Start();
                using (Form_HCM320 form = new Form_HCM320())
                {
                    Button bt = TypeStandInAddress(form, ((IPEndPoint)hangUp.LocalEndpoint).Port);
                    bt.PerformClick();
                    // Accepting then closing at once makes the window's connection see the module
                    // hang up.
                    hangUp.AcceptSocket().Close();
                    hangUp.Stop();
                    // Printed gathers console output for one second; the receive thread's text
                    // must not appear.
                    Assert.DoesNotContain("第1路连接接收", Printed(() => Pump(1000)));
                    Click(form, "button_SetDeviceId");
                    Assert.Equal(Color.Blue, bt.BackColor);
                    Assert.True(bt.Enabled);
                }

                // A module that never answers is given up after 200 ticks (made 20 ms here, not 500 ms, to keep
                // the wait short): the message, then nothing printed, and the stand-in connects afterwards.
                FieldInfo tick = typeof(Form_HCM320).GetField("C_TIMER_THR", BindingFlags.Static | BindingFlags.NonPublic);
                object saved = tick.GetValue(null);
                tick.SetValue(null, (ushort)20);
                try
                {
                    using (Form_HCM320 form = new Form_HCM320())
                    {
                        form.Show();
                        Assert.Equal("连接失败...！|", ConnectToSilentModule(form));
                        Click(form, "button_SetDeviceId");
                        // After giving up, the same window still connects to a working module.
                        Button bt = Connect(form, module);
                        Click(form, "button_SetDeviceId");
                        Assert.Equal(Color.Blue, bt.BackColor);
                    }
                }
                finally { tick.SetValue(null, saved); }
            }
        }

        [Fact]
        public void ClosingTheWindowStopsPolling()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            {
                // No using: Close must dispose the window itself, which the next assert checks.
                Form_HCM320 form = new Form_HCM320();
                Connect(form, module);
                // Closed just after a holding read is answered; the poll cycle would send the input read 1.5 s later.
                int count = Sent(module).Count;
                // Waits for a fresh holding read to be the last request, so the close lands at a
                // known point in the poll cycle.
                Assert.True(WaitFor(() => Sent(module).Count > count && Sent(module).Last()[0] == 3));
                Pump(50);
                form.Close();
                Assert.True(form.IsDisposed);
                Pump(100);
                int seen = Sent(module).Count;
                // 2.1 s covers the 1.5 s to the next input read, so any poll still running would
                // show up here.
                Pump(2100);
                Assert.Equal(seen, Sent(module).Count);
            }
        }

        [Fact]
        public void WriteWhileNotConnectedAndRefusedConnect()
        {
            int port;
            // Disposed at once, so its port is known and refuses connections.
            using (ModuleStandIn closed = new ModuleStandIn(0))
                port = closed.Port;
            using (Form_HCM320 form = new Form_HCM320())
            {
                form.Show();
                // A write with no connection shows a box and sends nothing.
                string msgs = ClosingMessages(() => { Click(form, "button_zAQW00"); Pump(100); });
                Assert.Equal("连接没有建立...！|", msgs);

                Button bt = TypeStandInAddress(form, port);
                msgs = ClosingMessages(() => { bt.PerformClick(); Pump(100); });
                // A refused connect shows the address error and leaves the button blue and
                // enabled.
                Assert.Equal("IP或者端口号错误...|", msgs);
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
            }
        }
    }
}
