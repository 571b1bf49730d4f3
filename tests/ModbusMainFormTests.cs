/*
 * Drives ModbusMainForm and its Form_ModbusTCP child through their own controls and protected
 * event methods, against a ModuleStandIn that answers discovery over UDP and Modbus TCP on its
 * Port. Most tests go through Discovered, which presets the module, lists it in the grid with
 * Discover and hands both windows to the test body; the body then opens the test panel with
 * ClickRow and connects with Link. Assertions read control colors and text, the message boxes that
 * ClosingMessages gathers, and the requests the module recorded, which Has and Sent show as the
 * function code followed by the request bytes.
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
    /// <summary>
    /// The main window and the Form_ModbusTCP it feeds, against the stand-in (TCP on a free port,
    /// discovery on UDP 8899). Runs in the private network namespace, where 127.0.0.1 is the only
    /// PC IP and its broadcast reaches the stand-in.
    /// </summary>
    public class ModbusMainFormTests
    {
        /// <summary>
        /// Reads the main window's member named mFormModbusTCP, the child window the tests inspect.
        /// </summary>
        private static Form_ModbusTCP Child(ModbusMainForm main)
        {
            return Ctl<Form_ModbusTCP>(main, "mFormModbusTCP");
        }

        /// <summary>搜索电脑IP, pick 127.0.0.1, 启动连接, and wait for the grid row.</summary>
        private static void Discover(ModbusMainForm main)
        {
            Click(main, "button_getPcIP");
            ComboBox combo = Ctl<ComboBox>(main, "comboBox_pcIp");
            combo.SelectedIndex = combo.Items.IndexOf("127.0.0.1");
            Click(main, "button_startServerA");
            DataGridView grid = Ctl<DataGridView>(Child(main), "dataGridView_modbusParm");
            // WaitFor reports whether the condition came true in time; exactly one row is
            // expected, for the one module answering.
            Assert.True(WaitFor(() => grid.Rows.Count == 1));
        }

        /// <summary>
        /// Opens the main window with a stand-in (and its presets) that answers discovery, lists it
        /// (搜索电脑IP, 启动连接), then runs body. Closing the main window at the end raises
        /// FormClosing, which frees UDP port 18899 for the next test (Dispose alone would not).
        /// </summary>
        private static void Discovered(Action<ModbusMainForm, Form_ModbusTCP, ModuleStandIn> body, params string[] presets)
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (ModbusMainForm main = new ModbusMainForm())
            {
                // Discovery listening and presets are set before the window opens, so the first
                // search already finds the module in its preset state.
                module.ListenDiscovery();
                foreach (string p in presets)
                    module.Set(p);
                main.Show();
                try
                {
                    Discover(main);
                    body(main, Child(main), module);
                }
                finally { main.Close(); }
            }
        }

        /// <summary>Clicks a cell of the grid's row; returns the message boxes shown.</summary>
        private static string ClickRow(Form_ModbusTCP child, int row)
        {
            DataGridView grid = Ctl<DataGridView>(child, "dataGridView_modbusParm");
            // OnCellClick is protected, so reflection invokes it to raise CellClick as a mouse
            // click would; column 2 is the model cell, and Pump(100) lets the handler's work run
            // before the messages are collected.
            MethodInfo onCellClick = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic);
            return ClosingMessages(() => { onCellClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, row) }); Pump(100); });
        }

        /// <summary>Types IP and port into the TCP box and presses MODBUS连接; returns the message boxes shown.</summary>
        private static string Link(Form_ModbusTCP child, string ip, int port, Func<bool> until, int ms = 6000)
        {
            Type(child, "tp_IP1", ip);
            Type(child, "tp_port1", port.ToString());
            // The result of WaitFor is ignored: Link returns the gathered messages either way, so
            // callers passing () => false just wait the full ms.
            return ClosingMessages(() => { Click(child, "MODBUS_link_button"); WaitFor(until, ms); });
        }

        [Fact]
        public void SearchPcIp_ListsThisMachinesAddresses()
        {
            using (ModbusMainForm main = new ModbusMainForm())
            {
                main.Show();
                try
                {
                    Click(main, "button_getPcIP");
                    ComboBox combo = Ctl<ComboBox>(main, "comboBox_pcIp");
                    Assert.Contains("127.0.0.1", combo.Items.Cast<string>());
                    Assert.Equal(0, combo.SelectedIndex);
                }
                finally { main.Close(); }
            }
        }

        [Fact]
        public void TestScreen_OpensClearOfTheCountBoxesAndButtons()
        {
            using (ModbusMainForm main = new ModbusMainForm())
            {
                main.Show();
                try
                {
                    // Each control's client area, turned into screen coordinates, must not meet
                    // the child window's Bounds; the control name is the failure message.
                    Rectangle screen = Child(main).Bounds;
                    foreach (string name in new[] { "tb_Coil1", "tb_Dsic1", "tb_input1", "tb_hold1", "button_getPcIP", "button_startServerA" })
                    {
                        Control c = Ctl<Control>(main, name);
                        Assert.False(screen.IntersectsWith(c.RectangleToScreen(c.ClientRectangle)), name);
                    }
                }
                finally { main.Close(); }
            }
        }

        [Fact]
        public void StartConnection_DiscoveredModuleShowsInGridAndHeader()
        {
            Discovered((main, child, module) =>
            {
                DataGridViewRow row = Ctl<DataGridView>(child, "dataGridView_modbusParm").Rows[0];
                // Cells 1 to 5 and the header boxes come from the one module's discovery reply;
                // textBox_deviceName repeats cell 3.
                Assert.Equal("主机", row.Cells[1].Value);
                Assert.Equal("MT1C-IO5R", row.Cells[2].Value);
                Assert.Equal("20260001", row.Cells[3].Value);
                Assert.Equal("0102", row.Cells[4].Value);
                Assert.Equal("20261213", row.Cells[5].Value);
                Assert.Equal("20260001", Ctl<TextBox>(child, "textBox_deviceName").Text);
                Assert.Equal("127.0.0.1", Ctl<TextBox>(child, "textBox_MyIP").Text);
                Assert.Equal("127.0.0.1", Ctl<TextBox>(child, "textBox_MyGate").Text);
                Assert.Equal("255.0.0.0", Ctl<TextBox>(child, "textBox_MySubnet").Text);
                Assert.Equal("02-00-00-00-00-01", Ctl<TextBox>(child, "textBox_MAC").Text);
            });
        }

        [Fact]
        public void ClickGridRow_OpensTestPanelForTheModule()
        {
            Discovered((main, child, module) =>
            {
                // Row index 0 is shown to the user as row 1, and each gathered message ends with
                // |.
                Assert.Equal("你点击了第 1 行数据|", ClickRow(child, 0));
                Assert.True(Ctl<Panel>(child, "panel_ModbusTest").Visible);
                Assert.False(Ctl<Panel>(child, "panel_ScanDevice").Visible);
                Assert.True(Ctl<GroupBox>(child, "gpBox_EthSet").Visible);
                // a550 (IO5R): 5 outputs, 5 inputs
                Assert.Equal(new[] { "Q_0", "Q_1", "Q_2", "Q_3", "Q_4" },
                    Ctl<GroupBox>(child, "groupBox_MDoutput").Controls.Cast<Control>().Select(c => c.Text));
                Assert.Equal(5, Ctl<GroupBox>(child, "groupBox_MDinput").Controls.Count);
            });
        }

        [Fact]
        public void Link_TestPanelShowsModuleRegisters()
        {
            Discovered((main, child, module) =>
            {
                ClickRow(child, 0);
                TextBox[] ai = Ctl<TextBox[]>(child, "txtBoxAi");
                // ai[0] stays null until the panel is built, hence the null check; 2048 is the
                // preset input register 0, so the wait ends only once a poll's reply has been
                // shown.
                string msgs = Link(child, "127.0.0.1", module.Port, () => ai[0] != null && ai[0].Text == "2048");

                // No message box is shown on a good link; Red on the link button marks the linked
                // state.
                Assert.Equal("", msgs);
                Assert.Equal(Color.Red, Ctl<Button>(child, "MODBUS_link_button").BackColor);
                Button[] q = Ctl<Button[]>(child, "btnCTG");
                Button[] i = Ctl<Button[]>(child, "btnTHG");
                TextBox[] ao = Ctl<TextBox[]>(child, "txtBoxAo");
                // Blue marks an off coil or input and Red an on one, matching the coil 1 and input
                // 2 presets. Q_7 exists because the link rebuilt the outputs from the main
                // window's count of 8, replacing the row's five.
                Assert.Equal(Color.Blue, q[0].BackColor);
                Assert.Equal(Color.Red, q[1].BackColor);
                Assert.Equal("Q_7", q[7].Text);
                Assert.Equal(Color.Blue, i[1].BackColor);
                Assert.Equal(Color.Red, i[2].BackColor);
                Assert.Equal("2048", ai[0].Text);
                Assert.Equal("0", ai[7].Text);
                Assert.Equal("300", ao[1].Text);
                // FC1 DO, FC2 DI, FC3 AO, FC4 AI from address 0 with the main window's counts 8/8/2/8
                Assert.True(Has(module, 1, 0, 0, 0, 8));
                Assert.True(Has(module, 2, 0, 0, 0, 8));
                Assert.True(Has(module, 3, 0, 0, 0, 2));
                Assert.True(Has(module, 4, 0, 0, 0, 8));
            }, "coil:1=1", "di:2=1", "in:0=2048", "hold:1=300");
        }

        [Fact]
        public void TestPanel_ToggleCoilAndWriteAoValue()
        {
            Discovered((main, child, module) =>
            {
                ClickRow(child, 0);
                Button[] q = Ctl<Button[]>(child, "btnCTG");
                Link(child, "127.0.0.1", module.Port, () => q[0].BackColor == Color.Blue);

                // A click sends FC5 to address 0 with FF 00 to switch the coil on; the next click
                // switches it back off.
                q[0].PerformClick();
                Assert.True(WaitFor(() => q[0].BackColor == Color.Red));
                Assert.True(module.Coils[0]);
                Assert.True(Has(module, 5, 0, 0, 0xFF, 0x00));
                q[0].PerformClick();
                Assert.True(WaitFor(() => q[0].BackColor == Color.Blue));
                Assert.False(module.Coils[0]);

                // click into AQW0, type 1234, press Enter
                TextBox ao0 = Ctl<TextBox[]>(child, "txtBoxAo")[0];
                // Raises the box's protected OnMouseDown and OnKeyPress by reflection to imitate a
                // click into it and an Enter key ('\r'); null keeps the text already shown.
                Action<string> typeAndEnter = text =>
                {
                    typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(ao0, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    if (text != null)
                        ao0.Text = text;
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(ao0, new object[] { new KeyPressEventArgs('\r') });
                };
                typeAndEnter("1234");
                Assert.True(WaitFor(() => module.HoldingRegs[0] == 1234));
                // 1234 is 0x04D2, written as FC6 to address 0 with the value high byte first.
                Assert.True(Has(module, 6, 0, 0, 0x04, 0xD2));
                // A change made on the module side must reach the box through polling, so reading
                // continues after a write; 0xFFFF below, 65535, read as signed 16 bits is -1.
                module.HoldingRegs[0] = 1235;
                Assert.True(WaitFor(() => ao0.Text == "1235"));

                // a register above 32767 is shown signed: Enter on the shown -1 writes 0xFFFF back
                module.HoldingRegs[0] = 0xFFFF;
                Assert.True(WaitFor(() => ao0.Text == "-1"));
                // The empty string means no message box was shown for the negative value.
                Assert.Equal("", ClosingMessages(() => { typeAndEnter(null); Pump(100); }));
                Assert.True(WaitFor(() => Has(module, 6, 0, 0, 0xFF, 0xFF)));
                // text that is no number is refused and nothing is written
                int writes = Sent(module).Count(p => p[0] == 6);
                Assert.Equal("请配置参数...|", ClosingMessages(() => { typeAndEnter("abc"); Pump(100); }));
                // Pump(1200) leaves time for a write to arrive, had one been sent, before the
                // count is compared again.
                Pump(1200);
                Assert.Equal(writes, Sent(module).Count(p => p[0] == 6));
                Assert.Equal(0xFFFF, module.HoldingRegs[0]);
            });
        }

        [Fact]
        public void StartConnection_AgainWithNoModuleAnswering_ClearsTheGrid()
        {
            Discovered((main, child, module) =>
            {
                // Disposing the module stops its discovery replies, so the second search gets no
                // answer.
                module.Dispose();
                Click(main, "button_startServerA");
                Assert.True(WaitFor(() => Ctl<DataGridView>(child, "dataGridView_modbusParm").Rows.Count == 0));
            });
        }

        [Fact]
        public void TestPanel_TwoQuickCoilClicks_BothReachTheModuleInOrder()
        {
            Discovered((main, child, module) =>
            {
                ClickRow(child, 0);
                Button[] q = Ctl<Button[]>(child, "btnCTG");
                Link(child, "127.0.0.1", module.Port, () => q[0].BackColor == Color.Blue);

                q[0].PerformClick();
                q[1].PerformClick();
                Assert.True(WaitFor(() => module.Coils[0] && module.Coils[1]));
                List<byte[]> sent = Sent(module);
                int first = sent.FindIndex(p => p.SequenceEqual(new byte[] { 5, 0, 0, 0xFF, 0x00 }));
                // InRange(first, 0, second - 1) holds only when 0 <= first < second: a missing
                // coil 0 write gives first = -1, and a missing coil 1 write makes the upper bound
                // -2, so either fails.
                Assert.InRange(first, 0, sent.FindIndex(p => p.SequenceEqual(new byte[] { 5, 0, 1, 0xFF, 0x00 })) - 1);
            });
        }

        [Fact]
        public void Link_EmptyIp_AsksForParametersAndConnectsNothing()
        {
            Discovered((main, child, module) =>
            {
                ClickRow(child, 0);
                string msgs = Link(child, "", module.Port, () => false, 300);
                Assert.Equal("请配置参数...|", msgs);
                // Pump(600) gives a connection time to send, had one been opened; Sent staying
                // empty shows none was.
                Pump(600);
                Assert.Empty(Sent(module));
                // no test panel was sent (100): the row's layout stays
                Assert.Equal(5, Ctl<GroupBox>(child, "groupBox_MDoutput").Controls.Count);
                // and the screen is not linked: Q asks for a link, the next discovery reply lists the module
                Assert.Equal("先进行MODBUS连接|", ClosingMessages(() => { Ctl<Button[]>(child, "btnCTG")[0].PerformClick(); Pump(100); }));
                Discover(main);
                Assert.NotEqual(Color.Red, Ctl<Button>(child, "MODBUS_link_button").BackColor);
            });
        }

        [Fact]
        public void Link_NothingListening_ShowsErrorAndSendsNoTestPanel()
        {
            // Binding port 0 lets the system pick a free port; stopping the listener right away
            // leaves that port with nothing listening.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int closedPort = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Discovered((main, child, module) =>
            {
                ClickRow(child, 0);
                string msgs = Link(child, "127.0.0.1", closedPort, () => false, 300);
                // A refused connection gives the IP-or-port error box, and the link button does
                // not turn Red.
                Assert.Equal("IP或者端口号错误...|", msgs);
                Assert.NotEqual(Color.Red, Ctl<Button>(child, "MODBUS_link_button").BackColor);
                // the test panel keeps the row's layout: nothing was sent as 100
                Assert.Equal(5, Ctl<GroupBox>(child, "groupBox_MDoutput").Controls.Count);
            });
        }

        [Fact]
        public void Link_ZeroCountsAreNotPolled_AndCountsAreReadAgainAtLink()
        {
            Discovered((main, child, module) =>
            {
                ClickRow(child, 0);
                // The counts are typed after the row click and before Link, so the values in force
                // must be the ones read at link time: 3 coils, and 0 in tb_input1 and tb_hold1.
                Type(main, "tb_Coil1", "3");
                Type(main, "tb_input1", "0");
                Type(main, "tb_hold1", "0");
                Button[] q = Ctl<Button[]>(child, "btnCTG");
                // q[2] exists only once the three-coil layout is built, and turns Red from the
                // coil:2=1 preset; Pump(1500) then lets polling run several rounds.
                Link(child, "127.0.0.1", module.Port, () => q[2] != null && q[2].BackColor == Color.Red);
                Pump(1500);

                Assert.Equal(3, Ctl<GroupBox>(child, "groupBox_MDoutput").Controls.Count);
                Assert.Equal(0, Ctl<GroupBox>(child, "groupBox_IO03").Controls.Count);
                Assert.Equal(0, Ctl<GroupBox>(child, "groupBox_IO04").Controls.Count);
                List<byte[]> sent = Sent(module);
                // Function codes 1 and 2 are the only ones sent and both occur, so a zero count
                // keeps its register read (3 or 4) from ever being sent; at least three requests
                // show that polling repeats, and FC1 with count 3 shows the new coil count reached
                // the request.
                Assert.Equal(new byte[] { 1, 2 }, sent.Select(r => r[0]).Distinct().OrderBy(b => b));
                Assert.True(sent.Count >= 3);
                Assert.True(Has(module, 1, 0, 0, 0, 3));
            }, "coil:2=1");
        }
    }
}
