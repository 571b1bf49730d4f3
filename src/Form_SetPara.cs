/*
 * Shows a small dialog where the user types a zero raw code and passes it on through
 * FormSetPara_EventCallback. The constructor builds the controls, and clicking the confirm button
 * triggers the check and raise in btKEY_WritePara_Click. The form keeps no copy of the value once
 * it is sent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public class Form_SetPara : Form
    {
        /// <summary>
        /// Receivers get the tag "ZERO" and the zero raw code (零点内码) as typed.
        /// </summary>
        public delegate void FormSetPara_EventHandler(string cmd, string msg);

        private IContainer components = null;

        private GroupBox groupBoxS00;

        private GroupBox gpBox_ComSet;

        private Label label59;

        private Button btKEY_WritePara;

        private TextBox textBox_ZeroValue;

        public event FormSetPara_EventHandler FormSetPara_EventCallback;

        public Form_SetPara()
        {
            // This must run first because it creates textBox_ZeroValue and attaches the Click
            // handler that reads it.
            InitializeComponent();
        }

        /// <summary>
        /// Raises the event only when the field is filled; otherwise it shows an error and sends
        /// nothing.
        /// </summary>
        private void btKEY_WritePara_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected. Spaces or non-numeric text go to receivers
            // unparsed.
            if (textBox_ZeroValue.Text == "")
            {
                MessageBox.Show("请配置参数...", "错误提示：");
            }
            else
            {
                FormSetPara_EventCallback("ZERO", textBox_ZeroValue.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBoxS00 = new GroupBox();
            gpBox_ComSet = new GroupBox();
            textBox_ZeroValue = new TextBox();
            label59 = new Label();
            btKEY_WritePara = new Button();
            groupBoxS00.SuspendLayout();
            gpBox_ComSet.SuspendLayout();
            this.SuspendLayout();
            groupBoxS00.Controls.Add(gpBox_ComSet);
            groupBoxS00.Controls.Add(btKEY_WritePara);
            groupBoxS00.Location = new Point(12, 12);
            groupBoxS00.Name = "groupBoxS00";
            groupBoxS00.Size = new Size(291, 155);
            groupBoxS00.TabIndex = 1;
            groupBoxS00.TabStop = false;
            gpBox_ComSet.Controls.Add(textBox_ZeroValue);
            gpBox_ComSet.Controls.Add(label59);
            gpBox_ComSet.Font = new Font("楷体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            gpBox_ComSet.Location = new Point(11, 20);
            gpBox_ComSet.Name = "gpBox_ComSet";
            gpBox_ComSet.Size = new Size(271, 86);
            gpBox_ComSet.TabIndex = 21;
            gpBox_ComSet.TabStop = false;
            gpBox_ComSet.Text = "强制0点校准";
            textBox_ZeroValue.BorderStyle = BorderStyle.FixedSingle;
            textBox_ZeroValue.Location = new Point(82, 36);
            textBox_ZeroValue.Name = "textBox_ZeroValue";
            textBox_ZeroValue.Size = new Size(155, 23);
            textBox_ZeroValue.TabIndex = 7;
            label59.AutoSize = true;
            label59.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label59.Location = new Point(18, 40);
            label59.Name = "label59";
            label59.Size = new Size(70, 12);
            label59.TabIndex = 2;
            label59.Text = "零点内码：";
            btKEY_WritePara.BackColor = Color.Blue;
            btKEY_WritePara.ForeColor = Color.White;
            btKEY_WritePara.Location = new Point(158, 112);
            btKEY_WritePara.Name = "btKEY_WritePara";
            btKEY_WritePara.Size = new Size(124, 36);
            btKEY_WritePara.TabIndex = 20;
            btKEY_WritePara.Text = "确    定";
            btKEY_WritePara.UseVisualStyleBackColor = false;
            btKEY_WritePara.Click += btKEY_WritePara_Click;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(306, 172);
            this.Controls.Add(groupBoxS00);
            this.Name = "Form_SetPara";
            this.Text = "设置零点内码";
            groupBoxS00.ResumeLayout(false);
            gpBox_ComSet.ResumeLayout(false);
            gpBox_ComSet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
