/*
 * Drives the MT2A_AW4G window against a local TCP module and checks its weight readings, settings,
 * tare and calibration writes, and their read-back. Connected presets registers, connects, and
 * waits for the first settings read (function 40 at 1000) before running a test body and
 * disconnecting. Messages closes message boxes only after each has been open 250 ms, because the
 * window sends a queued write while its box is open; it collects their texts. Settings live in
 * holding registers from 1000, with 32-bit values split across two words, high word first.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static MODBUS_Tool.Tests.TestUi;

namespace MODBUS_Tool.Tests
{
    public class Form_MT2A_AW4GTests
    {
        /// <summary>Opens the window on a new stand-in (with presets), connects, runs body, disconnects.</summary>
        private static void Connected(Action<Form_MT2A_AW4G, ModuleStandIn> body, params string[] presets)
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_MT2A_AW4G form = new Form_MT2A_AW4G())
            {
                foreach (string p in presets)
                    module.Set(p);
                Button bt = TypeStandInAddress(form, module.Port);
                bt.PerformClick();
                // Waiting for a settings read as well as the red button means the body sees values
                // already read back.
                Assert.True(WaitFor(() => bt.BackColor == Color.Red && SentCount(module, 40, 1000) > 0));
                // Gives the read reply time to fill the boxes.
                Pump(100);
                body(form, module);
                Click(form, "button_SetDeviceId");
            }
        }

        /// <summary>How many requests with function fc at address addr reached the module.</summary>
        private static int SentCount(ModuleStandIn m, int fc, int addr)
        {
            // For example, (40, 1000) matches requests starting 40, 0x03, 0xE8.
            return Sent(m).Count(r => r[0] == fc && ((r[1] << 8) | r[2]) == addr);
        }

        private static string Text(Form f, string name)
        {
            return Ctl<Control>(f, name).Text;
        }

        /// <summary>
        /// Runs act, then pumps until count message boxes were closed (5 s at most). Each box stays
        /// open 250 ms, as a person reads it before pressing OK: the window sends a queued write
        /// while its box is open. Returns the texts shown, joined by "|".
        /// </summary>
        private static string Messages(int count, Action act)
        {
            string seen = "";
            int closed = 0;
            var opened = new System.Collections.Generic.Dictionary<Form, DateTime>();
            // A Forms timer ticks on the UI thread while WaitFor pumps, so it can reach the boxes
            // the window opens.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // The box opened last is the one on top, the one a person can press.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == "MessageBoxForm");
                if (f == null)
                    return;
                // The first tick that sees a box records its time; a later tick past 250 ms closes
                // it. Each box therefore stays open for roughly 250–300 ms.
                if (!opened.ContainsKey(f))
                    opened[f] = DateTime.Now;
                else if (DateTime.Now - opened[f] > TimeSpan.FromMilliseconds(250))
                {
                    // The box's private text field is used when present, otherwise its caption.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen += (text != null ? text.GetValue(f) : f.Text) + "|";
                    closed++;
                    f.Close();
                }
            };
            t.Start();
            try
            {
                act();
                // Stops after count boxes or 5 s, whichever comes first; the result is not checked
                // here, since callers compare the returned text. With count 0 it returns at once.
                WaitFor(() => closed >= count, 5000);
            }
            finally { t.Stop(); t.Dispose(); }
            return seen;
        }

        [Fact]
        public void ConnectThenDisconnect()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_MT2A_AW4G form = new Form_MT2A_AW4G())
            {
                Button bt = TypeStandInAddress(form, module.Port);
                // Collects any box raised while connecting; none is expected.
                string msgs = Messages(0, () => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
                Assert.Equal(Color.Red, bt.BackColor);
                Assert.Equal("", msgs);

                // 断开连接: the button turns blue and the polling stops.
                Click(form, "button_SetDeviceId");
                Assert.Equal(Color.Blue, bt.BackColor);
                Assert.True(bt.Enabled);
                // After a settle, 300 ms with no new request shows polling stopped.
                Pump(150);
                int n = Sent(module).Count;
                Pump(300);
                Assert.Equal(n, Sent(module).Count);
                // A read with no connection shows one box.
                Assert.Equal("连接没有建立...！|", Messages(1, () => Click(form, "btKEY_readPara")));

                // The start button connects again and, clicked while connected, disconnects.
                bt.PerformClick();
                Assert.True(WaitFor(() => bt.BackColor == Color.Red));
                bt.PerformClick();
                Assert.Equal(Color.Blue, bt.BackColor);

                // Closed while connected: the polling stops with the window.
                bt.PerformClick();
                Assert.True(WaitFor(() => bt.BackColor == Color.Red));
                // Closing while connected must stop polling, checked over one second.
                form.Close();
                Pump(150);
                n = Sent(module).Count;
                Pump(1000);
                Assert.Equal(n, Sent(module).Count);
            }
        }

        [Fact]
        public void SilentModuleGivesUpThenBothButtonsWork()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (Form_MT2A_AW4G form = new Form_MT2A_AW4G())
            {
                // The message, and nothing printed after it: the receive thread has stopped.
                Assert.Equal("连接失败...！|", ConnectToSilentModule(form));
                Click(form, "button_SetDeviceId");
                Button bt = TypeStandInAddress(form, module.Port);
                Assert.Equal(Color.Blue, bt.BackColor);
                bt.PerformClick();
                // A function-4 read at 0 proves polling resumed after the earlier failure.
                Assert.True(WaitFor(() => bt.BackColor == Color.Red && SentCount(module, 4, 0) > 0));
                Click(form, "button_SetDeviceId");
            }
        }

        [Fact]
        public void LiveWeightAndRawCodes()
        {
            Connected((form, m) =>
            {
                // Input registers 0–1 form one value: 1 << 16 | 0x86A0 = 100000.
                Assert.True(WaitFor(() => Text(form, "textBox_AI00A") == "100000"));
                // Channel 3 uses registers 6–7, and 0x8000 in the high word gives 0x80000000,
                // shown unsigned as 2147483648.
                Assert.Equal("2147483648", Text(form, "textBox_AI03A"));
                Assert.Equal("300", Text(form, "textBox_AI00H"));
                Assert.Equal("40000", Text(form, "textBox_AI03"));
                // Changing only the low word shows up on the next poll as 100001.
                m.InputRegs[1] = 0x86A1;
                Assert.True(WaitFor(() => Text(form, "textBox_AI00A") == "100001"));
            }, "in:0=1", "in:1=0x86A0", "in:6=0x8000", "in:9=300", "in:23=40000");
        }

        [Fact]
        public void ReadSettingsShowsThem()
        {
            Connected((form, m) =>
            {
                Assert.True(WaitFor(() => Text(form, "textBox_Addr") == "7"));
                // Word 1001 = 0x2011 selects baud index 4 and check and stop index 1.
                Assert.Equal(4, Ctl<ComboBox>(form, "ComoBox_setUartBaud").SelectedIndex); // 19200
                Assert.Equal(1, Ctl<ComboBox>(form, "setUartCheckNumCb").SelectedIndex);
                Assert.Equal(1, Ctl<ComboBox>(form, "setUartStopNumCb").SelectedIndex);
                Assert.Equal("0102", Text(form, "textBox_Version"));
                // 1003 = 1 marks channel 0 tared; 1004, left at 0, marks channel 1 not tared.
                Assert.Equal(Color.Red, Ctl<Button>(form, "btKEY_CH0_QPY").BackColor);
                Assert.Equal(Color.Red, Ctl<Button>(form, "btKEY_CH1_QPN").BackColor);
                // 1011 = 7 shows three channels, with channel 2's flag red and channel 3's blue.
                Assert.Equal("3", Text(form, "comboBox_ChNum"));
                Assert.Equal(Color.Red, Ctl<CheckBox>(form, "checkBox_Ch2Flag").BackColor);
                Assert.Equal(Color.Blue, Ctl<CheckBox>(form, "checkBox_Ch3Flag").BackColor);
                Assert.Equal("128", Text(form, "cmBox_Speed"));
                Assert.Equal("10", Text(form, "mBox_Deep"));
                // 1014 = 1 and 1015 = 0x86A0 give 100000.
                Assert.Equal("100000", Text(form, "textBox_AI00B"));
                Assert.Equal("500", Text(form, "textBox_AI03D"));
                Assert.Equal("2000", Text(form, "textBox_AI03E"));
                // Channel n's zero sits at 1062 + 2n (high) and 1063 + 2n (low), so 1064 = 1 gives
                // channel 1 a zero of 65536.
                Assert.Equal("65536", Text(form, "textBox_AI01C"));
                // 1078 = 0x0203 holds channel 0's decimals in the high byte and channel 1's in the
                // low byte.
                Assert.Equal("2", Text(form, "textBox_CH00Point"));
                Assert.Equal("3", Text(form, "textBox_CH01Point"));
                Assert.Equal("127.0.0.1", Text(form, "textBox_IP"));
                // Mask words 1082–1083 are unset, so 0xFF00, 0 reads as 255.0.0.0.
                Assert.Equal("255.0.0.0", Text(form, "textBox_SUBIP"));
                Assert.Equal("127.0.0.1", Text(form, "textBox_GATEIP"));

                // 读出配置 reads the block again.
                m.HoldingRegs[1000] = 9;
                Click(form, "btKEY_readPara");
                Assert.True(WaitFor(() => Text(form, "textBox_Addr") == "9"));
                // 1000 is 0x03E8, so the re-read has 0xE8 in byte 2 and a count of 80.
                Assert.Contains(Sent(m), r => r[0] == 40 && r[2] == 0xE8 && r[4] == 80);
            }, "hold:1000=7", "hold:1001=0x2011", "hold:1002=0x0102", "hold:1003=1", "hold:1011=7", "hold:1012=128",
               "hold:1013=10", "hold:1014=1", "hold:1015=0x86A0", "hold:1037=500", "hold:1053=2000", "hold:1064=1",
               "hold:1078=0x0203", "hold:1080=0x7F00", "hold:1081=1", "hold:1082=0xFF00", "hold:1084=0x7F00", "hold:1085=1");
        }

        /// <summary>Also the baud fault: the chosen baud goes out as the module's code and reads back the same.</summary>
        [Fact]
        public void SaveSettingsWritesBlockAndBaudReadsBack()
        {
            Connected((form, m) =>
            {
                ComboBox baud = Ctl<ComboBox>(form, "ComoBox_setUartBaud");
                // The preset word 0x3000 reads back as index 5.
                Assert.True(WaitFor(() => baud.SelectedIndex == 5)); // 38400
                Type(form, "textBox_Addr", "5");
                baud.SelectedIndex = 3; // 9600
                int reads = SentCount(m, 40, 1000);
                string msgs = Messages(1, () => Click(form, "button_setBUADP"));
                Assert.Equal("参数设置成功，断电重新启动！|", msgs);
                // Index 3 is written as 0x1100, so the word carries the module's baud code rather
                // than the list index.
                Assert.Equal(new ushort[] { 5, 0x1100 }, m.HoldingRegs.Skip(1000).Take(2));
                Assert.Equal(new ushort[] { 15, 64, 8 }, m.HoldingRegs.Skip(1011).Take(3));
                // The preset tares 1, 1, 0, 0 survive the block write.
                Assert.Equal(new ushort[] { 1, 1, 0, 0 }, m.HoldingRegs.Skip(1003).Take(4)); // tares kept
                // Two more settings reads after the save mean the read-back that follows it has
                // completed.
                Assert.True(WaitFor(() => SentCount(m, 40, 1000) > reads + 1));
                Pump(200);
                Assert.Equal(3, baud.SelectedIndex);
                Assert.Equal(Color.Red, Ctl<Button>(form, "btKEY_CH1_QPY").BackColor);

                baud.SelectedIndex = 7; // 115200
                msgs = Messages(1, () => Click(form, "button_setADDR"));
                Assert.Equal("参数设置成功，断电重新启动！|", msgs);
                // Index 7 goes out as 0x7100.
                Assert.Equal(0x7100, m.HoldingRegs[1001]);
            }, "hold:1000=1", "hold:1001=0x3000", "hold:1003=1", "hold:1004=1", "hold:1011=15", "hold:1012=64", "hold:1013=8");
        }

        [Fact]
        public void SetIpGatewayAndMask()
        {
            Connected((form, m) =>
            {
                Type(form, "textBox_IP", "127.0.0.1");
                Assert.Equal("参数设置成功，断电重新启动！|", Messages(1, () => Click(form, "button_setIPP")));
                // IP at 1080–1081, gateway at 1084–1085, mask at 1082–1083, two octets per word.
                Assert.Equal(new ushort[] { 0x7F00, 0x0001 }, m.HoldingRegs.Skip(1080).Take(2));
                Type(form, "textBox_GATEIP", "127.0.0.1");
                Assert.Equal("参数设置成功，断电重新启动！|", Messages(1, () => Click(form, "button1")));
                Assert.Equal(new ushort[] { 0x7F00, 0x0001 }, m.HoldingRegs.Skip(1084).Take(2));
                Type(form, "textBox_SUBIP", "255.255.255.0");
                Assert.Equal("参数设置成功，断电重新启动！|", Messages(1, () => Click(form, "button2")));
                Assert.Equal(new ushort[] { 0xFFFF, 0xFF00 }, m.HoldingRegs.Skip(1082).Take(2));
            });
        }

        [Fact]
        public void FactoryReset()
        {
            Connected((form, m) =>
            {
                Assert.Equal("参数设置成功，断电重新启动！|", Messages(1, () => Click(form, "btKEY_Factory")));
                // The factory button writes the fixed word pinned here to register 1255.
                Assert.Equal(5678, m.HoldingRegs[1255]);
            });
        }

        [Fact]
        public void ZeroAndSpanCalibrationPerChannel()
        {
            Connected((form, m) =>
            {
                // The weight is typed once and used by all four channels' span buttons.
                Type(form, "textBox_FAMA", "12.5");
                for (int n = 0; n < 4; n++)
                {
                    Assert.Equal("设置成功|", Messages(1, () => Click(form, "btKEY_CH" + n + "_ZERO")));
                    // The zero button replaces the preset low word (11..14) with 0.
                    Assert.Equal(0, m.HoldingRegs[1063 + 2 * n]);
                    string zero = "textBox_AI0" + n + "C";
                    Assert.True(WaitFor(() => Text(form, zero) == "0"), zero);

                    Assert.Equal("设置成功|", Messages(1, () => Click(form, "btKEY_CH" + n + "_BD")));
                    // The typed 12.5 is stored as 125 in channel n's weight low word, 1047 + 2n.
                    Assert.Equal(125, m.HoldingRegs[1047 + 2 * n]);
                    string weight = "textBox_AI0" + n + "E";
                    Assert.True(WaitFor(() => Text(form, weight) == "125"), weight);
                }
            }, "hold:1063=11", "hold:1065=12", "hold:1067=13", "hold:1069=14");
        }

        [Fact]
        public void TareAndCancelTarePerChannel()
        {
            Connected((form, m) =>
            {
                for (int n = 0; n < 4; n++)
                {
                    Button on = Ctl<Button>(form, "btKEY_CH" + n + "_QPY");
                    Button off = Ctl<Button>(form, "btKEY_CH" + n + "_QPN");
                    // Each tare raises two boxes, a confirmation and the restart notice.
                    string msgs = Messages(2, () => Click(form, on.Name));
                    Assert.Contains("设置成功|", msgs);
                    Assert.Contains("参数设置成功，断电重新启动！|", msgs);
                    Assert.Equal(1, m.HoldingRegs[1003 + n]);
                    Assert.True(WaitFor(() => on.BackColor == Color.Red && off.BackColor == Color.Blue), on.Name);

                    Messages(2, () => Click(form, off.Name));
                    Assert.Equal(0, m.HoldingRegs[1003 + n]);
                    Assert.True(WaitFor(() => on.BackColor == Color.Blue && off.BackColor == Color.Red), off.Name);
                }
            });
        }

        [Fact]
        public void ForcedZeroAndSpanThroughDialogs()
        {
            Connected((form, m) =>
            {
                for (int n = 0; n < 4; n++)
                {
                    Click(form, "btKEY_CH" + n + "_MH");
                    // Single also proves exactly one dialog is open; using disposes it before the
                    // next channel's dialog.
                    using (Form_SetPara dlg = Application.OpenForms.OfType<Form_SetPara>().Single())
                    {
                        Type(dlg, "textBox_ZeroValue", (1500 + n).ToString());
                        Click(dlg, "btKEY_WritePara");
                        Assert.True(WaitFor(() => Text(form, "textBox_AI0" + n + "C") == (1500 + n).ToString()), "zero " + n);
                        Assert.Equal(1500 + n, m.HoldingRegs[1063 + 2 * n]);
                    }

                    Click(form, "button_MF_0" + n);
                    using (Form_FullSet dlg = Application.OpenForms.OfType<Form_FullSet>().Single())
                    {
                        Type(dlg, "textBox_FAMA", "12.5");
                        Type(dlg, "textBox_FAMAValue", "9000");
                        Click(dlg, "btKEY_WritePara");
                        Assert.True(WaitFor(() => m.HoldingRegs[1049 + 2 * n] == 9000), "span " + n);
                        // Registers 1046 + 2n..1049 + 2n hold the weight as two words, then the
                        // typed code as two words.
                        Assert.Equal(new ushort[] { 0, 125, 0, 9000 }, m.HoldingRegs.Skip(1046 + 2 * n).Take(4));
                        Assert.True(WaitFor(() => Text(form, "textBox_AI0" + n + "E") == "125"), "span " + n);
                    }
                }
            });
        }

        [Fact]
        public void TwoDialogsOpenEachWritesItsOwnChannel()
        {
            Connected((form, m) =>
            {
                Click(form, "btKEY_CH0_MH");
                Click(form, "btKEY_CH3_MH");
                // First picks the dialog opened first, the one for channel 0.
                Form_SetPara zero0 = Application.OpenForms.OfType<Form_SetPara>().First();
                Type(zero0, "textBox_ZeroValue", "1600");
                Click(zero0, "btKEY_WritePara");
                Assert.True(WaitFor(() => m.HoldingRegs[1063] == 1600));
                // Channel 3's zero low word stays 0, so the write went to channel 0 only.
                Assert.Equal(0, m.HoldingRegs[1069]);

                Click(form, "button_MF_00");
                Click(form, "button_MF_03");
                Form_FullSet span0 = Application.OpenForms.OfType<Form_FullSet>().First();
                Type(span0, "textBox_FAMA", "12.5");
                Type(span0, "textBox_FAMAValue", "9000");
                Click(span0, "btKEY_WritePara");
                Assert.True(WaitFor(() => m.HoldingRegs[1049] == 9000));
                Assert.Equal(0, m.HoldingRegs[1055]);
                // Copied with ToList before disposing, since disposing removes forms from the
                // collection being enumerated.
                foreach (Form dlg in Application.OpenForms.OfType<Form>().Where(f => f is Form_SetPara || f is Form_FullSet).ToList())
                    dlg.Dispose();
            });
        }

        [Fact]
        public void HelpShowsCalibrationSteps()
        {
            using (Form_MT2A_AW4G form = new Form_MT2A_AW4G())
            {
                form.Show();
                Click(form, "button_Help");
                using (From_Help help = Application.OpenForms.OfType<From_Help>().Single())
                {
                    Assert.True(help.Visible);
                    TextBox text = Ctl<TextBox>(help, "textBox_Help");
                    Assert.True(text.ReadOnly);
                    // Each calibration step's caption must appear in the read-only help text.
                    foreach (string caption in new[] { "启动MODBUS TCP", "零点校准", "砝码重量", "标定", "去皮", "强制0点校准", "强制量程标定" })
                        Assert.Contains(caption, text.Text);
                }
            }
        }

        /// <summary>The weight rule (label32): a bad weight shows its message and sends nothing; the limit itself is taken.</summary>
        [Fact]
        public void SpanCalibrationRefusesBadWeight()
        {
            Connected((form, m) =>
            {
                // Empty, not a number, two points, negative, above the limit and overlong entries
                // are all refused.
                foreach (string bad in new[] { "", "abc", "1.2.3", "-5", "1000000001", "99999999999" })
                {
                    Type(form, "textBox_FAMA", bad);
                    Assert.Equal("请输入正确的砝码重量...|", Messages(1, () => Click(form, "btKEY_CH0_BD")));
                    // Channel 3's button shows its own text, pinned here as it is shown.
                    Assert.Equal("全输入正确的砝码重量...|", Messages(1, () => Click(form, "btKEY_CH3_BD")));
                }
                Pump(100);
                // No function-16 write reached the weight blocks of channel 0 (1046) or channel 3
                // (1052).
                Assert.Equal(0, SentCount(m, 16, 1046) + SentCount(m, 16, 1052));

                // The limit itself, 10000000.00, is accepted and read back as 1000000000.
                Type(form, "textBox_FAMA", "10000000.00");
                Messages(1, () => Click(form, "btKEY_CH0_BD"));
                Assert.True(WaitFor(() => Text(form, "textBox_AI00E") == "1000000000"));
            });
        }

        /// <summary>An empty dialog field or a malformed address shows its message and sends nothing.</summary>
        [Fact]
        public void EmptyOrBadFieldsSendNothing()
        {
            Connected((form, m) =>
            {
                Click(form, "btKEY_CH1_MH");
                using (Form_SetPara dlg = Application.OpenForms.OfType<Form_SetPara>().Single())
                    Assert.Equal("请配置参数...|", Messages(1, () => Click(dlg, "btKEY_WritePara")));
                Click(form, "button_MF_01");
                using (Form_FullSet dlg = Application.OpenForms.OfType<Form_FullSet>().Single())
                {
                    Type(dlg, "textBox_FAMA", "1000");
                    Assert.Equal("请配置参数...|", Messages(1, () => Click(dlg, "btKEY_WritePara")));
                    // A code that is not a number is refused.
                    Type(dlg, "textBox_FAMAValue", "90a0");
                    Assert.Equal("参数错误...！|", Messages(1, () => Click(dlg, "btKEY_WritePara")));
                }
                Click(form, "btKEY_CH1_MH");
                using (Form_SetPara dlg = Application.OpenForms.OfType<Form_SetPara>().Single())
                {
                    Type(dlg, "textBox_ZeroValue", "15o0");
                    Assert.Equal("参数错误...！|", Messages(1, () => Click(dlg, "btKEY_WritePara")));
                }
                // An address with only three parts is refused.
                Type(form, "textBox_IP", "127.0.0");
                Assert.Equal("参数错误...！|", Messages(1, () => Click(form, "button_setIPP")));
                Type(form, "textBox_SUBIP", "255.255.255.256");
                Assert.Equal("参数错误...！|", Messages(1, () => Click(form, "button2")));
                // An empty or non-numeric part is refused the same way, for IP, gateway and mask.
                Type(form, "textBox_IP", "127..0.1");
                Assert.Equal("参数错误...！|", Messages(1, () => Click(form, "button_setIPP")));
                Type(form, "textBox_GATEIP", "127.0.0.x");
                Assert.Equal("参数错误...！|", Messages(1, () => Click(form, "button1")));
                Type(form, "textBox_SUBIP", "255.255.255.");
                Assert.Equal("参数错误...！|", Messages(1, () => Click(form, "button2")));
                Pump(150);
                // Neither a 16 nor a 51 write reached the module across all the refused entries.
                Assert.DoesNotContain(Sent(m), r => r[0] == 16 || r[0] == 51);
            });
        }
    }
}
