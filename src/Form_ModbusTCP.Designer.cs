using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;
using System.Collections.Generic;

namespace MODBUS_Tool
{
    public partial class Form_ModbusTCP
    {
        private GroupBox groupBox01;
        private TextBox textBox_MAC;
        private Label label_MAC;
        private TextBox textBox_MyIP;
        private Label label_MyIP;
        private TextBox textBox_MyGate;
        private Label label_MyGate;
        private TextBox textBox_MySubnet;
        private Label label_MySubnet;
        private Panel panel_ModbusTest;
        private GroupBox groupBox02;
        private Button button2;
        private Button button1;
        private Panel panel_ScanDevice;
        private DataGridView dataGridView_modbusParm;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Panel panel2;
        private GroupBox groupBox_MDinput;
        private Panel panel1;
        private GroupBox groupBox_MDoutput;
        private Button button3;
        private Panel panel_paraAll;
        private Panel panel_paraETH;
        private TextBox textBox_deviceName;
        private Label label_DeviceName;
        private TextBox textBox_deviceDate;
        private Label label_deviceDate;
        private TextBox textBox_deviceVer;
        private Label label_deviceVer;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column_num;
        private DataGridViewTextBoxColumn Column_devName;
        private DataGridViewTextBoxColumn Column_devID;
        private DataGridViewTextBoxColumn Column_version;
        private DataGridViewTextBoxColumn Column_facDate;
        private DataGridViewTextBoxColumn Column_ioAddr;
        private Panel panel_IO03;
        private GroupBox groupBox_IO03;
        private Panel panel_IO04;
        private GroupBox groupBox_IO04;
        private Button button4;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox01 = new System.Windows.Forms.GroupBox();
            this.textBox_deviceDate = new System.Windows.Forms.TextBox();
            this.label_deviceDate = new System.Windows.Forms.Label();
            this.textBox_deviceVer = new System.Windows.Forms.TextBox();
            this.label_deviceVer = new System.Windows.Forms.Label();
            this.textBox_deviceName = new System.Windows.Forms.TextBox();
            this.label_DeviceName = new System.Windows.Forms.Label();
            this.panel_paraETH = new System.Windows.Forms.Panel();
            this.textBox_MAC = new System.Windows.Forms.TextBox();
            this.textBox_MyIP = new System.Windows.Forms.TextBox();
            this.label_MAC = new System.Windows.Forms.Label();
            this.textBox_MySubnet = new System.Windows.Forms.TextBox();
            this.textBox_MyGate = new System.Windows.Forms.TextBox();
            this.label_MyIP = new System.Windows.Forms.Label();
            this.label_MyGate = new System.Windows.Forms.Label();
            this.label_MySubnet = new System.Windows.Forms.Label();
            this.panel_ModbusTest = new System.Windows.Forms.Panel();
            this.gpBox_EthSet = new System.Windows.Forms.GroupBox();
            this.tb_Addr1 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tp_port1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tp_IP1 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.MODBUS_link_button = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel_IO04 = new System.Windows.Forms.Panel();
            this.groupBox_IO04 = new System.Windows.Forms.GroupBox();
            this.panel_IO03 = new System.Windows.Forms.Panel();
            this.groupBox_IO03 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox_MDinput = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_MDoutput = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox02 = new System.Windows.Forms.GroupBox();
            this.panel_ScanDevice = new System.Windows.Forms.Panel();
            this.dataGridView_modbusParm = new System.Windows.Forms.DataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_devName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_devID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_version = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_facDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ioAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.panel_paraAll = new System.Windows.Forms.Panel();
            this.groupBox01.SuspendLayout();
            this.panel_paraETH.SuspendLayout();
            this.panel_ModbusTest.SuspendLayout();
            this.gpBox_EthSet.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel_IO04.SuspendLayout();
            this.panel_IO03.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox02.SuspendLayout();
            this.panel_ScanDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_modbusParm)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel_paraAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox01
            // 
            this.groupBox01.Controls.Add(this.textBox_deviceDate);
            this.groupBox01.Controls.Add(this.label_deviceDate);
            this.groupBox01.Controls.Add(this.textBox_deviceVer);
            this.groupBox01.Controls.Add(this.label_deviceVer);
            this.groupBox01.Controls.Add(this.textBox_deviceName);
            this.groupBox01.Controls.Add(this.label_DeviceName);
            this.groupBox01.Controls.Add(this.panel_paraETH);
            this.groupBox01.Location = new System.Drawing.Point(5, 1);
            this.groupBox01.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox01.Name = "groupBox01";
            this.groupBox01.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox01.Size = new System.Drawing.Size(1229, 72);
            this.groupBox01.TabIndex = 0;
            this.groupBox01.TabStop = false;
            this.groupBox01.Enter += new System.EventHandler(this.groupBox01_Enter);
            // 
            // textBox_deviceDate
            // 
            this.textBox_deviceDate.Enabled = false;
            this.textBox_deviceDate.Location = new System.Drawing.Point(328, 34);
            this.textBox_deviceDate.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_deviceDate.Name = "textBox_deviceDate";
            this.textBox_deviceDate.Size = new System.Drawing.Size(132, 25);
            this.textBox_deviceDate.TabIndex = 79;
            // 
            // label_deviceDate
            // 
            this.label_deviceDate.AutoSize = true;
            this.label_deviceDate.Location = new System.Drawing.Point(328, 14);
            this.label_deviceDate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_deviceDate.Name = "label_deviceDate";
            this.label_deviceDate.Size = new System.Drawing.Size(82, 15);
            this.label_deviceDate.TabIndex = 80;
            this.label_deviceDate.Text = "出厂日期：";
            // 
            // textBox_deviceVer
            // 
            this.textBox_deviceVer.Enabled = false;
            this.textBox_deviceVer.Location = new System.Drawing.Point(171, 34);
            this.textBox_deviceVer.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_deviceVer.Name = "textBox_deviceVer";
            this.textBox_deviceVer.Size = new System.Drawing.Size(132, 25);
            this.textBox_deviceVer.TabIndex = 77;
            // 
            // label_deviceVer
            // 
            this.label_deviceVer.AutoSize = true;
            this.label_deviceVer.Location = new System.Drawing.Point(171, 14);
            this.label_deviceVer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_deviceVer.Name = "label_deviceVer";
            this.label_deviceVer.Size = new System.Drawing.Size(82, 15);
            this.label_deviceVer.TabIndex = 78;
            this.label_deviceVer.Text = "固件版本：";
            // 
            // textBox_deviceName
            // 
            this.textBox_deviceName.Enabled = false;
            this.textBox_deviceName.Location = new System.Drawing.Point(16, 34);
            this.textBox_deviceName.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_deviceName.Name = "textBox_deviceName";
            this.textBox_deviceName.Size = new System.Drawing.Size(132, 25);
            this.textBox_deviceName.TabIndex = 76;
            // 
            // label_DeviceName
            // 
            this.label_DeviceName.AutoSize = true;
            this.label_DeviceName.Location = new System.Drawing.Point(16, 12);
            this.label_DeviceName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DeviceName.Name = "label_DeviceName";
            this.label_DeviceName.Size = new System.Drawing.Size(82, 15);
            this.label_DeviceName.TabIndex = 76;
            this.label_DeviceName.Text = "设备序号：";
            // 
            // panel_paraETH
            // 
            this.panel_paraETH.Controls.Add(this.textBox_MAC);
            this.panel_paraETH.Controls.Add(this.textBox_MyIP);
            this.panel_paraETH.Controls.Add(this.label_MAC);
            this.panel_paraETH.Controls.Add(this.textBox_MySubnet);
            this.panel_paraETH.Controls.Add(this.textBox_MyGate);
            this.panel_paraETH.Controls.Add(this.label_MyIP);
            this.panel_paraETH.Controls.Add(this.label_MyGate);
            this.panel_paraETH.Controls.Add(this.label_MySubnet);
            this.panel_paraETH.Location = new System.Drawing.Point(495, 11);
            this.panel_paraETH.Margin = new System.Windows.Forms.Padding(4);
            this.panel_paraETH.Name = "panel_paraETH";
            this.panel_paraETH.Size = new System.Drawing.Size(683, 52);
            this.panel_paraETH.TabIndex = 49;
            // 
            // textBox_MAC
            // 
            this.textBox_MAC.Enabled = false;
            this.textBox_MAC.Location = new System.Drawing.Point(512, 22);
            this.textBox_MAC.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_MAC.Name = "textBox_MAC";
            this.textBox_MAC.Size = new System.Drawing.Size(148, 25);
            this.textBox_MAC.TabIndex = 48;
            // 
            // textBox_MyIP
            // 
            this.textBox_MyIP.Enabled = false;
            this.textBox_MyIP.Location = new System.Drawing.Point(28, 22);
            this.textBox_MyIP.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_MyIP.Name = "textBox_MyIP";
            this.textBox_MyIP.Size = new System.Drawing.Size(132, 25);
            this.textBox_MyIP.TabIndex = 42;
            // 
            // label_MAC
            // 
            this.label_MAC.AutoSize = true;
            this.label_MAC.Location = new System.Drawing.Point(517, 4);
            this.label_MAC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MAC.Name = "label_MAC";
            this.label_MAC.Size = new System.Drawing.Size(46, 15);
            this.label_MAC.TabIndex = 47;
            this.label_MAC.Text = "MAC：";
            // 
            // textBox_MySubnet
            // 
            this.textBox_MySubnet.Enabled = false;
            this.textBox_MySubnet.Location = new System.Drawing.Point(188, 22);
            this.textBox_MySubnet.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_MySubnet.Name = "textBox_MySubnet";
            this.textBox_MySubnet.Size = new System.Drawing.Size(132, 25);
            this.textBox_MySubnet.TabIndex = 46;
            // 
            // textBox_MyGate
            // 
            this.textBox_MyGate.Enabled = false;
            this.textBox_MyGate.Location = new System.Drawing.Point(349, 22);
            this.textBox_MyGate.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_MyGate.Name = "textBox_MyGate";
            this.textBox_MyGate.Size = new System.Drawing.Size(132, 25);
            this.textBox_MyGate.TabIndex = 44;
            // 
            // label_MyIP
            // 
            this.label_MyIP.AutoSize = true;
            this.label_MyIP.Location = new System.Drawing.Point(25, 4);
            this.label_MyIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MyIP.Name = "label_MyIP";
            this.label_MyIP.Size = new System.Drawing.Size(38, 15);
            this.label_MyIP.TabIndex = 41;
            this.label_MyIP.Text = "IP：";
            // 
            // label_MyGate
            // 
            this.label_MyGate.AutoSize = true;
            this.label_MyGate.Location = new System.Drawing.Point(347, 4);
            this.label_MyGate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MyGate.Name = "label_MyGate";
            this.label_MyGate.Size = new System.Drawing.Size(52, 15);
            this.label_MyGate.TabIndex = 43;
            this.label_MyGate.Text = "网关：";
            // 
            // label_MySubnet
            // 
            this.label_MySubnet.AutoSize = true;
            this.label_MySubnet.Location = new System.Drawing.Point(185, 4);
            this.label_MySubnet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_MySubnet.Name = "label_MySubnet";
            this.label_MySubnet.Size = new System.Drawing.Size(82, 15);
            this.label_MySubnet.TabIndex = 45;
            this.label_MySubnet.Text = "子网掩码：";
            // 
            // panel_ModbusTest
            // 
            this.panel_ModbusTest.Controls.Add(this.gpBox_EthSet);
            this.panel_ModbusTest.Controls.Add(this.MODBUS_link_button);
            this.panel_ModbusTest.Controls.Add(this.button4);
            this.panel_ModbusTest.Controls.Add(this.groupBox2);
            this.panel_ModbusTest.Controls.Add(this.button2);
            this.panel_ModbusTest.Controls.Add(this.button1);
            this.panel_ModbusTest.Location = new System.Drawing.Point(11, 18);
            this.panel_ModbusTest.Margin = new System.Windows.Forms.Padding(0);
            this.panel_ModbusTest.Name = "panel_ModbusTest";
            this.panel_ModbusTest.Size = new System.Drawing.Size(1219, 602);
            this.panel_ModbusTest.TabIndex = 54;
            // 
            // gpBox_EthSet
            // 
            this.gpBox_EthSet.Controls.Add(this.tb_Addr1);
            this.gpBox_EthSet.Controls.Add(this.label64);
            this.gpBox_EthSet.Controls.Add(this.tp_port1);
            this.gpBox_EthSet.Controls.Add(this.label49);
            this.gpBox_EthSet.Controls.Add(this.tp_IP1);
            this.gpBox_EthSet.Controls.Add(this.label50);
            this.gpBox_EthSet.Location = new System.Drawing.Point(8, 9);
            this.gpBox_EthSet.Margin = new System.Windows.Forms.Padding(4);
            this.gpBox_EthSet.Name = "gpBox_EthSet";
            this.gpBox_EthSet.Padding = new System.Windows.Forms.Padding(4);
            this.gpBox_EthSet.Size = new System.Drawing.Size(191, 235);
            this.gpBox_EthSet.TabIndex = 101;
            this.gpBox_EthSet.TabStop = false;
            this.gpBox_EthSet.Text = "TCP连接配置";
            // 
            // tb_Addr1
            // 
            this.tb_Addr1.Location = new System.Drawing.Point(15, 182);
            this.tb_Addr1.Margin = new System.Windows.Forms.Padding(4);
            this.tb_Addr1.Name = "tb_Addr1";
            this.tb_Addr1.Size = new System.Drawing.Size(120, 25);
            this.tb_Addr1.TabIndex = 89;
            this.tb_Addr1.Text = "1";
            this.tb_Addr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(11, 164);
            this.label64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(82, 15);
            this.label64.TabIndex = 88;
            this.label64.Text = "模块地址：";
            // 
            // tp_port1
            // 
            this.tp_port1.Location = new System.Drawing.Point(15, 112);
            this.tp_port1.Margin = new System.Windows.Forms.Padding(4);
            this.tp_port1.Name = "tp_port1";
            this.tp_port1.Size = new System.Drawing.Size(120, 25);
            this.tp_port1.TabIndex = 6;
            this.tp_port1.Text = "502";
            this.tp_port1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 94);
            this.label49.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(97, 15);
            this.label49.TabIndex = 5;
            this.label49.Text = "模块端口号：";
            // 
            // tp_IP1
            // 
            this.tp_IP1.Location = new System.Drawing.Point(15, 44);
            this.tp_IP1.Margin = new System.Windows.Forms.Padding(4);
            this.tp_IP1.Name = "tp_IP1";
            this.tp_IP1.Size = new System.Drawing.Size(120, 25);
            this.tp_IP1.TabIndex = 4;
            this.tp_IP1.Text = "192.168.1.12";
            this.tp_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(11, 25);
            this.label50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(98, 15);
            this.label50.TabIndex = 3;
            this.label50.Text = "模块IP地址：";
            // 
            // MODBUS_link_button
            // 
            this.MODBUS_link_button.BackColor = System.Drawing.Color.DodgerBlue;
            this.MODBUS_link_button.Location = new System.Drawing.Point(21, 251);
            this.MODBUS_link_button.Margin = new System.Windows.Forms.Padding(4);
            this.MODBUS_link_button.Name = "MODBUS_link_button";
            this.MODBUS_link_button.Size = new System.Drawing.Size(125, 35);
            this.MODBUS_link_button.TabIndex = 100;
            this.MODBUS_link_button.Text = "MODBUS连接";
            this.MODBUS_link_button.UseVisualStyleBackColor = false;
            this.MODBUS_link_button.Click += new System.EventHandler(this.MODBUS_link_button_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(19, 136);
            this.button4.Margin = new System.Windows.Forms.Padding(4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 29);
            this.button4.TabIndex = 76;
            this.button4.Text = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel_IO04);
            this.groupBox2.Controls.Add(this.panel_IO03);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Location = new System.Drawing.Point(216, 4);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox2.Size = new System.Drawing.Size(996, 594);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IO测试";
            // 
            // panel_IO04
            // 
            this.panel_IO04.Controls.Add(this.groupBox_IO04);
            this.panel_IO04.Location = new System.Drawing.Point(8, 452);
            this.panel_IO04.Margin = new System.Windows.Forms.Padding(4);
            this.panel_IO04.Name = "panel_IO04";
            this.panel_IO04.Size = new System.Drawing.Size(980, 138);
            this.panel_IO04.TabIndex = 3;
            // 
            // groupBox_IO04
            // 
            this.groupBox_IO04.Location = new System.Drawing.Point(4, 1);
            this.groupBox_IO04.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_IO04.Name = "groupBox_IO04";
            this.groupBox_IO04.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_IO04.Size = new System.Drawing.Size(972, 132);
            this.groupBox_IO04.TabIndex = 3;
            this.groupBox_IO04.TabStop = false;
            // 
            // panel_IO03
            // 
            this.panel_IO03.Controls.Add(this.groupBox_IO03);
            this.panel_IO03.Location = new System.Drawing.Point(8, 310);
            this.panel_IO03.Margin = new System.Windows.Forms.Padding(4);
            this.panel_IO03.Name = "panel_IO03";
            this.panel_IO03.Size = new System.Drawing.Size(980, 138);
            this.panel_IO03.TabIndex = 2;
            // 
            // groupBox_IO03
            // 
            this.groupBox_IO03.Location = new System.Drawing.Point(4, 1);
            this.groupBox_IO03.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_IO03.Name = "groupBox_IO03";
            this.groupBox_IO03.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_IO03.Size = new System.Drawing.Size(972, 132);
            this.groupBox_IO03.TabIndex = 3;
            this.groupBox_IO03.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox_MDinput);
            this.panel2.Location = new System.Drawing.Point(8, 168);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(980, 138);
            this.panel2.TabIndex = 1;
            // 
            // groupBox_MDinput
            // 
            this.groupBox_MDinput.Location = new System.Drawing.Point(4, 1);
            this.groupBox_MDinput.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox_MDinput.Name = "groupBox_MDinput";
            this.groupBox_MDinput.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox_MDinput.Size = new System.Drawing.Size(972, 132);
            this.groupBox_MDinput.TabIndex = 3;
            this.groupBox_MDinput.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox_MDoutput);
            this.panel1.Location = new System.Drawing.Point(8, 22);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(980, 138);
            this.panel1.TabIndex = 0;
            // 
            // groupBox_MDoutput
            // 
            this.groupBox_MDoutput.Location = new System.Drawing.Point(4, 2);
            this.groupBox_MDoutput.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox_MDoutput.Name = "groupBox_MDoutput";
            this.groupBox_MDoutput.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox_MDoutput.Size = new System.Drawing.Size(973, 132);
            this.groupBox_MDoutput.TabIndex = 2;
            this.groupBox_MDoutput.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(19, 29);
            this.button2.Margin = new System.Windows.Forms.Padding(4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 29);
            this.button2.TabIndex = 1;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(19, 82);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 29);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox02
            // 
            this.groupBox02.Controls.Add(this.panel_ScanDevice);
            this.groupBox02.Controls.Add(this.panel_ModbusTest);
            this.groupBox02.Location = new System.Drawing.Point(9, 84);
            this.groupBox02.Margin = new System.Windows.Forms.Padding(0);
            this.groupBox02.Name = "groupBox02";
            this.groupBox02.Padding = new System.Windows.Forms.Padding(0);
            this.groupBox02.Size = new System.Drawing.Size(1231, 638);
            this.groupBox02.TabIndex = 55;
            this.groupBox02.TabStop = false;
            // 
            // panel_ScanDevice
            // 
            this.panel_ScanDevice.Controls.Add(this.dataGridView_modbusParm);
            this.panel_ScanDevice.Controls.Add(this.groupBox1);
            this.panel_ScanDevice.Location = new System.Drawing.Point(12, 21);
            this.panel_ScanDevice.Margin = new System.Windows.Forms.Padding(4);
            this.panel_ScanDevice.Name = "panel_ScanDevice";
            this.panel_ScanDevice.Size = new System.Drawing.Size(1211, 561);
            this.panel_ScanDevice.TabIndex = 55;
            // 
            // dataGridView_modbusParm
            // 
            this.dataGridView_modbusParm.AllowUserToAddRows = false;
            this.dataGridView_modbusParm.AllowUserToResizeColumns = false;
            this.dataGridView_modbusParm.AllowUserToResizeRows = false;
            this.dataGridView_modbusParm.ColumnHeadersHeight = 29;
            this.dataGridView_modbusParm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column_num,
            this.Column_devName,
            this.Column_devID,
            this.Column_version,
            this.Column_facDate,
            this.Column_ioAddr});
            this.dataGridView_modbusParm.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView_modbusParm.Location = new System.Drawing.Point(255, 5);
            this.dataGridView_modbusParm.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView_modbusParm.Name = "dataGridView_modbusParm";
            this.dataGridView_modbusParm.RowHeadersVisible = false;
            this.dataGridView_modbusParm.RowHeadersWidth = 51;
            this.dataGridView_modbusParm.RowTemplate.Height = 23;
            this.dataGridView_modbusParm.Size = new System.Drawing.Size(956, 550);
            this.dataGridView_modbusParm.TabIndex = 55;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column6.Width = 20;
            // 
            // Column_num
            // 
            this.Column_num.HeaderText = "组态类型";
            this.Column_num.MinimumWidth = 6;
            this.Column_num.Name = "Column_num";
            this.Column_num.Width = 80;
            // 
            // Column_devName
            // 
            this.Column_devName.HeaderText = "设备型号";
            this.Column_devName.MinimumWidth = 6;
            this.Column_devName.Name = "Column_devName";
            this.Column_devName.Width = 125;
            // 
            // Column_devID
            // 
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Column_devID.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_devID.HeaderText = "产品序号";
            this.Column_devID.MinimumWidth = 6;
            this.Column_devID.Name = "Column_devID";
            this.Column_devID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_devID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_devID.Width = 110;
            // 
            // Column_version
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_version.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column_version.HeaderText = "固件版本";
            this.Column_version.MinimumWidth = 6;
            this.Column_version.Name = "Column_version";
            this.Column_version.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_version.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_version.Width = 115;
            // 
            // Column_facDate
            // 
            this.Column_facDate.HeaderText = "出厂日期";
            this.Column_facDate.MinimumWidth = 6;
            this.Column_facDate.Name = "Column_facDate";
            this.Column_facDate.Width = 145;
            // 
            // Column_ioAddr
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column_ioAddr.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column_ioAddr.HeaderText = "寄存器地址";
            this.Column_ioAddr.MinimumWidth = 6;
            this.Column_ioAddr.Name = "Column_ioAddr";
            this.Column_ioAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_ioAddr.Width = 115;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Location = new System.Drawing.Point(5, 5);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(245, 550);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(31, 21);
            this.button3.Margin = new System.Windows.Forms.Padding(4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 29);
            this.button3.TabIndex = 0;
            this.button3.Text = "测试001";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // panel_paraAll
            // 
            this.panel_paraAll.Controls.Add(this.groupBox01);
            this.panel_paraAll.Location = new System.Drawing.Point(4, 8);
            this.panel_paraAll.Margin = new System.Windows.Forms.Padding(0);
            this.panel_paraAll.Name = "panel_paraAll";
            this.panel_paraAll.Size = new System.Drawing.Size(1237, 80);
            this.panel_paraAll.TabIndex = 56;
            // 
            // Form_ModbusTCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1245, 746);
            this.Controls.Add(this.panel_paraAll);
            this.Controls.Add(this.groupBox02);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form_ModbusTCP";
            this.Text = "Form_ModbusTCP";
            this.Load += new System.EventHandler(this.Form_ModbusTCP_Load);
            this.groupBox01.ResumeLayout(false);
            this.groupBox01.PerformLayout();
            this.panel_paraETH.ResumeLayout(false);
            this.panel_paraETH.PerformLayout();
            this.panel_ModbusTest.ResumeLayout(false);
            this.gpBox_EthSet.ResumeLayout(false);
            this.gpBox_EthSet.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel_IO04.ResumeLayout(false);
            this.panel_IO03.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox02.ResumeLayout(false);
            this.panel_ScanDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_modbusParm)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel_paraAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        private Button MODBUS_link_button;
        private GroupBox gpBox_EthSet;
        private TextBox tb_Addr1;
        private Label label64;
        private TextBox tp_port1;
        private Label label49;
        private TextBox tp_IP1;
        private Label label50;
    }
}
