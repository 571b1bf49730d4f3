/*
 * Collects a calibration weight and its raw code from two text boxes and passes both strings,
 * unparsed, to whatever subscribes to FormFullPara_EventCallback. Nothing here talks to a device;
 * the subscriber decides what to do with the values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public class Form_FullSet : Form
    {
        /// <summary>
        /// Receivers get the tag "FULL" and a two-element array ordered calibration weight (砝码重量),
        /// its raw code (砝码内码), both as typed.
        /// </summary>
        public delegate void FormFullPara_EventHandler(string cmd, string[] msg);

        private IContainer components = null;

        private GroupBox groupBoxS00;

        private GroupBox gpBox_ComSet;

        private Label label58;

        private Label label59;

        private Button btKEY_WritePara;

        private TextBox textBox_FAMA;

        private TextBox textBox_FAMAValue;

        public event FormFullPara_EventHandler FormFullPara_EventCallback;

        public Form_FullSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raises the event only when both fields are filled; otherwise it shows an error and
        /// sends nothing.
        /// </summary>
        private void btKEY_WritePara_Click(object sender, EventArgs e)
        {
            string[] xFAMA = new string[2];
            // Only empty text is rejected, so whitespace or non-numeric input reaches the
            // subscriber unchanged.
            if (textBox_FAMA.Text == "" || textBox_FAMAValue.Text == "")
            {
                MessageBox.Show("请配置参数...", "错误提示：");
            }
            else
            {
                xFAMA[0] = textBox_FAMA.Text;
                xFAMA[1] = textBox_FAMAValue.Text;
                // The event is invoked directly, so a handler must be attached before the button
                // can be clicked.
                FormFullPara_EventCallback("FULL", xFAMA);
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

        /// <summary>
        /// Lays out the weight field above the raw-code field and wires the button to the click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            groupBoxS00 = new GroupBox();
            gpBox_ComSet = new GroupBox();
            textBox_FAMAValue = new TextBox();
            textBox_FAMA = new TextBox();
            label58 = new Label();
            label59 = new Label();
            btKEY_WritePara = new Button();
            groupBoxS00.SuspendLayout();
            gpBox_ComSet.SuspendLayout();
            this.SuspendLayout();
            groupBoxS00.Controls.Add(gpBox_ComSet);
            groupBoxS00.Controls.Add(btKEY_WritePara);
            groupBoxS00.Location = new Point(12, 12);
            groupBoxS00.Name = "groupBoxS00";
            groupBoxS00.Size = new Size(291, 196);
            groupBoxS00.TabIndex = 1;
            groupBoxS00.TabStop = false;
            gpBox_ComSet.Controls.Add(textBox_FAMAValue);
            gpBox_ComSet.Controls.Add(textBox_FAMA);
            gpBox_ComSet.Controls.Add(label58);
            gpBox_ComSet.Controls.Add(label59);
            gpBox_ComSet.Font = new Font("楷体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            gpBox_ComSet.Location = new Point(11, 20);
            gpBox_ComSet.Name = "gpBox_ComSet";
            gpBox_ComSet.Size = new Size(271, 127);
            gpBox_ComSet.TabIndex = 21;
            gpBox_ComSet.TabStop = false;
            gpBox_ComSet.Text = "强制量程标定";
            textBox_FAMAValue.BorderStyle = BorderStyle.FixedSingle;
            textBox_FAMAValue.Location = new Point(82, 78);
            textBox_FAMAValue.Name = "textBox_FAMAValue";
            textBox_FAMAValue.Size = new Size(155, 23);
            textBox_FAMAValue.TabIndex = 8;
            textBox_FAMA.BorderStyle = BorderStyle.FixedSingle;
            textBox_FAMA.Location = new Point(82, 34);
            textBox_FAMA.Name = "textBox_FAMA";
            textBox_FAMA.Size = new Size(155, 23);
            textBox_FAMA.TabIndex = 7;
            label58.AutoSize = true;
            label58.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label58.Location = new Point(18, 82);
            label58.Name = "label58";
            label58.Size = new Size(70, 12);
            label58.TabIndex = 5;
            label58.Text = "砝码内码：";
            label59.AutoSize = true;
            label59.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label59.Location = new Point(18, 40);
            label59.Name = "label59";
            label59.Size = new Size(70, 12);
            label59.TabIndex = 2;
            label59.Text = "砝码重量：";
            btKEY_WritePara.BackColor = Color.Blue;
            btKEY_WritePara.ForeColor = Color.White;
            btKEY_WritePara.Location = new Point(158, 153);
            btKEY_WritePara.Name = "btKEY_WritePara";
            btKEY_WritePara.Size = new Size(124, 36);
            btKEY_WritePara.TabIndex = 20;
            btKEY_WritePara.Text = "确    定";
            btKEY_WritePara.UseVisualStyleBackColor = false;
            btKEY_WritePara.Click += btKEY_WritePara_Click;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(306, 213);
            this.Controls.Add(groupBoxS00);
            this.Name = "Form_FullSet";
            this.Text = "设置砝码参数";
            groupBoxS00.ResumeLayout(false);
            gpBox_ComSet.ResumeLayout(false);
            gpBox_ComSet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
