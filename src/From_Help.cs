/*
 * Shows fixed calibration steps for the weighing module in a read-only, scrollable text box. The
 * constructor builds it, and the form holds no other state or events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    /// <summary>
    /// The help of Form_MT2A_AW4G: its calibration steps, as read-only text.
    /// </summary>
    public class From_Help : Form
    {
        private IContainer components = null;

        private TextBox textBox_Help;

        public From_Help()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The help text is set once here. ReadOnly with vertical scroll bars lets users scroll the
        /// steps but not edit them.
        /// </summary>
        private void InitializeComponent()
        {
            textBox_Help = new TextBox();
            this.SuspendLayout();
            textBox_Help.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            textBox_Help.Location = new Point(12, 12);
            textBox_Help.Multiline = true;
            textBox_Help.Name = "textBox_Help";
            textBox_Help.ReadOnly = true;
            textBox_Help.ScrollBars = ScrollBars.Vertical;
            textBox_Help.Size = new Size(640, 336);
            textBox_Help.TabIndex = 0;
            textBox_Help.Text =
                "称重模块校准步骤：\r\n" +
                "1. 在“TCP连接配置”中输入模块IP地址、模块端口号和模块地址，点击“启动MODBUS TCP”，按钮变红即已连接；“断开连接”断开。\r\n" +
                "2. 点击“读出配置”，读出设备地址、波特率、固件版本、称重通道、采样速率、采样深度和各通道的零点内码、砝码内码、砝码重量。\r\n" +
                "3. 零点校准：秤台空载，待“实时内码”稳定后，点击该通道的“零点校准”。\r\n" +
                "4. 标定：放上砝码，在“砝码重量”中输入砝码重量（默认单位：克，最大有效值1000000000，小数部分也占用有效位），待“实时内码”稳定后，点击该通道的“标定”。\r\n" +
                "5. “去皮”/“取消去皮”打开或关闭该通道的去皮，当前状态的按钮显示红色。\r\n" +
                "6. 强制校准：已知零点内码时，点击“强制0点校准”输入零点内码；已知砝码重量和砝码内码时，点击“强制量程标定”输入后点击“确    定”。\r\n" +
                "7. “设置设备地址”、“设置波特率系数”、“设置IP”、“设置网关”、“设置子网掩码”写入后，断电重新启动生效；“恢复出厂设置”恢复模块的出厂参数。";
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(664, 360);
            this.Controls.Add(textBox_Help);
            this.Name = "From_Help";
            this.Text = "帮    助";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
