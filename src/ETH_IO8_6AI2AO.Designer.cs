namespace MODBUS_Tool
{
    partial class ETH_IO8_6AI2AO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Closed while connected: the poll stops and the connection ends, flag first so
                // the receive loop stops.
                if (vTimerOne != null) vTimerOne.Stop();
                SocketOneState = false;
                if (ModbusSocketOne != null) ModbusSocketOne.Close();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox_cfgETH = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_Version = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_setADDR = new System.Windows.Forms.Button();
            this.textBox_Addr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_setBUADP = new System.Windows.Forms.Button();
            this.setUartStopNumCb = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.setUartCheckNumCb = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.ComoBox_setUartBaud = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.gpBox_EthSet = new System.Windows.Forms.GroupBox();
            this.button_SetDeviceId = new System.Windows.Forms.Button();
            this.bt_startTCP1 = new System.Windows.Forms.Button();
            this.tb_ScanTimer1 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.tb_Addr1 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tb_hold1 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tb_input1 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tb_Dsic1 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tb_Coil1 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tp_port1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tp_IP1 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.gpBox_ADC = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.GroupAz = new System.Windows.Forms.GroupBox();
            this.cbBOX_CH6 = new System.Windows.Forms.ComboBox();
            this.bt_Ch5_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH5 = new System.Windows.Forms.ComboBox();
            this.bt_Ch4_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH4 = new System.Windows.Forms.ComboBox();
            this.bt_Ch3_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH3 = new System.Windows.Forms.ComboBox();
            this.bt_Ch2_Mode = new System.Windows.Forms.Button();
            this.cbBOX_CH2 = new System.Windows.Forms.ComboBox();
            this.bt_Ch1_Mode = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.cbBOX_CH1 = new System.Windows.Forms.ComboBox();
            this.bt_Ch0_Mode = new System.Windows.Forms.Button();
            this.groupBox_AI_N = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_AI05A = new System.Windows.Forms.TextBox();
            this.textBox_AIW0 = new System.Windows.Forms.TextBox();
            this.textBox_AI04A = new System.Windows.Forms.TextBox();
            this.textBox_AIW1 = new System.Windows.Forms.TextBox();
            this.label_CH1 = new System.Windows.Forms.Label();
            this.textBox_AI03A = new System.Windows.Forms.TextBox();
            this.label_CH0 = new System.Windows.Forms.Label();
            this.textBox_AI02A = new System.Windows.Forms.TextBox();
            this.textBox_AIW2 = new System.Windows.Forms.TextBox();
            this.textBox_AI01A = new System.Windows.Forms.TextBox();
            this.label_CH2 = new System.Windows.Forms.Label();
            this.textBox_AI00A = new System.Windows.Forms.TextBox();
            this.textBox_AIW3 = new System.Windows.Forms.TextBox();
            this.label_CH5 = new System.Windows.Forms.Label();
            this.label_CH3 = new System.Windows.Forms.Label();
            this.textBox_AIW5 = new System.Windows.Forms.TextBox();
            this.textBox_AIW4 = new System.Windows.Forms.TextBox();
            this.label_CH4 = new System.Windows.Forms.Label();
            this.groupBox_AI8_C = new System.Windows.Forms.GroupBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.buttonAIW5_Full = new System.Windows.Forms.Button();
            this.buttonAIW5_Zero = new System.Windows.Forms.Button();
            this.buttonAIW4_Full = new System.Windows.Forms.Button();
            this.buttonAIW4_Zero = new System.Windows.Forms.Button();
            this.buttonAIW3_Full = new System.Windows.Forms.Button();
            this.buttonAIW3_Zero = new System.Windows.Forms.Button();
            this.buttonAIW2_Full = new System.Windows.Forms.Button();
            this.buttonAIW2_Zero = new System.Windows.Forms.Button();
            this.button_5_JZ20ma = new System.Windows.Forms.Button();
            this.button_4_JZ20ma = new System.Windows.Forms.Button();
            this.button_3_JZ20ma = new System.Windows.Forms.Button();
            this.button_2_JZ20ma = new System.Windows.Forms.Button();
            this.button_1_JZ20ma = new System.Windows.Forms.Button();
            this.button_0_JZ20ma = new System.Windows.Forms.Button();
            this.buttonAIW0_Full = new System.Windows.Forms.Button();
            this.buttonAIW1_Full = new System.Windows.Forms.Button();
            this.buttonAIW0_Zero = new System.Windows.Forms.Button();
            this.buttonAIW1_Zero = new System.Windows.Forms.Button();
            this.groupBox_2AO = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_zAQWaddr = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.button_zAQWall = new System.Windows.Forms.Button();
            this.textBox_zAQWlen = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_zAQWR01 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWR00 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_zAQWW01 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWW00 = new System.Windows.Forms.TextBox();
            this.checkBox_SetJZ = new System.Windows.Forms.CheckBox();
            this.button_zAQW01 = new System.Windows.Forms.Button();
            this.button_zAQW00 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button_AM08_JZ2 = new System.Windows.Forms.Button();
            this.textBox_AM08_JZ = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.Q1 = new System.Windows.Forms.Button();
            this.Q2 = new System.Windows.Forms.Button();
            this.Q3 = new System.Windows.Forms.Button();
            this.Q4 = new System.Windows.Forms.Button();
            this.Q5 = new System.Windows.Forms.Button();
            this.Q6 = new System.Windows.Forms.Button();
            this.Q7 = new System.Windows.Forms.Button();
            this.I7 = new System.Windows.Forms.Button();
            this.I6 = new System.Windows.Forms.Button();
            this.I5 = new System.Windows.Forms.Button();
            this.I4 = new System.Windows.Forms.Button();
            this.I3 = new System.Windows.Forms.Button();
            this.I2 = new System.Windows.Forms.Button();
            this.I1 = new System.Windows.Forms.Button();
            this.I0 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Q0 = new System.Windows.Forms.Button();
            this.All_OutPut = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.All_close = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_setIPP = new System.Windows.Forms.Button();
            this.textBox_SUBIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_GATEIP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button_setBUSERR = new System.Windows.Forms.Button();
            this.textBox_BusErrTime = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBox_BusErrHold = new System.Windows.Forms.CheckBox();
            this.checkBox_BusErrRst = new System.Windows.Forms.CheckBox();
            this.button5 = new System.Windows.Forms.Button();
            this.groupBox_cfgETH.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpBox_EthSet.SuspendLayout();
            this.gpBox_ADC.SuspendLayout();
            this.GroupAz.SuspendLayout();
            this.groupBox_AI_N.SuspendLayout();
            this.groupBox_AI8_C.SuspendLayout();
            this.groupBox_2AO.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_cfgETH
            // 
            this.groupBox_cfgETH.Controls.Add(this.groupBox6);
            this.groupBox_cfgETH.Controls.Add(this.groupBox1);
            this.groupBox_cfgETH.Controls.Add(this.gpBox_EthSet);
            this.groupBox_cfgETH.Location = new System.Drawing.Point(1, 2);
            this.groupBox_cfgETH.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox_cfgETH.Name = "groupBox_cfgETH";
            this.groupBox_cfgETH.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox_cfgETH.Size = new System.Drawing.Size(218, 573);
            this.groupBox_cfgETH.TabIndex = 38;
            this.groupBox_cfgETH.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.textBox_Version);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.button_setADDR);
            this.groupBox6.Controls.Add(this.textBox_Addr);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Location = new System.Drawing.Point(7, 443);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(204, 97);
            this.groupBox6.TabIndex = 105;
            this.groupBox6.TabStop = false;
            // 
            // textBox_Version
            // 
            this.textBox_Version.Enabled = false;
            this.textBox_Version.Location = new System.Drawing.Point(75, 15);
            this.textBox_Version.Name = "textBox_Version";
            this.textBox_Version.Size = new System.Drawing.Size(78, 21);
            this.textBox_Version.TabIndex = 92;
            this.textBox_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(10, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 12);
            this.label6.TabIndex = 91;
            this.label6.Text = "固件版本：";
            // 
            // button_setADDR
            // 
            this.button_setADDR.BackColor = System.Drawing.Color.Blue;
            this.button_setADDR.ForeColor = System.Drawing.Color.White;
            this.button_setADDR.Location = new System.Drawing.Point(104, 69);
            this.button_setADDR.Name = "button_setADDR";
            this.button_setADDR.Size = new System.Drawing.Size(90, 23);
            this.button_setADDR.TabIndex = 90;
            this.button_setADDR.Text = "设置设备地址";
            this.button_setADDR.UseVisualStyleBackColor = false;
            this.button_setADDR.Visible = false;
            this.button_setADDR.Click += new System.EventHandler(this.button_setADDR_Click);
            // 
            // textBox_Addr
            // 
            this.textBox_Addr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_Addr.Location = new System.Drawing.Point(75, 42);
            this.textBox_Addr.Name = "textBox_Addr";
            this.textBox_Addr.Size = new System.Drawing.Size(76, 23);
            this.textBox_Addr.TabIndex = 73;
            this.textBox_Addr.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(10, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 12);
            this.label8.TabIndex = 72;
            this.label8.Text = "设备地址：";
            this.label8.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_setBUADP);
            this.groupBox1.Controls.Add(this.setUartStopNumCb);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.setUartCheckNumCb);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.ComoBox_setUartBaud);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Location = new System.Drawing.Point(7, 316);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(204, 124);
            this.groupBox1.TabIndex = 105;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // button_setBUADP
            // 
            this.button_setBUADP.BackColor = System.Drawing.Color.Blue;
            this.button_setBUADP.ForeColor = System.Drawing.Color.White;
            this.button_setBUADP.Location = new System.Drawing.Point(104, 94);
            this.button_setBUADP.Name = "button_setBUADP";
            this.button_setBUADP.Size = new System.Drawing.Size(90, 23);
            this.button_setBUADP.TabIndex = 83;
            this.button_setBUADP.Text = "设置波特率系数";
            this.button_setBUADP.UseVisualStyleBackColor = false;
            this.button_setBUADP.Click += new System.EventHandler(this.button_setBUADP_Click);
            // 
            // setUartStopNumCb
            // 
            this.setUartStopNumCb.FormattingEnabled = true;
            this.setUartStopNumCb.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.setUartStopNumCb.Location = new System.Drawing.Point(62, 67);
            this.setUartStopNumCb.Name = "setUartStopNumCb";
            this.setUartStopNumCb.Size = new System.Drawing.Size(77, 20);
            this.setUartStopNumCb.TabIndex = 8;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(8, 71);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(57, 12);
            this.label57.TabIndex = 9;
            this.label57.Text = "停止位：";
            // 
            // setUartCheckNumCb
            // 
            this.setUartCheckNumCb.FormattingEnabled = true;
            this.setUartCheckNumCb.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.setUartCheckNumCb.Location = new System.Drawing.Point(62, 41);
            this.setUartCheckNumCb.Name = "setUartCheckNumCb";
            this.setUartCheckNumCb.Size = new System.Drawing.Size(77, 20);
            this.setUartCheckNumCb.TabIndex = 6;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(8, 45);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(57, 12);
            this.label58.TabIndex = 7;
            this.label58.Text = "校验位：";
            // 
            // ComoBox_setUartBaud
            // 
            this.ComoBox_setUartBaud.FormattingEnabled = true;
            this.ComoBox_setUartBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.ComoBox_setUartBaud.Location = new System.Drawing.Point(62, 15);
            this.ComoBox_setUartBaud.Name = "ComoBox_setUartBaud";
            this.ComoBox_setUartBaud.Size = new System.Drawing.Size(91, 20);
            this.ComoBox_setUartBaud.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.Location = new System.Drawing.Point(10, 19);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(57, 12);
            this.label59.TabIndex = 4;
            this.label59.Text = "波特率：";
            // 
            // gpBox_EthSet
            // 
            this.gpBox_EthSet.Controls.Add(this.button_SetDeviceId);
            this.gpBox_EthSet.Controls.Add(this.bt_startTCP1);
            this.gpBox_EthSet.Controls.Add(this.tb_ScanTimer1);
            this.gpBox_EthSet.Controls.Add(this.label71);
            this.gpBox_EthSet.Controls.Add(this.tb_Addr1);
            this.gpBox_EthSet.Controls.Add(this.label64);
            this.gpBox_EthSet.Controls.Add(this.tb_hold1);
            this.gpBox_EthSet.Controls.Add(this.label63);
            this.gpBox_EthSet.Controls.Add(this.tb_input1);
            this.gpBox_EthSet.Controls.Add(this.label62);
            this.gpBox_EthSet.Controls.Add(this.tb_Dsic1);
            this.gpBox_EthSet.Controls.Add(this.label61);
            this.gpBox_EthSet.Controls.Add(this.tb_Coil1);
            this.gpBox_EthSet.Controls.Add(this.label68);
            this.gpBox_EthSet.Controls.Add(this.tp_port1);
            this.gpBox_EthSet.Controls.Add(this.label49);
            this.gpBox_EthSet.Controls.Add(this.tp_IP1);
            this.gpBox_EthSet.Controls.Add(this.label50);
            this.gpBox_EthSet.Location = new System.Drawing.Point(7, 12);
            this.gpBox_EthSet.Name = "gpBox_EthSet";
            this.gpBox_EthSet.Size = new System.Drawing.Size(204, 299);
            this.gpBox_EthSet.TabIndex = 35;
            this.gpBox_EthSet.TabStop = false;
            this.gpBox_EthSet.Text = "TCP连接配置";
            // 
            // button_SetDeviceId
            // 
            this.button_SetDeviceId.BackColor = System.Drawing.Color.Blue;
            this.button_SetDeviceId.ForeColor = System.Drawing.Color.White;
            this.button_SetDeviceId.Location = new System.Drawing.Point(10, 230);
            this.button_SetDeviceId.Name = "button_SetDeviceId";
            this.button_SetDeviceId.Size = new System.Drawing.Size(173, 28);
            this.button_SetDeviceId.TabIndex = 96;
            this.button_SetDeviceId.Text = "断开连接";
            this.button_SetDeviceId.UseVisualStyleBackColor = false;
            this.button_SetDeviceId.Click += new System.EventHandler(this.button_SetDeviceId_Click);
            // 
            // bt_startTCP1
            // 
            this.bt_startTCP1.BackColor = System.Drawing.Color.Blue;
            this.bt_startTCP1.ForeColor = System.Drawing.Color.White;
            this.bt_startTCP1.Location = new System.Drawing.Point(10, 263);
            this.bt_startTCP1.Name = "bt_startTCP1";
            this.bt_startTCP1.Size = new System.Drawing.Size(173, 28);
            this.bt_startTCP1.TabIndex = 95;
            this.bt_startTCP1.Text = "启动MODBUS TCP";
            this.bt_startTCP1.UseVisualStyleBackColor = false;
            this.bt_startTCP1.Click += new System.EventHandler(this.bt_startTCP1_Click);
            // 
            // tb_ScanTimer1
            // 
            this.tb_ScanTimer1.Location = new System.Drawing.Point(103, 203);
            this.tb_ScanTimer1.Name = "tb_ScanTimer1";
            this.tb_ScanTimer1.Size = new System.Drawing.Size(91, 21);
            this.tb_ScanTimer1.TabIndex = 94;
            this.tb_ScanTimer1.Text = "100";
            this.tb_ScanTimer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 206);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 12);
            this.label71.TabIndex = 93;
            this.label71.Text = "扫描时间：";
            // 
            // tb_Addr1
            // 
            this.tb_Addr1.Location = new System.Drawing.Point(103, 176);
            this.tb_Addr1.Name = "tb_Addr1";
            this.tb_Addr1.Size = new System.Drawing.Size(91, 21);
            this.tb_Addr1.TabIndex = 89;
            this.tb_Addr1.Text = "1";
            this.tb_Addr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 179);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 88;
            this.label64.Text = "模块地址：";
            // 
            // tb_hold1
            // 
            this.tb_hold1.Enabled = false;
            this.tb_hold1.Location = new System.Drawing.Point(103, 149);
            this.tb_hold1.Name = "tb_hold1";
            this.tb_hold1.Size = new System.Drawing.Size(91, 21);
            this.tb_hold1.TabIndex = 87;
            this.tb_hold1.Text = "0";
            this.tb_hold1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 154);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(101, 12);
            this.label63.TabIndex = 86;
            this.label63.Text = "保持寄存器个数：";
            // 
            // tb_input1
            // 
            this.tb_input1.Enabled = false;
            this.tb_input1.Location = new System.Drawing.Point(103, 122);
            this.tb_input1.Name = "tb_input1";
            this.tb_input1.Size = new System.Drawing.Size(91, 21);
            this.tb_input1.TabIndex = 85;
            this.tb_input1.Text = "8";
            this.tb_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(8, 127);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(101, 12);
            this.label62.TabIndex = 84;
            this.label62.Text = "只读寄存器个数：";
            // 
            // tb_Dsic1
            // 
            this.tb_Dsic1.Enabled = false;
            this.tb_Dsic1.Location = new System.Drawing.Point(103, 95);
            this.tb_Dsic1.Name = "tb_Dsic1";
            this.tb_Dsic1.Size = new System.Drawing.Size(91, 21);
            this.tb_Dsic1.TabIndex = 83;
            this.tb_Dsic1.Text = "0";
            this.tb_Dsic1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 100);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(89, 12);
            this.label61.TabIndex = 82;
            this.label61.Text = "数字输入个数：";
            // 
            // tb_Coil1
            // 
            this.tb_Coil1.Enabled = false;
            this.tb_Coil1.Location = new System.Drawing.Point(103, 68);
            this.tb_Coil1.Name = "tb_Coil1";
            this.tb_Coil1.Size = new System.Drawing.Size(91, 21);
            this.tb_Coil1.TabIndex = 81;
            this.tb_Coil1.Text = "0";
            this.tb_Coil1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 73);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 12);
            this.label68.TabIndex = 80;
            this.label68.Text = "数字输出个数：";
            // 
            // tp_port1
            // 
            this.tp_port1.Location = new System.Drawing.Point(103, 42);
            this.tp_port1.Name = "tp_port1";
            this.tp_port1.Size = new System.Drawing.Size(91, 21);
            this.tp_port1.TabIndex = 6;
            this.tp_port1.Text = "502";
            this.tp_port1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 46);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(77, 12);
            this.label49.TabIndex = 5;
            this.label49.Text = "模块端口号：";
            // 
            // tp_IP1
            // 
            this.tp_IP1.Location = new System.Drawing.Point(103, 16);
            this.tp_IP1.Name = "tp_IP1";
            this.tp_IP1.Size = new System.Drawing.Size(91, 21);
            this.tp_IP1.TabIndex = 4;
            this.tp_IP1.Text = "192.168.1.12";
            this.tp_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 20);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 12);
            this.label50.TabIndex = 3;
            this.label50.Text = "模块IP地址：";
            // 
            // gpBox_ADC
            // 
            this.gpBox_ADC.Controls.Add(this.button5);
            this.gpBox_ADC.Controls.Add(this.button3);
            this.gpBox_ADC.Controls.Add(this.button4);
            this.gpBox_ADC.Controls.Add(this.GroupAz);
            this.gpBox_ADC.Controls.Add(this.groupBox_AI_N);
            this.gpBox_ADC.Controls.Add(this.groupBox_AI8_C);
            this.gpBox_ADC.Location = new System.Drawing.Point(228, 99);
            this.gpBox_ADC.Name = "gpBox_ADC";
            this.gpBox_ADC.Size = new System.Drawing.Size(694, 254);
            this.gpBox_ADC.TabIndex = 41;
            this.gpBox_ADC.TabStop = false;
            this.gpBox_ADC.Text = "模拟量输入";
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Blue;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(446, 220);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(122, 25);
            this.button3.TabIndex = 104;
            this.button3.Text = "设置全部电压";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Blue;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(574, 220);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(111, 25);
            this.button4.TabIndex = 105;
            this.button4.Text = "设置全电流";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // GroupAz
            // 
            this.GroupAz.Controls.Add(this.cbBOX_CH6);
            this.GroupAz.Controls.Add(this.bt_Ch5_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH5);
            this.GroupAz.Controls.Add(this.bt_Ch4_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH4);
            this.GroupAz.Controls.Add(this.bt_Ch3_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH3);
            this.GroupAz.Controls.Add(this.bt_Ch2_Mode);
            this.GroupAz.Controls.Add(this.cbBOX_CH2);
            this.GroupAz.Controls.Add(this.bt_Ch1_Mode);
            this.GroupAz.Controls.Add(this.label22);
            this.GroupAz.Controls.Add(this.cbBOX_CH1);
            this.GroupAz.Controls.Add(this.bt_Ch0_Mode);
            this.GroupAz.Location = new System.Drawing.Point(547, 12);
            this.GroupAz.Name = "GroupAz";
            this.GroupAz.Size = new System.Drawing.Size(141, 202);
            this.GroupAz.TabIndex = 102;
            this.GroupAz.TabStop = false;
            // 
            // cbBOX_CH6
            // 
            this.cbBOX_CH6.FormattingEnabled = true;
            this.cbBOX_CH6.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma"});
            this.cbBOX_CH6.Location = new System.Drawing.Point(8, 174);
            this.cbBOX_CH6.Name = "cbBOX_CH6";
            this.cbBOX_CH6.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH6.TabIndex = 115;
            // 
            // bt_Ch5_Mode
            // 
            this.bt_Ch5_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch5_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch5_Mode.Location = new System.Drawing.Point(82, 169);
            this.bt_Ch5_Mode.Name = "bt_Ch5_Mode";
            this.bt_Ch5_Mode.Size = new System.Drawing.Size(51, 25);
            this.bt_Ch5_Mode.TabIndex = 116;
            this.bt_Ch5_Mode.Text = "设置";
            this.bt_Ch5_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch5_Mode.Click += new System.EventHandler(this.bt_Ch5_Mode_Click);
            // 
            // cbBOX_CH5
            // 
            this.cbBOX_CH5.FormattingEnabled = true;
            this.cbBOX_CH5.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma"});
            this.cbBOX_CH5.Location = new System.Drawing.Point(8, 149);
            this.cbBOX_CH5.Name = "cbBOX_CH5";
            this.cbBOX_CH5.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH5.TabIndex = 113;
            // 
            // bt_Ch4_Mode
            // 
            this.bt_Ch4_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch4_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch4_Mode.Location = new System.Drawing.Point(82, 144);
            this.bt_Ch4_Mode.Name = "bt_Ch4_Mode";
            this.bt_Ch4_Mode.Size = new System.Drawing.Size(51, 25);
            this.bt_Ch4_Mode.TabIndex = 114;
            this.bt_Ch4_Mode.Text = "设置";
            this.bt_Ch4_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch4_Mode.Click += new System.EventHandler(this.bt_Ch4_Mode_Click);
            // 
            // cbBOX_CH4
            // 
            this.cbBOX_CH4.FormattingEnabled = true;
            this.cbBOX_CH4.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma"});
            this.cbBOX_CH4.Location = new System.Drawing.Point(8, 123);
            this.cbBOX_CH4.Name = "cbBOX_CH4";
            this.cbBOX_CH4.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH4.TabIndex = 111;
            // 
            // bt_Ch3_Mode
            // 
            this.bt_Ch3_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch3_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch3_Mode.Location = new System.Drawing.Point(82, 118);
            this.bt_Ch3_Mode.Name = "bt_Ch3_Mode";
            this.bt_Ch3_Mode.Size = new System.Drawing.Size(51, 25);
            this.bt_Ch3_Mode.TabIndex = 112;
            this.bt_Ch3_Mode.Text = "设置";
            this.bt_Ch3_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch3_Mode.Click += new System.EventHandler(this.bt_Ch3_Mode_Click);
            // 
            // cbBOX_CH3
            // 
            this.cbBOX_CH3.FormattingEnabled = true;
            this.cbBOX_CH3.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma"});
            this.cbBOX_CH3.Location = new System.Drawing.Point(8, 98);
            this.cbBOX_CH3.Name = "cbBOX_CH3";
            this.cbBOX_CH3.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH3.TabIndex = 109;
            // 
            // bt_Ch2_Mode
            // 
            this.bt_Ch2_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch2_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch2_Mode.Location = new System.Drawing.Point(82, 93);
            this.bt_Ch2_Mode.Name = "bt_Ch2_Mode";
            this.bt_Ch2_Mode.Size = new System.Drawing.Size(51, 25);
            this.bt_Ch2_Mode.TabIndex = 110;
            this.bt_Ch2_Mode.Text = "设置";
            this.bt_Ch2_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch2_Mode.Click += new System.EventHandler(this.bt_Ch2_Mode_Click);
            // 
            // cbBOX_CH2
            // 
            this.cbBOX_CH2.FormattingEnabled = true;
            this.cbBOX_CH2.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma"});
            this.cbBOX_CH2.Location = new System.Drawing.Point(8, 69);
            this.cbBOX_CH2.Name = "cbBOX_CH2";
            this.cbBOX_CH2.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH2.TabIndex = 107;
            // 
            // bt_Ch1_Mode
            // 
            this.bt_Ch1_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch1_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch1_Mode.Location = new System.Drawing.Point(82, 64);
            this.bt_Ch1_Mode.Name = "bt_Ch1_Mode";
            this.bt_Ch1_Mode.Size = new System.Drawing.Size(51, 25);
            this.bt_Ch1_Mode.TabIndex = 108;
            this.bt_Ch1_Mode.Text = "设置";
            this.bt_Ch1_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch1_Mode.Click += new System.EventHandler(this.bt_Ch1_Mode_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(4, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(97, 14);
            this.label22.TabIndex = 106;
            this.label22.Text = "设置信号类别";
            // 
            // cbBOX_CH1
            // 
            this.cbBOX_CH1.FormattingEnabled = true;
            this.cbBOX_CH1.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma"});
            this.cbBOX_CH1.Location = new System.Drawing.Point(8, 42);
            this.cbBOX_CH1.Name = "cbBOX_CH1";
            this.cbBOX_CH1.Size = new System.Drawing.Size(70, 20);
            this.cbBOX_CH1.TabIndex = 13;
            // 
            // bt_Ch0_Mode
            // 
            this.bt_Ch0_Mode.BackColor = System.Drawing.Color.Blue;
            this.bt_Ch0_Mode.ForeColor = System.Drawing.Color.White;
            this.bt_Ch0_Mode.Location = new System.Drawing.Point(82, 37);
            this.bt_Ch0_Mode.Name = "bt_Ch0_Mode";
            this.bt_Ch0_Mode.Size = new System.Drawing.Size(51, 25);
            this.bt_Ch0_Mode.TabIndex = 88;
            this.bt_Ch0_Mode.Text = "设置";
            this.bt_Ch0_Mode.UseVisualStyleBackColor = false;
            this.bt_Ch0_Mode.Click += new System.EventHandler(this.bt_Ch0_Mode_Click);
            // 
            // groupBox_AI_N
            // 
            this.groupBox_AI_N.Controls.Add(this.label21);
            this.groupBox_AI_N.Controls.Add(this.label20);
            this.groupBox_AI_N.Controls.Add(this.label7);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI05A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW0);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI04A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW1);
            this.groupBox_AI_N.Controls.Add(this.label_CH1);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI03A);
            this.groupBox_AI_N.Controls.Add(this.label_CH0);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI02A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW2);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI01A);
            this.groupBox_AI_N.Controls.Add(this.label_CH2);
            this.groupBox_AI_N.Controls.Add(this.textBox_AI00A);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW3);
            this.groupBox_AI_N.Controls.Add(this.label_CH5);
            this.groupBox_AI_N.Controls.Add(this.label_CH3);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW5);
            this.groupBox_AI_N.Controls.Add(this.textBox_AIW4);
            this.groupBox_AI_N.Controls.Add(this.label_CH4);
            this.groupBox_AI_N.Location = new System.Drawing.Point(0, 12);
            this.groupBox_AI_N.Name = "groupBox_AI_N";
            this.groupBox_AI_N.Size = new System.Drawing.Size(217, 202);
            this.groupBox_AI_N.TabIndex = 103;
            this.groupBox_AI_N.TabStop = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(124, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(90, 14);
            this.label21.TabIndex = 105;
            this.label21.Text = "电压/电流值";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(75, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(37, 14);
            this.label20.TabIndex = 104;
            this.label20.Text = "内码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 14);
            this.label7.TabIndex = 103;
            this.label7.Text = "通道号";
            // 
            // textBox_AI05A
            // 
            this.textBox_AI05A.Enabled = false;
            this.textBox_AI05A.Location = new System.Drawing.Point(134, 171);
            this.textBox_AI05A.Name = "textBox_AI05A";
            this.textBox_AI05A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI05A.TabIndex = 111;
            this.textBox_AI05A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW0
            // 
            this.textBox_AIW0.Enabled = false;
            this.textBox_AIW0.Location = new System.Drawing.Point(63, 41);
            this.textBox_AIW0.Name = "textBox_AIW0";
            this.textBox_AIW0.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW0.TabIndex = 79;
            // 
            // textBox_AI04A
            // 
            this.textBox_AI04A.Enabled = false;
            this.textBox_AI04A.Location = new System.Drawing.Point(134, 145);
            this.textBox_AI04A.Name = "textBox_AI04A";
            this.textBox_AI04A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI04A.TabIndex = 110;
            this.textBox_AI04A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW1
            // 
            this.textBox_AIW1.Enabled = false;
            this.textBox_AIW1.Location = new System.Drawing.Point(63, 67);
            this.textBox_AIW1.Name = "textBox_AIW1";
            this.textBox_AIW1.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW1.TabIndex = 80;
            // 
            // label_CH1
            // 
            this.label_CH1.AutoSize = true;
            this.label_CH1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH1.Location = new System.Drawing.Point(10, 72);
            this.label_CH1.Name = "label_CH1";
            this.label_CH1.Size = new System.Drawing.Size(45, 14);
            this.label_CH1.TabIndex = 43;
            this.label_CH1.Text = "通道1";
            // 
            // textBox_AI03A
            // 
            this.textBox_AI03A.Enabled = false;
            this.textBox_AI03A.Location = new System.Drawing.Point(134, 119);
            this.textBox_AI03A.Name = "textBox_AI03A";
            this.textBox_AI03A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI03A.TabIndex = 109;
            this.textBox_AI03A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CH0
            // 
            this.label_CH0.AutoSize = true;
            this.label_CH0.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH0.Location = new System.Drawing.Point(10, 46);
            this.label_CH0.Name = "label_CH0";
            this.label_CH0.Size = new System.Drawing.Size(45, 14);
            this.label_CH0.TabIndex = 41;
            this.label_CH0.Text = "通道0";
            // 
            // textBox_AI02A
            // 
            this.textBox_AI02A.Enabled = false;
            this.textBox_AI02A.Location = new System.Drawing.Point(134, 93);
            this.textBox_AI02A.Name = "textBox_AI02A";
            this.textBox_AI02A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI02A.TabIndex = 108;
            this.textBox_AI02A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW2
            // 
            this.textBox_AIW2.Enabled = false;
            this.textBox_AIW2.Location = new System.Drawing.Point(63, 93);
            this.textBox_AIW2.Name = "textBox_AIW2";
            this.textBox_AIW2.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW2.TabIndex = 91;
            // 
            // textBox_AI01A
            // 
            this.textBox_AI01A.Enabled = false;
            this.textBox_AI01A.Location = new System.Drawing.Point(134, 67);
            this.textBox_AI01A.Name = "textBox_AI01A";
            this.textBox_AI01A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI01A.TabIndex = 107;
            this.textBox_AI01A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_CH2
            // 
            this.label_CH2.AutoSize = true;
            this.label_CH2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH2.Location = new System.Drawing.Point(10, 98);
            this.label_CH2.Name = "label_CH2";
            this.label_CH2.Size = new System.Drawing.Size(45, 14);
            this.label_CH2.TabIndex = 90;
            this.label_CH2.Text = "通道2";
            // 
            // textBox_AI00A
            // 
            this.textBox_AI00A.Enabled = false;
            this.textBox_AI00A.Location = new System.Drawing.Point(134, 41);
            this.textBox_AI00A.Name = "textBox_AI00A";
            this.textBox_AI00A.Size = new System.Drawing.Size(80, 21);
            this.textBox_AI00A.TabIndex = 106;
            this.textBox_AI00A.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_AIW3
            // 
            this.textBox_AIW3.Enabled = false;
            this.textBox_AIW3.Location = new System.Drawing.Point(63, 119);
            this.textBox_AIW3.Name = "textBox_AIW3";
            this.textBox_AIW3.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW3.TabIndex = 93;
            // 
            // label_CH5
            // 
            this.label_CH5.AutoSize = true;
            this.label_CH5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH5.Location = new System.Drawing.Point(10, 176);
            this.label_CH5.Name = "label_CH5";
            this.label_CH5.Size = new System.Drawing.Size(45, 14);
            this.label_CH5.TabIndex = 96;
            this.label_CH5.Text = "通道5";
            // 
            // label_CH3
            // 
            this.label_CH3.AutoSize = true;
            this.label_CH3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH3.Location = new System.Drawing.Point(10, 124);
            this.label_CH3.Name = "label_CH3";
            this.label_CH3.Size = new System.Drawing.Size(45, 14);
            this.label_CH3.TabIndex = 92;
            this.label_CH3.Text = "通道3";
            // 
            // textBox_AIW5
            // 
            this.textBox_AIW5.Enabled = false;
            this.textBox_AIW5.Location = new System.Drawing.Point(63, 171);
            this.textBox_AIW5.Name = "textBox_AIW5";
            this.textBox_AIW5.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW5.TabIndex = 97;
            // 
            // textBox_AIW4
            // 
            this.textBox_AIW4.Enabled = false;
            this.textBox_AIW4.Location = new System.Drawing.Point(63, 145);
            this.textBox_AIW4.Name = "textBox_AIW4";
            this.textBox_AIW4.Size = new System.Drawing.Size(65, 21);
            this.textBox_AIW4.TabIndex = 95;
            // 
            // label_CH4
            // 
            this.label_CH4.AutoSize = true;
            this.label_CH4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CH4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CH4.Location = new System.Drawing.Point(10, 150);
            this.label_CH4.Name = "label_CH4";
            this.label_CH4.Size = new System.Drawing.Size(45, 14);
            this.label_CH4.TabIndex = 94;
            this.label_CH4.Text = "通道4";
            // 
            // groupBox_AI8_C
            // 
            this.groupBox_AI8_C.Controls.Add(this.button11);
            this.groupBox_AI8_C.Controls.Add(this.button12);
            this.groupBox_AI8_C.Controls.Add(this.button13);
            this.groupBox_AI8_C.Controls.Add(this.button14);
            this.groupBox_AI8_C.Controls.Add(this.button15);
            this.groupBox_AI8_C.Controls.Add(this.button16);
            this.groupBox_AI8_C.Controls.Add(this.label26);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW5_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW5_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW4_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW4_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW3_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW3_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW2_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW2_Zero);
            this.groupBox_AI8_C.Controls.Add(this.button_5_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_4_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_3_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_2_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_1_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.button_0_JZ20ma);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW0_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW1_Full);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW0_Zero);
            this.groupBox_AI8_C.Controls.Add(this.buttonAIW1_Zero);
            this.groupBox_AI8_C.Location = new System.Drawing.Point(220, 12);
            this.groupBox_AI8_C.Name = "groupBox_AI8_C";
            this.groupBox_AI8_C.Size = new System.Drawing.Size(325, 202);
            this.groupBox_AI8_C.TabIndex = 101;
            this.groupBox_AI8_C.TabStop = false;
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Blue;
            this.button11.ForeColor = System.Drawing.Color.White;
            this.button11.Location = new System.Drawing.Point(164, 168);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(73, 25);
            this.button11.TabIndex = 145;
            this.button11.Text = "4ma校准";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Visible = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Blue;
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(164, 143);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(73, 25);
            this.button12.TabIndex = 144;
            this.button12.Text = "4ma校准";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Visible = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button13
            // 
            this.button13.BackColor = System.Drawing.Color.Blue;
            this.button13.ForeColor = System.Drawing.Color.White;
            this.button13.Location = new System.Drawing.Point(164, 118);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(73, 25);
            this.button13.TabIndex = 143;
            this.button13.Text = "4ma校准";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Visible = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.BackColor = System.Drawing.Color.Blue;
            this.button14.ForeColor = System.Drawing.Color.White;
            this.button14.Location = new System.Drawing.Point(164, 92);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(73, 25);
            this.button14.TabIndex = 142;
            this.button14.Text = "4ma校准";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Visible = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button15
            // 
            this.button15.BackColor = System.Drawing.Color.Blue;
            this.button15.ForeColor = System.Drawing.Color.White;
            this.button15.Location = new System.Drawing.Point(164, 66);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(73, 25);
            this.button15.TabIndex = 141;
            this.button15.Text = "4ma校准";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Visible = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.BackColor = System.Drawing.Color.Blue;
            this.button16.ForeColor = System.Drawing.Color.White;
            this.button16.Location = new System.Drawing.Point(164, 39);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(73, 25);
            this.button16.TabIndex = 140;
            this.button16.Text = "4ma校准";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Visible = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(145, 17);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(37, 14);
            this.label26.TabIndex = 133;
            this.label26.Text = "校准";
            // 
            // buttonAIW5_Full
            // 
            this.buttonAIW5_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW5_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW5_Full.Location = new System.Drawing.Point(85, 170);
            this.buttonAIW5_Full.Name = "buttonAIW5_Full";
            this.buttonAIW5_Full.Size = new System.Drawing.Size(71, 25);
            this.buttonAIW5_Full.TabIndex = 127;
            this.buttonAIW5_Full.Text = "10V校准";
            this.buttonAIW5_Full.UseVisualStyleBackColor = false;
            this.buttonAIW5_Full.Click += new System.EventHandler(this.buttonAIW5_Full_Click);
            // 
            // buttonAIW5_Zero
            // 
            this.buttonAIW5_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW5_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW5_Zero.Location = new System.Drawing.Point(10, 169);
            this.buttonAIW5_Zero.Name = "buttonAIW5_Zero";
            this.buttonAIW5_Zero.Size = new System.Drawing.Size(68, 25);
            this.buttonAIW5_Zero.TabIndex = 126;
            this.buttonAIW5_Zero.Text = "0点校准";
            this.buttonAIW5_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW5_Zero.Click += new System.EventHandler(this.buttonAIW5_Zero_Click);
            // 
            // buttonAIW4_Full
            // 
            this.buttonAIW4_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW4_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW4_Full.Location = new System.Drawing.Point(85, 143);
            this.buttonAIW4_Full.Name = "buttonAIW4_Full";
            this.buttonAIW4_Full.Size = new System.Drawing.Size(71, 25);
            this.buttonAIW4_Full.TabIndex = 125;
            this.buttonAIW4_Full.Text = "10V校准";
            this.buttonAIW4_Full.UseVisualStyleBackColor = false;
            this.buttonAIW4_Full.Click += new System.EventHandler(this.buttonAIW4_Full_Click);
            // 
            // buttonAIW4_Zero
            // 
            this.buttonAIW4_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW4_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW4_Zero.Location = new System.Drawing.Point(10, 143);
            this.buttonAIW4_Zero.Name = "buttonAIW4_Zero";
            this.buttonAIW4_Zero.Size = new System.Drawing.Size(68, 25);
            this.buttonAIW4_Zero.TabIndex = 124;
            this.buttonAIW4_Zero.Text = "0点校准";
            this.buttonAIW4_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW4_Zero.Click += new System.EventHandler(this.buttonAIW4_Zero_Click);
            // 
            // buttonAIW3_Full
            // 
            this.buttonAIW3_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW3_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW3_Full.Location = new System.Drawing.Point(85, 118);
            this.buttonAIW3_Full.Name = "buttonAIW3_Full";
            this.buttonAIW3_Full.Size = new System.Drawing.Size(71, 25);
            this.buttonAIW3_Full.TabIndex = 123;
            this.buttonAIW3_Full.Text = "10V校准";
            this.buttonAIW3_Full.UseVisualStyleBackColor = false;
            this.buttonAIW3_Full.Click += new System.EventHandler(this.buttonAIW3_Full_Click);
            // 
            // buttonAIW3_Zero
            // 
            this.buttonAIW3_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW3_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW3_Zero.Location = new System.Drawing.Point(10, 117);
            this.buttonAIW3_Zero.Name = "buttonAIW3_Zero";
            this.buttonAIW3_Zero.Size = new System.Drawing.Size(68, 25);
            this.buttonAIW3_Zero.TabIndex = 122;
            this.buttonAIW3_Zero.Text = "0点校准";
            this.buttonAIW3_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW3_Zero.Click += new System.EventHandler(this.buttonAIW3_Zero_Click);
            // 
            // buttonAIW2_Full
            // 
            this.buttonAIW2_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW2_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW2_Full.Location = new System.Drawing.Point(85, 91);
            this.buttonAIW2_Full.Name = "buttonAIW2_Full";
            this.buttonAIW2_Full.Size = new System.Drawing.Size(71, 25);
            this.buttonAIW2_Full.TabIndex = 121;
            this.buttonAIW2_Full.Text = "10V校准";
            this.buttonAIW2_Full.UseVisualStyleBackColor = false;
            this.buttonAIW2_Full.Click += new System.EventHandler(this.buttonAIW2_Full_Click);
            // 
            // buttonAIW2_Zero
            // 
            this.buttonAIW2_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW2_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW2_Zero.Location = new System.Drawing.Point(10, 91);
            this.buttonAIW2_Zero.Name = "buttonAIW2_Zero";
            this.buttonAIW2_Zero.Size = new System.Drawing.Size(68, 25);
            this.buttonAIW2_Zero.TabIndex = 120;
            this.buttonAIW2_Zero.Text = "0点校准";
            this.buttonAIW2_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW2_Zero.Click += new System.EventHandler(this.buttonAIW2_Zero_Click);
            // 
            // button_5_JZ20ma
            // 
            this.button_5_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_5_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_5_JZ20ma.Location = new System.Drawing.Point(244, 168);
            this.button_5_JZ20ma.Name = "button_5_JZ20ma";
            this.button_5_JZ20ma.Size = new System.Drawing.Size(73, 25);
            this.button_5_JZ20ma.TabIndex = 117;
            this.button_5_JZ20ma.Text = "20ma校准";
            this.button_5_JZ20ma.UseVisualStyleBackColor = false;
            this.button_5_JZ20ma.Click += new System.EventHandler(this.button_5_JZ20ma_Click);
            // 
            // button_4_JZ20ma
            // 
            this.button_4_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_4_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_4_JZ20ma.Location = new System.Drawing.Point(244, 143);
            this.button_4_JZ20ma.Name = "button_4_JZ20ma";
            this.button_4_JZ20ma.Size = new System.Drawing.Size(73, 25);
            this.button_4_JZ20ma.TabIndex = 116;
            this.button_4_JZ20ma.Text = "20ma校准";
            this.button_4_JZ20ma.UseVisualStyleBackColor = false;
            this.button_4_JZ20ma.Click += new System.EventHandler(this.button_4_JZ20ma_Click);
            // 
            // button_3_JZ20ma
            // 
            this.button_3_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_3_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_3_JZ20ma.Location = new System.Drawing.Point(244, 118);
            this.button_3_JZ20ma.Name = "button_3_JZ20ma";
            this.button_3_JZ20ma.Size = new System.Drawing.Size(73, 25);
            this.button_3_JZ20ma.TabIndex = 115;
            this.button_3_JZ20ma.Text = "20ma校准";
            this.button_3_JZ20ma.UseVisualStyleBackColor = false;
            this.button_3_JZ20ma.Click += new System.EventHandler(this.button_3_JZ20ma_Click);
            // 
            // button_2_JZ20ma
            // 
            this.button_2_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_2_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_2_JZ20ma.Location = new System.Drawing.Point(244, 92);
            this.button_2_JZ20ma.Name = "button_2_JZ20ma";
            this.button_2_JZ20ma.Size = new System.Drawing.Size(73, 25);
            this.button_2_JZ20ma.TabIndex = 114;
            this.button_2_JZ20ma.Text = "20ma校准";
            this.button_2_JZ20ma.UseVisualStyleBackColor = false;
            this.button_2_JZ20ma.Click += new System.EventHandler(this.button_2_JZ20ma_Click);
            // 
            // button_1_JZ20ma
            // 
            this.button_1_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_1_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_1_JZ20ma.Location = new System.Drawing.Point(244, 66);
            this.button_1_JZ20ma.Name = "button_1_JZ20ma";
            this.button_1_JZ20ma.Size = new System.Drawing.Size(73, 25);
            this.button_1_JZ20ma.TabIndex = 113;
            this.button_1_JZ20ma.Text = "20ma校准";
            this.button_1_JZ20ma.UseVisualStyleBackColor = false;
            this.button_1_JZ20ma.Click += new System.EventHandler(this.button_1_JZ20ma_Click);
            // 
            // button_0_JZ20ma
            // 
            this.button_0_JZ20ma.BackColor = System.Drawing.Color.Blue;
            this.button_0_JZ20ma.ForeColor = System.Drawing.Color.White;
            this.button_0_JZ20ma.Location = new System.Drawing.Point(244, 39);
            this.button_0_JZ20ma.Name = "button_0_JZ20ma";
            this.button_0_JZ20ma.Size = new System.Drawing.Size(73, 25);
            this.button_0_JZ20ma.TabIndex = 112;
            this.button_0_JZ20ma.Text = "20ma校准";
            this.button_0_JZ20ma.UseVisualStyleBackColor = false;
            this.button_0_JZ20ma.Click += new System.EventHandler(this.button_0_JZ20ma_Click);
            // 
            // buttonAIW0_Full
            // 
            this.buttonAIW0_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW0_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW0_Full.Location = new System.Drawing.Point(85, 39);
            this.buttonAIW0_Full.Name = "buttonAIW0_Full";
            this.buttonAIW0_Full.Size = new System.Drawing.Size(71, 25);
            this.buttonAIW0_Full.TabIndex = 72;
            this.buttonAIW0_Full.Text = "10V校准";
            this.buttonAIW0_Full.UseVisualStyleBackColor = false;
            this.buttonAIW0_Full.Click += new System.EventHandler(this.buttonAIW0_Full_Click);
            // 
            // buttonAIW1_Full
            // 
            this.buttonAIW1_Full.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW1_Full.ForeColor = System.Drawing.Color.White;
            this.buttonAIW1_Full.Location = new System.Drawing.Point(85, 66);
            this.buttonAIW1_Full.Name = "buttonAIW1_Full";
            this.buttonAIW1_Full.Size = new System.Drawing.Size(71, 25);
            this.buttonAIW1_Full.TabIndex = 74;
            this.buttonAIW1_Full.Text = "10V校准";
            this.buttonAIW1_Full.UseVisualStyleBackColor = false;
            this.buttonAIW1_Full.Click += new System.EventHandler(this.buttonAIW1_Full_Click);
            // 
            // buttonAIW0_Zero
            // 
            this.buttonAIW0_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW0_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW0_Zero.Location = new System.Drawing.Point(10, 38);
            this.buttonAIW0_Zero.Name = "buttonAIW0_Zero";
            this.buttonAIW0_Zero.Size = new System.Drawing.Size(68, 25);
            this.buttonAIW0_Zero.TabIndex = 70;
            this.buttonAIW0_Zero.Text = "0点校准";
            this.buttonAIW0_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW0_Zero.Click += new System.EventHandler(this.buttonAIW0_Zero_Click);
            // 
            // buttonAIW1_Zero
            // 
            this.buttonAIW1_Zero.BackColor = System.Drawing.Color.Blue;
            this.buttonAIW1_Zero.ForeColor = System.Drawing.Color.White;
            this.buttonAIW1_Zero.Location = new System.Drawing.Point(10, 65);
            this.buttonAIW1_Zero.Name = "buttonAIW1_Zero";
            this.buttonAIW1_Zero.Size = new System.Drawing.Size(68, 25);
            this.buttonAIW1_Zero.TabIndex = 73;
            this.buttonAIW1_Zero.Text = "0点校准";
            this.buttonAIW1_Zero.UseVisualStyleBackColor = false;
            this.buttonAIW1_Zero.Click += new System.EventHandler(this.buttonAIW1_Zero_Click);
            // 
            // groupBox_2AO
            // 
            this.groupBox_2AO.Controls.Add(this.panel5);
            this.groupBox_2AO.Controls.Add(this.label17);
            this.groupBox_2AO.Controls.Add(this.label18);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWR01);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWR00);
            this.groupBox_2AO.Controls.Add(this.label46);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWW01);
            this.groupBox_2AO.Controls.Add(this.textBox_zAQWW00);
            this.groupBox_2AO.Controls.Add(this.checkBox_SetJZ);
            this.groupBox_2AO.Controls.Add(this.button_zAQW01);
            this.groupBox_2AO.Controls.Add(this.button_zAQW00);
            this.groupBox_2AO.Controls.Add(this.groupBox4);
            this.groupBox_2AO.Controls.Add(this.label44);
            this.groupBox_2AO.Location = new System.Drawing.Point(228, 359);
            this.groupBox_2AO.Name = "groupBox_2AO";
            this.groupBox_2AO.Size = new System.Drawing.Size(694, 112);
            this.groupBox_2AO.TabIndex = 158;
            this.groupBox_2AO.TabStop = false;
            this.groupBox_2AO.Text = "模拟量输出";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label51);
            this.panel5.Controls.Add(this.textBox_zAQWaddr);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.button_zAQWall);
            this.panel5.Controls.Add(this.textBox_zAQWlen);
            this.panel5.Location = new System.Drawing.Point(419, 42);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(216, 59);
            this.panel5.TabIndex = 101;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 66;
            this.label51.Text = "起始地址：";
            // 
            // textBox_zAQWaddr
            // 
            this.textBox_zAQWaddr.Location = new System.Drawing.Point(69, 6);
            this.textBox_zAQWaddr.Name = "textBox_zAQWaddr";
            this.textBox_zAQWaddr.Size = new System.Drawing.Size(53, 21);
            this.textBox_zAQWaddr.TabIndex = 67;
            this.textBox_zAQWaddr.Text = "0";
            this.textBox_zAQWaddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 37);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 68;
            this.label52.Text = "数据长度：";
            // 
            // button_zAQWall
            // 
            this.button_zAQWall.BackColor = System.Drawing.Color.Blue;
            this.button_zAQWall.ForeColor = System.Drawing.Color.White;
            this.button_zAQWall.Location = new System.Drawing.Point(128, 5);
            this.button_zAQWall.Name = "button_zAQWall";
            this.button_zAQWall.Size = new System.Drawing.Size(83, 28);
            this.button_zAQWall.TabIndex = 78;
            this.button_zAQWall.Text = "多个写入";
            this.button_zAQWall.UseVisualStyleBackColor = false;
            this.button_zAQWall.Click += new System.EventHandler(this.button_zAQWall_Click);
            // 
            // textBox_zAQWlen
            // 
            this.textBox_zAQWlen.Location = new System.Drawing.Point(69, 33);
            this.textBox_zAQWlen.Name = "textBox_zAQWlen";
            this.textBox_zAQWlen.Size = new System.Drawing.Size(52, 21);
            this.textBox_zAQWlen.TabIndex = 69;
            this.textBox_zAQWlen.Text = "2";
            this.textBox_zAQWlen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(63, 27);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 14);
            this.label17.TabIndex = 186;
            this.label17.Text = "当前值";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(125, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 14);
            this.label18.TabIndex = 187;
            this.label18.Text = "写入值";
            // 
            // textBox_zAQWR01
            // 
            this.textBox_zAQWR01.Enabled = false;
            this.textBox_zAQWR01.Location = new System.Drawing.Point(63, 71);
            this.textBox_zAQWR01.Name = "textBox_zAQWR01";
            this.textBox_zAQWR01.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR01.TabIndex = 156;
            // 
            // textBox_zAQWR00
            // 
            this.textBox_zAQWR00.Enabled = false;
            this.textBox_zAQWR00.Location = new System.Drawing.Point(63, 44);
            this.textBox_zAQWR00.Name = "textBox_zAQWR00";
            this.textBox_zAQWR00.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR00.TabIndex = 155;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label46.Location = new System.Drawing.Point(17, 75);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 14);
            this.label46.TabIndex = 152;
            this.label46.Text = "AOW1";
            // 
            // textBox_zAQWW01
            // 
            this.textBox_zAQWW01.Location = new System.Drawing.Point(122, 71);
            this.textBox_zAQWW01.Name = "textBox_zAQWW01";
            this.textBox_zAQWW01.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW01.TabIndex = 151;
            // 
            // textBox_zAQWW00
            // 
            this.textBox_zAQWW00.Location = new System.Drawing.Point(122, 44);
            this.textBox_zAQWW00.Name = "textBox_zAQWW00";
            this.textBox_zAQWW00.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW00.TabIndex = 149;
            // 
            // checkBox_SetJZ
            // 
            this.checkBox_SetJZ.AutoSize = true;
            this.checkBox_SetJZ.Location = new System.Drawing.Point(419, 21);
            this.checkBox_SetJZ.Name = "checkBox_SetJZ";
            this.checkBox_SetJZ.Size = new System.Drawing.Size(96, 16);
            this.checkBox_SetJZ.TabIndex = 158;
            this.checkBox_SetJZ.Text = "启动校验按钮";
            this.checkBox_SetJZ.UseVisualStyleBackColor = true;
            this.checkBox_SetJZ.CheckedChanged += new System.EventHandler(this.checkBox_SetJZ_CheckedChanged);
            // 
            // button_zAQW01
            // 
            this.button_zAQW01.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW01.ForeColor = System.Drawing.Color.White;
            this.button_zAQW01.Location = new System.Drawing.Point(179, 68);
            this.button_zAQW01.Name = "button_zAQW01";
            this.button_zAQW01.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW01.TabIndex = 154;
            this.button_zAQW01.Text = "写入";
            this.button_zAQW01.UseVisualStyleBackColor = false;
            this.button_zAQW01.Click += new System.EventHandler(this.button_zAQW01_Click);
            // 
            // button_zAQW00
            // 
            this.button_zAQW00.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW00.ForeColor = System.Drawing.Color.White;
            this.button_zAQW00.Location = new System.Drawing.Point(179, 42);
            this.button_zAQW00.Name = "button_zAQW00";
            this.button_zAQW00.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW00.TabIndex = 153;
            this.button_zAQW00.Text = "写入";
            this.button_zAQW00.UseVisualStyleBackColor = false;
            this.button_zAQW00.Click += new System.EventHandler(this.button_zAQW00_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.button_AM08_JZ2);
            this.groupBox4.Controls.Add(this.textBox_AM08_JZ);
            this.groupBox4.Location = new System.Drawing.Point(233, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(169, 98);
            this.groupBox4.TabIndex = 157;
            this.groupBox4.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(6, 17);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 14);
            this.label27.TabIndex = 188;
            this.label27.Text = "校准系数";
            // 
            // button_AM08_JZ2
            // 
            this.button_AM08_JZ2.BackColor = System.Drawing.Color.Blue;
            this.button_AM08_JZ2.ForeColor = System.Drawing.Color.White;
            this.button_AM08_JZ2.Location = new System.Drawing.Point(71, 34);
            this.button_AM08_JZ2.Name = "button_AM08_JZ2";
            this.button_AM08_JZ2.Size = new System.Drawing.Size(90, 23);
            this.button_AM08_JZ2.TabIndex = 81;
            this.button_AM08_JZ2.Text = "设置校准系数";
            this.button_AM08_JZ2.UseVisualStyleBackColor = false;
            this.button_AM08_JZ2.Click += new System.EventHandler(this.button_AM08_JZ2_Click);
            // 
            // textBox_AM08_JZ
            // 
            this.textBox_AM08_JZ.Location = new System.Drawing.Point(10, 35);
            this.textBox_AM08_JZ.Name = "textBox_AM08_JZ";
            this.textBox_AM08_JZ.Size = new System.Drawing.Size(55, 21);
            this.textBox_AM08_JZ.TabIndex = 80;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label44.Location = new System.Drawing.Point(17, 49);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(39, 14);
            this.label44.TabIndex = 150;
            this.label44.Text = "AOW0";
            // 
            // Q1
            // 
            this.Q1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q1.Location = new System.Drawing.Point(129, 12);
            this.Q1.Name = "Q1";
            this.Q1.Size = new System.Drawing.Size(30, 30);
            this.Q1.TabIndex = 160;
            this.Q1.UseVisualStyleBackColor = false;
            this.Q1.Click += new System.EventHandler(this.Q1_Click);
            // 
            // Q2
            // 
            this.Q2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q2.Location = new System.Drawing.Point(165, 12);
            this.Q2.Name = "Q2";
            this.Q2.Size = new System.Drawing.Size(30, 30);
            this.Q2.TabIndex = 161;
            this.Q2.UseVisualStyleBackColor = false;
            this.Q2.Click += new System.EventHandler(this.Q2_Click);
            // 
            // Q3
            // 
            this.Q3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q3.Location = new System.Drawing.Point(203, 12);
            this.Q3.Name = "Q3";
            this.Q3.Size = new System.Drawing.Size(30, 30);
            this.Q3.TabIndex = 162;
            this.Q3.UseVisualStyleBackColor = false;
            this.Q3.Click += new System.EventHandler(this.Q3_Click);
            // 
            // Q4
            // 
            this.Q4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q4.Location = new System.Drawing.Point(240, 12);
            this.Q4.Name = "Q4";
            this.Q4.Size = new System.Drawing.Size(30, 30);
            this.Q4.TabIndex = 163;
            this.Q4.UseVisualStyleBackColor = false;
            this.Q4.Click += new System.EventHandler(this.Q4_Click);
            // 
            // Q5
            // 
            this.Q5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q5.Location = new System.Drawing.Point(276, 12);
            this.Q5.Name = "Q5";
            this.Q5.Size = new System.Drawing.Size(30, 30);
            this.Q5.TabIndex = 164;
            this.Q5.UseVisualStyleBackColor = false;
            this.Q5.Click += new System.EventHandler(this.Q5_Click);
            // 
            // Q6
            // 
            this.Q6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q6.Location = new System.Drawing.Point(312, 12);
            this.Q6.Name = "Q6";
            this.Q6.Size = new System.Drawing.Size(30, 30);
            this.Q6.TabIndex = 165;
            this.Q6.UseVisualStyleBackColor = false;
            this.Q6.Click += new System.EventHandler(this.Q6_Click);
            // 
            // Q7
            // 
            this.Q7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q7.Location = new System.Drawing.Point(350, 12);
            this.Q7.Name = "Q7";
            this.Q7.Size = new System.Drawing.Size(30, 30);
            this.Q7.TabIndex = 166;
            this.Q7.UseVisualStyleBackColor = false;
            this.Q7.Click += new System.EventHandler(this.Q7_Click);
            // 
            // I7
            // 
            this.I7.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I7.Location = new System.Drawing.Point(351, 13);
            this.I7.Name = "I7";
            this.I7.Size = new System.Drawing.Size(30, 30);
            this.I7.TabIndex = 174;
            this.I7.UseVisualStyleBackColor = false;
            // 
            // I6
            // 
            this.I6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I6.Location = new System.Drawing.Point(313, 13);
            this.I6.Name = "I6";
            this.I6.Size = new System.Drawing.Size(30, 30);
            this.I6.TabIndex = 173;
            this.I6.UseVisualStyleBackColor = false;
            // 
            // I5
            // 
            this.I5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I5.Location = new System.Drawing.Point(276, 13);
            this.I5.Name = "I5";
            this.I5.Size = new System.Drawing.Size(30, 30);
            this.I5.TabIndex = 172;
            this.I5.UseVisualStyleBackColor = false;
            // 
            // I4
            // 
            this.I4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I4.Location = new System.Drawing.Point(240, 13);
            this.I4.Name = "I4";
            this.I4.Size = new System.Drawing.Size(30, 30);
            this.I4.TabIndex = 171;
            this.I4.UseVisualStyleBackColor = false;
            // 
            // I3
            // 
            this.I3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I3.Location = new System.Drawing.Point(204, 13);
            this.I3.Name = "I3";
            this.I3.Size = new System.Drawing.Size(30, 30);
            this.I3.TabIndex = 170;
            this.I3.UseVisualStyleBackColor = false;
            // 
            // I2
            // 
            this.I2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I2.Location = new System.Drawing.Point(166, 13);
            this.I2.Name = "I2";
            this.I2.Size = new System.Drawing.Size(30, 30);
            this.I2.TabIndex = 169;
            this.I2.UseVisualStyleBackColor = false;
            // 
            // I1
            // 
            this.I1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I1.Location = new System.Drawing.Point(129, 13);
            this.I1.Name = "I1";
            this.I1.Size = new System.Drawing.Size(30, 30);
            this.I1.TabIndex = 168;
            this.I1.UseVisualStyleBackColor = false;
            // 
            // I0
            // 
            this.I0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.I0.Location = new System.Drawing.Point(93, 13);
            this.I0.Name = "I0";
            this.I0.Size = new System.Drawing.Size(30, 30);
            this.I0.TabIndex = 167;
            this.I0.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 14);
            this.label1.TabIndex = 175;
            this.label1.Text = "开关量输出";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(6, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 176;
            this.label2.Text = "开关量输入";
            // 
            // Q0
            // 
            this.Q0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Q0.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Q0.Location = new System.Drawing.Point(93, 12);
            this.Q0.Name = "Q0";
            this.Q0.Size = new System.Drawing.Size(30, 30);
            this.Q0.TabIndex = 178;
            this.Q0.UseVisualStyleBackColor = false;
            this.Q0.Click += new System.EventHandler(this.Q0_Click);
            // 
            // All_OutPut
            // 
            this.All_OutPut.BackColor = System.Drawing.Color.Blue;
            this.All_OutPut.ForeColor = System.Drawing.Color.White;
            this.All_OutPut.Location = new System.Drawing.Point(400, 13);
            this.All_OutPut.Name = "All_OutPut";
            this.All_OutPut.Size = new System.Drawing.Size(87, 28);
            this.All_OutPut.TabIndex = 178;
            this.All_OutPut.Text = "全部开启";
            this.All_OutPut.UseVisualStyleBackColor = false;
            this.All_OutPut.Click += new System.EventHandler(this.All_OutPut_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.All_close);
            this.groupBox2.Controls.Add(this.Q0);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.Q7);
            this.groupBox2.Controls.Add(this.Q6);
            this.groupBox2.Controls.Add(this.All_OutPut);
            this.groupBox2.Controls.Add(this.Q5);
            this.groupBox2.Controls.Add(this.Q4);
            this.groupBox2.Controls.Add(this.Q3);
            this.groupBox2.Controls.Add(this.Q2);
            this.groupBox2.Controls.Add(this.Q1);
            this.groupBox2.Location = new System.Drawing.Point(228, 477);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(694, 48);
            this.groupBox2.TabIndex = 179;
            this.groupBox2.TabStop = false;
            // 
            // All_close
            // 
            this.All_close.BackColor = System.Drawing.Color.Blue;
            this.All_close.ForeColor = System.Drawing.Color.White;
            this.All_close.Location = new System.Drawing.Point(505, 13);
            this.All_close.Name = "All_close";
            this.All_close.Size = new System.Drawing.Size(87, 28);
            this.All_close.TabIndex = 183;
            this.All_close.Text = "全部关闭";
            this.All_close.UseVisualStyleBackColor = false;
            this.All_close.Click += new System.EventHandler(this.All_close_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.I7);
            this.groupBox3.Controls.Add(this.I6);
            this.groupBox3.Controls.Add(this.I5);
            this.groupBox3.Controls.Add(this.I4);
            this.groupBox3.Controls.Add(this.I3);
            this.groupBox3.Controls.Add(this.I2);
            this.groupBox3.Controls.Add(this.I1);
            this.groupBox3.Controls.Add(this.I0);
            this.groupBox3.Location = new System.Drawing.Point(228, 525);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(389, 50);
            this.groupBox3.TabIndex = 180;
            this.groupBox3.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.button_setIPP);
            this.groupBox5.Controls.Add(this.textBox_SUBIP);
            this.groupBox5.Controls.Add(this.label3);
            this.groupBox5.Controls.Add(this.textBox_IP);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.textBox_GATEIP);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(223, 2);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(266, 92);
            this.groupBox5.TabIndex = 181;
            this.groupBox5.TabStop = false;
            this.groupBox5.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Blue;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(159, 65);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 84;
            this.button2.Text = "设置子网掩码";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Blue;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(159, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 83;
            this.button1.Text = "设置网关";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_setIPP
            // 
            this.button_setIPP.BackColor = System.Drawing.Color.Blue;
            this.button_setIPP.ForeColor = System.Drawing.Color.White;
            this.button_setIPP.Location = new System.Drawing.Point(159, 14);
            this.button_setIPP.Name = "button_setIPP";
            this.button_setIPP.Size = new System.Drawing.Size(90, 23);
            this.button_setIPP.TabIndex = 82;
            this.button_setIPP.Text = "设置IP";
            this.button_setIPP.UseVisualStyleBackColor = false;
            this.button_setIPP.Click += new System.EventHandler(this.button_setIPP_Click);
            // 
            // textBox_SUBIP
            // 
            this.textBox_SUBIP.Location = new System.Drawing.Point(62, 64);
            this.textBox_SUBIP.Name = "textBox_SUBIP";
            this.textBox_SUBIP.Size = new System.Drawing.Size(91, 21);
            this.textBox_SUBIP.TabIndex = 7;
            this.textBox_SUBIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "子网掩码：";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(62, 15);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(91, 21);
            this.textBox_IP.TabIndex = 5;
            this.textBox_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "网关：";
            // 
            // textBox_GATEIP
            // 
            this.textBox_GATEIP.Location = new System.Drawing.Point(62, 39);
            this.textBox_GATEIP.Name = "textBox_GATEIP";
            this.textBox_GATEIP.Size = new System.Drawing.Size(91, 21);
            this.textBox_GATEIP.TabIndex = 6;
            this.textBox_GATEIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "IP地址：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.button_setBUSERR);
            this.groupBox7.Controls.Add(this.textBox_BusErrTime);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.checkBox_BusErrHold);
            this.groupBox7.Controls.Add(this.checkBox_BusErrRst);
            this.groupBox7.Location = new System.Drawing.Point(494, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(314, 92);
            this.groupBox7.TabIndex = 182;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "模式配置";
            this.groupBox7.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(206, 49);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 20);
            this.label9.TabIndex = 59;
            this.label9.Text = "10ms";
            // 
            // button_setBUSERR
            // 
            this.button_setBUSERR.BackColor = System.Drawing.Color.Blue;
            this.button_setBUSERR.ForeColor = System.Drawing.Color.White;
            this.button_setBUSERR.Location = new System.Drawing.Point(209, 16);
            this.button_setBUSERR.Name = "button_setBUSERR";
            this.button_setBUSERR.Size = new System.Drawing.Size(90, 23);
            this.button_setBUSERR.TabIndex = 11;
            this.button_setBUSERR.Text = "设置总线错参数";
            this.button_setBUSERR.UseVisualStyleBackColor = false;
            this.button_setBUSERR.Click += new System.EventHandler(this.button_setBUSERR_Click);
            // 
            // textBox_BusErrTime
            // 
            this.textBox_BusErrTime.Location = new System.Drawing.Point(142, 49);
            this.textBox_BusErrTime.Name = "textBox_BusErrTime";
            this.textBox_BusErrTime.Size = new System.Drawing.Size(65, 21);
            this.textBox_BusErrTime.TabIndex = 58;
            this.textBox_BusErrTime.Text = "200";
            this.textBox_BusErrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 53);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(137, 12);
            this.label45.TabIndex = 57;
            this.label45.Text = "判定总线错误时间阀值：";
            // 
            // checkBox_BusErrHold
            // 
            this.checkBox_BusErrHold.AutoSize = true;
            this.checkBox_BusErrHold.Location = new System.Drawing.Point(107, 20);
            this.checkBox_BusErrHold.Name = "checkBox_BusErrHold";
            this.checkBox_BusErrHold.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrHold.TabIndex = 1;
            this.checkBox_BusErrHold.Text = "总线错误保持";
            this.checkBox_BusErrHold.UseVisualStyleBackColor = true;
            this.checkBox_BusErrHold.CheckedChanged += new System.EventHandler(this.checkBox_BusErrHold_CheckedChanged);
            // 
            // checkBox_BusErrRst
            // 
            this.checkBox_BusErrRst.AutoSize = true;
            this.checkBox_BusErrRst.Location = new System.Drawing.Point(8, 20);
            this.checkBox_BusErrRst.Name = "checkBox_BusErrRst";
            this.checkBox_BusErrRst.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrRst.TabIndex = 0;
            this.checkBox_BusErrRst.Text = "总线错误复位";
            this.checkBox_BusErrRst.UseVisualStyleBackColor = true;
            this.checkBox_BusErrRst.CheckedChanged += new System.EventHandler(this.checkBox_BusErrRst_CheckedChanged);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Blue;
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(312, 220);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(122, 25);
            this.button5.TabIndex = 106;
            this.button5.Text = "设置4~20ma";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // ETH_IO8_6AI2AO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(934, 582);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_2AO);
            this.Controls.Add(this.gpBox_ADC);
            this.Controls.Add(this.groupBox_cfgETH);
            this.Name = "ETH_IO8_6AI2AO";
            this.Text = "ETH_IO8_6AI2AO_JZ_Tool";
            this.Load += new System.EventHandler(this.ETH_IO8_6AI2AO_Load);
            this.groupBox_cfgETH.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gpBox_EthSet.ResumeLayout(false);
            this.gpBox_EthSet.PerformLayout();
            this.gpBox_ADC.ResumeLayout(false);
            this.GroupAz.ResumeLayout(false);
            this.GroupAz.PerformLayout();
            this.groupBox_AI_N.ResumeLayout(false);
            this.groupBox_AI_N.PerformLayout();
            this.groupBox_AI8_C.ResumeLayout(false);
            this.groupBox_AI8_C.PerformLayout();
            this.groupBox_2AO.ResumeLayout(false);
            this.groupBox_2AO.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_cfgETH;
        private System.Windows.Forms.GroupBox gpBox_EthSet;
        private System.Windows.Forms.Button button_SetDeviceId;
        private System.Windows.Forms.Button bt_startTCP1;
        private System.Windows.Forms.TextBox tb_ScanTimer1;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox tb_Addr1;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox tb_hold1;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox tb_input1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tb_Dsic1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tb_Coil1;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox tp_port1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tp_IP1;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.GroupBox gpBox_ADC;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox GroupAz;
        private System.Windows.Forms.ComboBox cbBOX_CH6;
        private System.Windows.Forms.Button bt_Ch5_Mode;
        private System.Windows.Forms.ComboBox cbBOX_CH5;
        private System.Windows.Forms.Button bt_Ch4_Mode;
        private System.Windows.Forms.ComboBox cbBOX_CH4;
        private System.Windows.Forms.Button bt_Ch3_Mode;
        private System.Windows.Forms.ComboBox cbBOX_CH3;
        private System.Windows.Forms.Button bt_Ch2_Mode;
        private System.Windows.Forms.ComboBox cbBOX_CH2;
        private System.Windows.Forms.Button bt_Ch1_Mode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbBOX_CH1;
        private System.Windows.Forms.Button bt_Ch0_Mode;
        private System.Windows.Forms.GroupBox groupBox_AI_N;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_AI05A;
        private System.Windows.Forms.TextBox textBox_AIW0;
        private System.Windows.Forms.TextBox textBox_AI04A;
        private System.Windows.Forms.TextBox textBox_AIW1;
        private System.Windows.Forms.Label label_CH1;
        private System.Windows.Forms.TextBox textBox_AI03A;
        private System.Windows.Forms.Label label_CH0;
        private System.Windows.Forms.TextBox textBox_AI02A;
        private System.Windows.Forms.TextBox textBox_AIW2;
        private System.Windows.Forms.TextBox textBox_AI01A;
        private System.Windows.Forms.Label label_CH2;
        private System.Windows.Forms.TextBox textBox_AI00A;
        private System.Windows.Forms.TextBox textBox_AIW3;
        private System.Windows.Forms.Label label_CH5;
        private System.Windows.Forms.Label label_CH3;
        private System.Windows.Forms.TextBox textBox_AIW5;
        private System.Windows.Forms.TextBox textBox_AIW4;
        private System.Windows.Forms.Label label_CH4;
        private System.Windows.Forms.GroupBox groupBox_AI8_C;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button buttonAIW5_Full;
        private System.Windows.Forms.Button buttonAIW5_Zero;
        private System.Windows.Forms.Button buttonAIW4_Full;
        private System.Windows.Forms.Button buttonAIW4_Zero;
        private System.Windows.Forms.Button buttonAIW3_Full;
        private System.Windows.Forms.Button buttonAIW3_Zero;
        private System.Windows.Forms.Button buttonAIW2_Full;
        private System.Windows.Forms.Button buttonAIW2_Zero;
        private System.Windows.Forms.Button button_5_JZ20ma;
        private System.Windows.Forms.Button button_4_JZ20ma;
        private System.Windows.Forms.Button button_3_JZ20ma;
        private System.Windows.Forms.Button button_2_JZ20ma;
        private System.Windows.Forms.Button button_1_JZ20ma;
        private System.Windows.Forms.Button button_0_JZ20ma;
        private System.Windows.Forms.Button buttonAIW0_Full;
        private System.Windows.Forms.Button buttonAIW1_Full;
        private System.Windows.Forms.Button buttonAIW0_Zero;
        private System.Windows.Forms.Button buttonAIW1_Zero;
        private System.Windows.Forms.GroupBox groupBox_2AO;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_zAQWaddr;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button button_zAQWall;
        private System.Windows.Forms.TextBox textBox_zAQWlen;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_zAQWR01;
        private System.Windows.Forms.TextBox textBox_zAQWR00;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_zAQWW01;
        private System.Windows.Forms.TextBox textBox_zAQWW00;
        private System.Windows.Forms.CheckBox checkBox_SetJZ;
        private System.Windows.Forms.Button button_zAQW01;
        private System.Windows.Forms.Button button_zAQW00;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button_AM08_JZ2;
        private System.Windows.Forms.TextBox textBox_AM08_JZ;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button Q1;
        private System.Windows.Forms.Button Q2;
        private System.Windows.Forms.Button Q3;
        private System.Windows.Forms.Button Q4;
        private System.Windows.Forms.Button Q5;
        private System.Windows.Forms.Button Q6;
        private System.Windows.Forms.Button Q7;
        private System.Windows.Forms.Button I7;
        private System.Windows.Forms.Button I6;
        private System.Windows.Forms.Button I5;
        private System.Windows.Forms.Button I4;
        private System.Windows.Forms.Button I3;
        private System.Windows.Forms.Button I2;
        private System.Windows.Forms.Button I1;
        private System.Windows.Forms.Button I0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button Q0;
        private System.Windows.Forms.Button All_OutPut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_setBUADP;
        private System.Windows.Forms.ComboBox setUartStopNumCb;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox setUartCheckNumCb;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox ComoBox_setUartBaud;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox_Version;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_setADDR;
        private System.Windows.Forms.TextBox textBox_Addr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button_setIPP;
        private System.Windows.Forms.TextBox textBox_SUBIP;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_IP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_GATEIP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_setBUSERR;
        private System.Windows.Forms.TextBox textBox_BusErrTime;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.CheckBox checkBox_BusErrHold;
        private System.Windows.Forms.CheckBox checkBox_BusErrRst;
        private System.Windows.Forms.Button All_close;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button5;
    }
}
