using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    /// <summary>
    /// The view part of the main window. The combo box starts with no items; "搜索电脑IP" fills it.
    /// groupBox1 holds the module's DO, DI, AI and AO counts sent to Form_ModbusTCP.
    /// </summary>
    public partial class ModbusMainForm : Form
    {
        private GroupBox groupBox_K00;

        private GroupBox groupBox1;

        private IContainer components = null;

        private Button button_getPcIP;

        private ComboBox comboBox_pcIp;

        private Button button_startServerA;

        private Label label1;

        private TextBox tb_Coil1;

        private Label label68;

        private TextBox tb_Dsic1;

        private Label label61;

        private TextBox tb_input1;

        private Label label62;

        private TextBox tb_hold1;

        private Label label63;

        public ModbusMainForm()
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
            tb_Coil1 = new TextBox();
            label68 = new Label();
            tb_Dsic1 = new TextBox();
            label61 = new Label();
            tb_input1 = new TextBox();
            label62 = new Label();
            tb_hold1 = new TextBox();
            label63 = new Label();
            groupBox_K00.SuspendLayout();
            groupBox1.SuspendLayout();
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
            groupBox1.Controls.Add(tb_hold1);
            groupBox1.Controls.Add(label63);
            groupBox1.Controls.Add(tb_input1);
            groupBox1.Controls.Add(label62);
            groupBox1.Controls.Add(tb_Dsic1);
            groupBox1.Controls.Add(label61);
            groupBox1.Controls.Add(tb_Coil1);
            groupBox1.Controls.Add(label68);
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
            button_getPcIP.Click += button_getPcIP_Click;
            button_startServerA.BackColor = Color.DodgerBlue;
            button_startServerA.Location = new Point(308, 11);
            button_startServerA.Name = "button_startServerA";
            button_startServerA.Size = new Size(94, 28);
            button_startServerA.TabIndex = 33;
            button_startServerA.Text = "启动连接";
            button_startServerA.UseVisualStyleBackColor = false;
            button_startServerA.Click += button_startServerA_Click;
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
            label68.AutoSize = true;
            label68.Location = new Point(8, 23);
            label68.Name = "label68";
            label68.Size = new Size(89, 12);
            label68.TabIndex = 80;
            label68.Text = "数字输出个数：";
            tb_Coil1.Location = new Point(115, 18);
            tb_Coil1.Name = "tb_Coil1";
            tb_Coil1.Size = new Size(91, 21);
            tb_Coil1.TabIndex = 81;
            tb_Coil1.Text = "8";
            tb_Coil1.TextAlign = HorizontalAlignment.Center;
            label61.AutoSize = true;
            label61.Location = new Point(8, 50);
            label61.Name = "label61";
            label61.Size = new Size(89, 12);
            label61.TabIndex = 82;
            label61.Text = "数字输入个数：";
            tb_Dsic1.Location = new Point(115, 45);
            tb_Dsic1.Name = "tb_Dsic1";
            tb_Dsic1.Size = new Size(91, 21);
            tb_Dsic1.TabIndex = 83;
            tb_Dsic1.Text = "8";
            tb_Dsic1.TextAlign = HorizontalAlignment.Center;
            label62.AutoSize = true;
            label62.Location = new Point(8, 77);
            label62.Name = "label62";
            label62.Size = new Size(101, 12);
            label62.TabIndex = 84;
            label62.Text = "只读寄存器个数：";
            tb_input1.Location = new Point(115, 72);
            tb_input1.Name = "tb_input1";
            tb_input1.Size = new Size(91, 21);
            tb_input1.TabIndex = 85;
            tb_input1.Text = "8";
            tb_input1.TextAlign = HorizontalAlignment.Center;
            label63.AutoSize = true;
            label63.Location = new Point(8, 104);
            label63.Name = "label63";
            label63.Size = new Size(101, 12);
            label63.TabIndex = 86;
            label63.Text = "保持寄存器个数：";
            tb_hold1.Location = new Point(115, 99);
            tb_hold1.Name = "tb_hold1";
            tb_hold1.Size = new Size(91, 21);
            tb_hold1.TabIndex = 87;
            tb_hold1.Text = "2";
            tb_hold1.TextAlign = HorizontalAlignment.Center;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(934, 610);
            this.Controls.Add(groupBox1);
            this.Controls.Add(groupBox_K00);
            this.Name = "mForm";
            this.Text = "FormTCP";
            this.Load += ModbusMainForm_Load;
            this.FormClosing += ModbusMainForm_FormClosing;
            groupBox_K00.ResumeLayout(false);
            groupBox_K00.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
