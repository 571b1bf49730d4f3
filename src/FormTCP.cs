using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    /// <summary>
    /// No Click handlers are attached in this class, and the combo box starts with no items.
    /// </summary>
    public class FormTCP : Form
    {
        private GroupBox groupBox_K00;

        private GroupBox groupBox1;

        private IContainer components = null;

        private Button button_getPcIP;

        private ComboBox comboBox_pcIp;

        private Button button_startServerA;

        private Label label1;

        public FormTCP()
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
        /// groupBox_K00 sits at y = -3, so its top edge lies above the client area.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox_K00 = new GroupBox();
            groupBox1 = new GroupBox();
            button_getPcIP = new Button();
            button_startServerA = new Button();
            comboBox_pcIp = new ComboBox();
            label1 = new Label();
            groupBox_K00.SuspendLayout();
            this.SuspendLayout();
            groupBox_K00.Controls.Add(button_getPcIP);
            groupBox_K00.Controls.Add(comboBox_pcIp);
            groupBox_K00.Controls.Add(button_startServerA);
            groupBox_K00.Controls.Add(label1);
            groupBox_K00.Location = new Point(3, -3);
            groupBox_K00.Name = "groupBox_K00";
            groupBox_K00.Size = new Size(929, 45);
            groupBox_K00.TabIndex = 0;
            groupBox_K00.TabStop = false;
            groupBox1.Location = new Point(3, 48);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(929, 563);
            groupBox1.TabIndex = 1;
            groupBox1.TabStop = false;
            button_getPcIP.BackColor = Color.DodgerBlue;
            button_getPcIP.Location = new Point(219, 11);
            button_getPcIP.Name = "button_getPcIP";
            button_getPcIP.Size = new Size(83, 28);
            button_getPcIP.TabIndex = 34;
            button_getPcIP.Text = "搜索电脑IP";
            button_getPcIP.UseVisualStyleBackColor = false;
            button_startServerA.BackColor = Color.DodgerBlue;
            button_startServerA.Location = new Point(308, 11);
            button_startServerA.Name = "button_startServerA";
            button_startServerA.Size = new Size(94, 28);
            button_startServerA.TabIndex = 33;
            button_startServerA.Text = "启动连接";
            button_startServerA.UseVisualStyleBackColor = false;
            comboBox_pcIp.FormattingEnabled = true;
            comboBox_pcIp.Location = new Point(79, 14);
            comboBox_pcIp.Name = "comboBox_pcIp";
            comboBox_pcIp.Size = new Size(116, 20);
            comboBox_pcIp.TabIndex = 32;
            label1.AutoSize = true;
            label1.Font = new Font("楷体", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(9, 15);
            label1.Name = "label1";
            label1.Size = new Size(63, 16);
            label1.TabIndex = 31;
            label1.Text = "电脑IP:";
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(934, 610);
            this.Controls.Add(groupBox1);
            this.Controls.Add(groupBox_K00);
            this.Name = "FormTCP";
            this.Text = "FormTCP";
            groupBox_K00.ResumeLayout(false);
            groupBox_K00.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
