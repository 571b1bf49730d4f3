using System.Drawing;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;
using static MODBUS_Tool.Tests.TestUi;

namespace MODBUS_Tool.Tests
{
    public class MT6_IO8_8AI2AOTests
    {
        [Fact]
        public void ConnectThenDisconnect()
        {
            using (ModuleStandIn module = new ModuleStandIn(0))
            using (MT6_IO8_8AI2AO form = new MT6_IO8_8AI2AO())
            {
                form.Show();
                Type(form, "tp_IP1", "127.0.0.1");
                Type(form, "tp_port1", module.Port.ToString());
                Button bt = Ctl<Button>(form, "bt_startTCP1");
                string msgs = ClosingMessages(() => { bt.PerformClick(); WaitFor(() => bt.BackColor == Color.Red); });
                Assert.Equal(Color.Red, bt.BackColor);
                Assert.Equal("", msgs);
                bt.PerformClick();
                Assert.Equal(Color.Blue, bt.BackColor);
                msgs = ClosingMessages(() => { Click(form, "button_setBUADP"); Pump(200); });
                Assert.Equal("连接没有建立...！|", msgs);
            }
        }
    }
}
