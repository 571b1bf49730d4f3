/*
 * Checks that FormSetIP, once all three boxes are filled, raises FormSetIPPara_EventCallback with
 * "IP" and the IP, mask and gateway in that order, and stays open. With the mask empty it only
 * shows a message.
 */
using Xunit;
using static MODBUS_Tool.Tests.TestUi;

namespace MODBUS_Tool.Tests
{
    public class FormSetIPTests
    {
        [Fact]
        public void ConfirmRaisesIpMaskGatewayAndEmptyFieldRaisesNothing()
        {
            using (FormSetIP form = new FormSetIP())
            {
                string cmd = null; string[] got = null; int raised = 0;
                form.FormSetIPPara_EventCallback += (c, m) => { cmd = c; got = m; raised++; };
                form.Show();
                Type(form, "textBox_IP", "127.0.0.2");
                Type(form, "textBox_SUBMSG", "255.255.255.0");
                Type(form, "textBox_GATEmsg", "127.0.0.1");
                Assert.Equal("", ClosingMessages(() => Click(form, "btKEY_WritePara")));
                Assert.Equal("IP", cmd);
                Assert.Equal(new[] { "127.0.0.2", "255.255.255.0", "127.0.0.1" }, got);
                Assert.True(form.Visible);

                Type(form, "textBox_SUBMSG", "");
                Assert.Equal("请配置参数...|", ClosingMessages(() => { Click(form, "btKEY_WritePara"); Pump(200); }));
                // raised is still 1: the click with the empty mask added no call.
                Assert.Equal(1, raised);
            }
        }
    }
}
