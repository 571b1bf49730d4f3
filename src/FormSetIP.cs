/*
 * A dialog that collects an IP address, subnet mask and gateway as text and hands them to whatever
 * subscribes to FormSetIPPara_EventCallback. Clicking the confirm button checks that none of the
 * three boxes is empty, then raises the event with the tag "IP" and the three strings. The values
 * are passed as typed, with no format check.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

namespace MODBUS_Tool
{
    public class FormSetIP : Form
    {
        /// <summary>
        /// Handlers get a tag for the kind of parameter and its values; this form only ever sends
        /// "IP".
        /// </summary>
        public delegate void FormSetIPPara_EventHandler(string result, string[] msg);

        private IContainer components = null;

        private GroupBox groupBoxS00;

        private GroupBox gpBox_ComSet;

        private Label label55;

        private Label label58;

        private Label label59;

        private Button btKEY_WritePara;

        private TextBox textBox_IP;

        private TextBox textBox_GATEmsg;

        private TextBox textBox_SUBMSG;

        public event FormSetIPPara_EventHandler FormSetIPPara_EventCallback;

        public FormSetIP()
        {
            InitializeComponent();
        }

        private void btKEY_WritePara_Click(object sender, EventArgs e)
        {
            string[] ipPara = new string[3];
            // Only empty text is rejected, so spaces or a malformed address pass through
            // unchanged.
            if (textBox_IP.Text == "" || textBox_SUBMSG.Text == "" || textBox_GATEmsg.Text == "")
            {
                MessageBox.Show("请配置参数...", "错误提示：");
            }
            else
            {
                // Subscribers read the values by position: 0 is the IP, 1 the subnet mask and 2
                // the gateway.
                ipPara[0] = textBox_IP.Text;
                ipPara[1] = textBox_SUBMSG.Text;
                ipPara[2] = textBox_GATEmsg.Text;
                FormSetIPPara_EventCallback("IP", ipPara);
            }
        }

        private void FormSetIP_Load(object sender, EventArgs e)
        {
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
            textBox_GATEmsg = new TextBox();
            textBox_SUBMSG = new TextBox();
            textBox_IP = new TextBox();
            label55 = new Label();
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
            groupBoxS00.Size = new Size(291, 237);
            groupBoxS00.TabIndex = 1;
            groupBoxS00.TabStop = false;
            gpBox_ComSet.Controls.Add(textBox_GATEmsg);
            gpBox_ComSet.Controls.Add(textBox_SUBMSG);
            gpBox_ComSet.Controls.Add(textBox_IP);
            gpBox_ComSet.Controls.Add(label55);
            gpBox_ComSet.Controls.Add(label58);
            gpBox_ComSet.Controls.Add(label59);
            gpBox_ComSet.Font = new Font("楷体", 10.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            gpBox_ComSet.Location = new Point(11, 20);
            gpBox_ComSet.Name = "gpBox_ComSet";
            gpBox_ComSet.Size = new Size(271, 168);
            gpBox_ComSet.TabIndex = 21;
            gpBox_ComSet.TabStop = false;
            gpBox_ComSet.Text = "IP参数设置";
            textBox_GATEmsg.BorderStyle = BorderStyle.FixedSingle;
            textBox_GATEmsg.Location = new Point(82, 119);
            textBox_GATEmsg.Name = "textBox_GATEmsg";
            textBox_GATEmsg.Size = new Size(155, 23);
            textBox_GATEmsg.TabIndex = 9;
            textBox_SUBMSG.BorderStyle = BorderStyle.FixedSingle;
            textBox_SUBMSG.Location = new Point(82, 78);
            textBox_SUBMSG.Name = "textBox_SUBMSG";
            textBox_SUBMSG.Size = new Size(155, 23);
            textBox_SUBMSG.TabIndex = 8;
            textBox_IP.BorderStyle = BorderStyle.FixedSingle;
            textBox_IP.Location = new Point(82, 34);
            textBox_IP.Name = "textBox_IP";
            textBox_IP.Size = new Size(155, 23);
            textBox_IP.TabIndex = 7;
            label55.AutoSize = true;
            label55.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label55.Location = new Point(18, 123);
            label55.Name = "label55";
            label55.Size = new Size(70, 12);
            label55.TabIndex = 6;
            label55.Text = "网关地址：";
            label58.AutoSize = true;
            label58.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label58.Location = new Point(18, 82);
            label58.Name = "label58";
            label58.Size = new Size(70, 12);
            label58.TabIndex = 5;
            label58.Text = "子网掩码：";
            label59.AutoSize = true;
            label59.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            label59.Location = new Point(18, 40);
            label59.Name = "label59";
            label59.Size = new Size(58, 12);
            label59.TabIndex = 2;
            label59.Text = "IP地址：";
            btKEY_WritePara.BackColor = Color.Blue;
            btKEY_WritePara.ForeColor = Color.White;
            btKEY_WritePara.Location = new Point(158, 194);
            btKEY_WritePara.Name = "btKEY_WritePara";
            btKEY_WritePara.Size = new Size(124, 36);
            btKEY_WritePara.TabIndex = 20;
            btKEY_WritePara.Text = "确    定";
            btKEY_WritePara.UseVisualStyleBackColor = false;
            btKEY_WritePara.Click += btKEY_WritePara_Click;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaption;
            this.ClientSize = new Size(306, 254);
            this.Controls.Add(groupBoxS00);
            this.Name = "FormSetIP";
            this.Text = "设置IP参数";
            this.Load += FormSetIP_Load;
            groupBoxS00.ResumeLayout(false);
            gpBox_ComSet.ResumeLayout(false);
            gpBox_ComSet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
