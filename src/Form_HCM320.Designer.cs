namespace MODBUS_Tool
{
    partial class Form_HCM320
    {
        protected override void Dispose(bool disposing)
        {
            // A window closed while connected stops polling and releases its connection.
            if (disposing)
            {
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
            this.checkBox_SetJZ = new System.Windows.Forms.CheckBox();
            this.gpBox_EthSet = new System.Windows.Forms.GroupBox();
            this.tb_ScanTimer1 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.button_SetDeviceId = new System.Windows.Forms.Button();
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
            this.bt_startTCP1 = new System.Windows.Forms.Button();
            this.tp_port1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tp_IP1 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.groupBox_4AIO = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button_zModeiALL = new System.Windows.Forms.Button();
            this.button_zMode03 = new System.Windows.Forms.Button();
            this.button_zModevALL = new System.Windows.Forms.Button();
            this.comboBox_zMode03 = new System.Windows.Forms.ComboBox();
            this.button_z0MA03 = new System.Windows.Forms.Button();
            this.button_z0MA02 = new System.Windows.Forms.Button();
            this.button_zMode02 = new System.Windows.Forms.Button();
            this.comboBox_zMode02 = new System.Windows.Forms.ComboBox();
            this.button_z0MA00 = new System.Windows.Forms.Button();
            this.button_z0MA01 = new System.Windows.Forms.Button();
            this.button_zMode01 = new System.Windows.Forms.Button();
            this.comboBox_zMode01 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_zMode00 = new System.Windows.Forms.Button();
            this.comboBox_zMode00 = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button_z10V03 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.button_z00V03 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.button_z10V02 = new System.Windows.Forms.Button();
            this.textBox_zAIWN03 = new System.Windows.Forms.TextBox();
            this.button_z00V02 = new System.Windows.Forms.Button();
            this.textBox_zAIWN00 = new System.Windows.Forms.TextBox();
            this.button_z20MA03 = new System.Windows.Forms.Button();
            this.textBox_zAIWR00 = new System.Windows.Forms.TextBox();
            this.button_z20MA02 = new System.Windows.Forms.Button();
            this.textBox_zAIWN01 = new System.Windows.Forms.TextBox();
            this.button_z20MA01 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.button_z20MA00 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.button_z10V00 = new System.Windows.Forms.Button();
            this.textBox_zAIWR01 = new System.Windows.Forms.TextBox();
            this.button_z10V01 = new System.Windows.Forms.Button();
            this.textBox_zAIWR03 = new System.Windows.Forms.TextBox();
            this.button_z00V00 = new System.Windows.Forms.Button();
            this.textBox_zAIWN02 = new System.Windows.Forms.TextBox();
            this.button_z00V01 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_zAIWR02 = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button_AM08_JZ2 = new System.Windows.Forms.Button();
            this.textBox_AM08_JZ = new System.Windows.Forms.TextBox();
            this.button_AM08_JZ01 = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_zAQWaddr = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.button_zAQWall = new System.Windows.Forms.Button();
            this.textBox_zAQWlen = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.button_zAQW00 = new System.Windows.Forms.Button();
            this.button_zAQW01 = new System.Windows.Forms.Button();
            this.textBox_zAQWW00 = new System.Windows.Forms.TextBox();
            this.button_zAQW02 = new System.Windows.Forms.Button();
            this.textBox_zAQWW01 = new System.Windows.Forms.TextBox();
            this.button_zAQW03 = new System.Windows.Forms.Button();
            this.textBox_zAQWR03 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_zAQWW03 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWR02 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWR00 = new System.Windows.Forms.TextBox();
            this.textBox_zAQWW02 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_zAQWR01 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_setIPP = new System.Windows.Forms.Button();
            this.textBox_SUBIP = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_IP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_GATEIP = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_setBUADP = new System.Windows.Forms.Button();
            this.setUartStopNumCb = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.setUartCheckNumCb = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.ComoBox_setUartBaud = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_Version = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button_setADDR = new System.Windows.Forms.Button();
            this.textBox_Addr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button_setBUSERR = new System.Windows.Forms.Button();
            this.textBox_BusErrTime = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBox_BusErrHold = new System.Windows.Forms.CheckBox();
            this.checkBox_BusErrRst = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.OutputTyp_Box = new System.Windows.Forms.ComboBox();
            this.button_z4MA03 = new System.Windows.Forms.Button();
            this.button_z4MA02 = new System.Windows.Forms.Button();
            this.button_z4MA00 = new System.Windows.Forms.Button();
            this.button_z4MA01 = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_zAIWN011 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN08 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWR08 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN09 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_zAIWR09 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWR011 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN010 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_zAIWR010 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_zAIWN07 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN04 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWR04 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN05 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_zAIWR05 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWR07 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN06 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_zAIWR06 = new System.Windows.Forms.TextBox();
            this.button_zMode15 = new System.Windows.Forms.Button();
            this.comboBox_zMode015 = new System.Windows.Forms.ComboBox();
            this.button_zMode14 = new System.Windows.Forms.Button();
            this.comboBox_zMode014 = new System.Windows.Forms.ComboBox();
            this.button_zMode13 = new System.Windows.Forms.Button();
            this.comboBox_zMode013 = new System.Windows.Forms.ComboBox();
            this.button_zMode12 = new System.Windows.Forms.Button();
            this.comboBox_zMode012 = new System.Windows.Forms.ComboBox();
            this.button_zMode11 = new System.Windows.Forms.Button();
            this.comboBox_zMode011 = new System.Windows.Forms.ComboBox();
            this.button_zMode10 = new System.Windows.Forms.Button();
            this.comboBox_zMode010 = new System.Windows.Forms.ComboBox();
            this.button_zMode09 = new System.Windows.Forms.Button();
            this.comboBox_zMode09 = new System.Windows.Forms.ComboBox();
            this.button_zMode08 = new System.Windows.Forms.Button();
            this.comboBox_zMode08 = new System.Windows.Forms.ComboBox();
            this.button_zMode07 = new System.Windows.Forms.Button();
            this.comboBox_zMode07 = new System.Windows.Forms.ComboBox();
            this.button_zMode06 = new System.Windows.Forms.Button();
            this.comboBox_zMode06 = new System.Windows.Forms.ComboBox();
            this.button_zMode05 = new System.Windows.Forms.Button();
            this.comboBox_zMode05 = new System.Windows.Forms.ComboBox();
            this.button_zMode04 = new System.Windows.Forms.Button();
            this.comboBox_zMode04 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_zAIWN015 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN012 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWR012 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN013 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_zAIWR013 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWR015 = new System.Windows.Forms.TextBox();
            this.textBox_zAIWN014 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_zAIWR014 = new System.Windows.Forms.TextBox();
            this.button_z4MA15 = new System.Windows.Forms.Button();
            this.button_z4MA14 = new System.Windows.Forms.Button();
            this.button_z4MA12 = new System.Windows.Forms.Button();
            this.button_z4MA13 = new System.Windows.Forms.Button();
            this.button_z0MA15 = new System.Windows.Forms.Button();
            this.button_z0MA14 = new System.Windows.Forms.Button();
            this.button_z0MA12 = new System.Windows.Forms.Button();
            this.button_z0MA13 = new System.Windows.Forms.Button();
            this.button_z10V15 = new System.Windows.Forms.Button();
            this.button_z00V15 = new System.Windows.Forms.Button();
            this.button_z10V14 = new System.Windows.Forms.Button();
            this.button_z00V14 = new System.Windows.Forms.Button();
            this.button_z20MA15 = new System.Windows.Forms.Button();
            this.button_z20MA14 = new System.Windows.Forms.Button();
            this.button_z20MA13 = new System.Windows.Forms.Button();
            this.button_z20MA12 = new System.Windows.Forms.Button();
            this.button_z10V12 = new System.Windows.Forms.Button();
            this.button_z10V13 = new System.Windows.Forms.Button();
            this.button_z00V12 = new System.Windows.Forms.Button();
            this.button_z00V13 = new System.Windows.Forms.Button();
            this.button_z4MA11 = new System.Windows.Forms.Button();
            this.button_z4MA10 = new System.Windows.Forms.Button();
            this.button_z4MA08 = new System.Windows.Forms.Button();
            this.button_z4MA09 = new System.Windows.Forms.Button();
            this.button_z0MA11 = new System.Windows.Forms.Button();
            this.button_z0MA10 = new System.Windows.Forms.Button();
            this.button_z0MA08 = new System.Windows.Forms.Button();
            this.button_z0MA09 = new System.Windows.Forms.Button();
            this.button_z10V11 = new System.Windows.Forms.Button();
            this.button_z00V11 = new System.Windows.Forms.Button();
            this.button_z10V10 = new System.Windows.Forms.Button();
            this.button_z00V10 = new System.Windows.Forms.Button();
            this.button_z20MA11 = new System.Windows.Forms.Button();
            this.button_z20MA10 = new System.Windows.Forms.Button();
            this.button_z20MA09 = new System.Windows.Forms.Button();
            this.button_z20MA08 = new System.Windows.Forms.Button();
            this.button_z10V08 = new System.Windows.Forms.Button();
            this.button_z10V09 = new System.Windows.Forms.Button();
            this.button_z00V08 = new System.Windows.Forms.Button();
            this.button_z00V09 = new System.Windows.Forms.Button();
            this.button_z4MA07 = new System.Windows.Forms.Button();
            this.button_z4MA06 = new System.Windows.Forms.Button();
            this.button_z4MA04 = new System.Windows.Forms.Button();
            this.button_z4MA05 = new System.Windows.Forms.Button();
            this.button_z0MA07 = new System.Windows.Forms.Button();
            this.button_z0MA06 = new System.Windows.Forms.Button();
            this.button_z0MA04 = new System.Windows.Forms.Button();
            this.button_z0MA05 = new System.Windows.Forms.Button();
            this.button_z10V07 = new System.Windows.Forms.Button();
            this.button_z00V07 = new System.Windows.Forms.Button();
            this.button_z10V06 = new System.Windows.Forms.Button();
            this.button_z00V06 = new System.Windows.Forms.Button();
            this.button_z20MA07 = new System.Windows.Forms.Button();
            this.button_z20MA06 = new System.Windows.Forms.Button();
            this.button_z20MA05 = new System.Windows.Forms.Button();
            this.button_z20MA04 = new System.Windows.Forms.Button();
            this.button_z10V04 = new System.Windows.Forms.Button();
            this.button_z10V05 = new System.Windows.Forms.Button();
            this.button_z00V04 = new System.Windows.Forms.Button();
            this.button_z00V05 = new System.Windows.Forms.Button();
            this.button_zMode_4_20_ALL = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.button81 = new System.Windows.Forms.Button();
            this.OutPutJZ_1 = new System.Windows.Forms.TextBox();
            this.button82 = new System.Windows.Forms.Button();
            this.OutPutJZ_2 = new System.Windows.Forms.TextBox();
            this.OutPutJZ_0 = new System.Windows.Forms.TextBox();
            this.OutPutJZ_3 = new System.Windows.Forms.TextBox();
            this.button83 = new System.Windows.Forms.Button();
            this.button84 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox_cfgETH.SuspendLayout();
            this.gpBox_EthSet.SuspendLayout();
            this.groupBox_4AIO.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_cfgETH
            // 
            this.groupBox_cfgETH.Controls.Add(this.checkBox_SetJZ);
            this.groupBox_cfgETH.Controls.Add(this.gpBox_EthSet);
            this.groupBox_cfgETH.Location = new System.Drawing.Point(1, 2);
            this.groupBox_cfgETH.Name = "groupBox_cfgETH";
            this.groupBox_cfgETH.Size = new System.Drawing.Size(218, 342);
            this.groupBox_cfgETH.TabIndex = 1;
            this.groupBox_cfgETH.TabStop = false;
            // 
            // checkBox_SetJZ
            // 
            this.checkBox_SetJZ.AutoSize = true;
            this.checkBox_SetJZ.Location = new System.Drawing.Point(12, 318);
            this.checkBox_SetJZ.Name = "checkBox_SetJZ";
            this.checkBox_SetJZ.Size = new System.Drawing.Size(96, 16);
            this.checkBox_SetJZ.TabIndex = 2;
            this.checkBox_SetJZ.Text = "启动校验按钮";
            this.checkBox_SetJZ.UseVisualStyleBackColor = true;
            this.checkBox_SetJZ.CheckedChanged += new System.EventHandler(this.checkBox_SetJZ_CheckedChanged);
            // 
            // gpBox_EthSet
            // 
            this.gpBox_EthSet.Controls.Add(this.tb_ScanTimer1);
            this.gpBox_EthSet.Controls.Add(this.label71);
            this.gpBox_EthSet.Controls.Add(this.button_SetDeviceId);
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
            this.gpBox_EthSet.Controls.Add(this.bt_startTCP1);
            this.gpBox_EthSet.Controls.Add(this.tp_port1);
            this.gpBox_EthSet.Controls.Add(this.label49);
            this.gpBox_EthSet.Controls.Add(this.tp_IP1);
            this.gpBox_EthSet.Controls.Add(this.label50);
            this.gpBox_EthSet.Location = new System.Drawing.Point(7, 12);
            this.gpBox_EthSet.Name = "gpBox_EthSet";
            this.gpBox_EthSet.Size = new System.Drawing.Size(204, 299);
            this.gpBox_EthSet.TabIndex = 3;
            this.gpBox_EthSet.TabStop = false;
            this.gpBox_EthSet.Text = "TCP连接配置";
            // 
            // tb_ScanTimer1
            // 
            this.tb_ScanTimer1.Location = new System.Drawing.Point(110, 203);
            this.tb_ScanTimer1.Name = "tb_ScanTimer1";
            this.tb_ScanTimer1.Size = new System.Drawing.Size(84, 21);
            this.tb_ScanTimer1.TabIndex = 4;
            this.tb_ScanTimer1.Text = "500";
            this.tb_ScanTimer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(8, 206);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 12);
            this.label71.TabIndex = 5;
            this.label71.Text = "扫描时间：";
            // 
            // button_SetDeviceId
            // 
            this.button_SetDeviceId.BackColor = System.Drawing.Color.Blue;
            this.button_SetDeviceId.ForeColor = System.Drawing.Color.White;
            this.button_SetDeviceId.Location = new System.Drawing.Point(10, 230);
            this.button_SetDeviceId.Name = "button_SetDeviceId";
            this.button_SetDeviceId.Size = new System.Drawing.Size(184, 28);
            this.button_SetDeviceId.TabIndex = 6;
            this.button_SetDeviceId.Text = "断开连接";
            this.button_SetDeviceId.UseVisualStyleBackColor = false;
            this.button_SetDeviceId.Click += new System.EventHandler(this.button_SetDeviceId_Click);
            // 
            // tb_Addr1
            // 
            this.tb_Addr1.Location = new System.Drawing.Point(110, 176);
            this.tb_Addr1.Name = "tb_Addr1";
            this.tb_Addr1.Size = new System.Drawing.Size(84, 21);
            this.tb_Addr1.TabIndex = 7;
            this.tb_Addr1.Text = "1";
            this.tb_Addr1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 179);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(65, 12);
            this.label64.TabIndex = 8;
            this.label64.Text = "模块地址：";
            // 
            // tb_hold1
            // 
            this.tb_hold1.Enabled = false;
            this.tb_hold1.Location = new System.Drawing.Point(110, 149);
            this.tb_hold1.Name = "tb_hold1";
            this.tb_hold1.Size = new System.Drawing.Size(84, 21);
            this.tb_hold1.TabIndex = 9;
            this.tb_hold1.Text = "4";
            this.tb_hold1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 154);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(101, 12);
            this.label63.TabIndex = 10;
            this.label63.Text = "保持寄存器个数：";
            // 
            // tb_input1
            // 
            this.tb_input1.Enabled = false;
            this.tb_input1.Location = new System.Drawing.Point(110, 122);
            this.tb_input1.Name = "tb_input1";
            this.tb_input1.Size = new System.Drawing.Size(84, 21);
            this.tb_input1.TabIndex = 11;
            this.tb_input1.Text = "16";
            this.tb_input1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(8, 127);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(101, 12);
            this.label62.TabIndex = 12;
            this.label62.Text = "只读寄存器个数：";
            // 
            // tb_Dsic1
            // 
            this.tb_Dsic1.Enabled = false;
            this.tb_Dsic1.Location = new System.Drawing.Point(110, 95);
            this.tb_Dsic1.Name = "tb_Dsic1";
            this.tb_Dsic1.Size = new System.Drawing.Size(84, 21);
            this.tb_Dsic1.TabIndex = 13;
            this.tb_Dsic1.Text = "0";
            this.tb_Dsic1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 100);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(89, 12);
            this.label61.TabIndex = 14;
            this.label61.Text = "数字输入个数：";
            // 
            // tb_Coil1
            // 
            this.tb_Coil1.Enabled = false;
            this.tb_Coil1.Location = new System.Drawing.Point(110, 68);
            this.tb_Coil1.Name = "tb_Coil1";
            this.tb_Coil1.Size = new System.Drawing.Size(84, 21);
            this.tb_Coil1.TabIndex = 15;
            this.tb_Coil1.Text = "0";
            this.tb_Coil1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 73);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 12);
            this.label68.TabIndex = 16;
            this.label68.Text = "数字输出个数：";
            // 
            // bt_startTCP1
            // 
            this.bt_startTCP1.BackColor = System.Drawing.Color.Blue;
            this.bt_startTCP1.ForeColor = System.Drawing.Color.White;
            this.bt_startTCP1.Location = new System.Drawing.Point(10, 263);
            this.bt_startTCP1.Name = "bt_startTCP1";
            this.bt_startTCP1.Size = new System.Drawing.Size(184, 28);
            this.bt_startTCP1.TabIndex = 17;
            this.bt_startTCP1.Text = "启动MODBUS TCP";
            this.bt_startTCP1.UseVisualStyleBackColor = false;
            this.bt_startTCP1.Click += new System.EventHandler(this.bt_startTCP1_Click);
            // 
            // tp_port1
            // 
            this.tp_port1.Location = new System.Drawing.Point(110, 42);
            this.tp_port1.Name = "tp_port1";
            this.tp_port1.Size = new System.Drawing.Size(84, 21);
            this.tp_port1.TabIndex = 18;
            this.tp_port1.Text = "502";
            this.tp_port1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 46);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(77, 12);
            this.label49.TabIndex = 19;
            this.label49.Text = "模块端口号：";
            // 
            // tp_IP1
            // 
            this.tp_IP1.Location = new System.Drawing.Point(110, 16);
            this.tp_IP1.Name = "tp_IP1";
            this.tp_IP1.Size = new System.Drawing.Size(84, 21);
            this.tp_IP1.TabIndex = 20;
            this.tp_IP1.Text = "192.168.1.12";
            this.tp_IP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 20);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(77, 12);
            this.label50.TabIndex = 21;
            this.label50.Text = "模块IP地址：";
            // 
            // groupBox_4AIO
            // 
            this.groupBox_4AIO.Controls.Add(this.groupBox6);
            this.groupBox_4AIO.Controls.Add(this.groupBox5);
            this.groupBox_4AIO.Location = new System.Drawing.Point(224, 2);
            this.groupBox_4AIO.Name = "groupBox_4AIO";
            this.groupBox_4AIO.Size = new System.Drawing.Size(932, 229);
            this.groupBox_4AIO.TabIndex = 22;
            this.groupBox_4AIO.TabStop = false;
            this.groupBox_4AIO.Text = "模拟量输入/输出";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button_zModeiALL);
            this.groupBox6.Controls.Add(this.button_zMode03);
            this.groupBox6.Controls.Add(this.button_zModevALL);
            this.groupBox6.Controls.Add(this.comboBox_zMode03);
            this.groupBox6.Controls.Add(this.button_z0MA03);
            this.groupBox6.Controls.Add(this.button_z0MA02);
            this.groupBox6.Controls.Add(this.button_zMode02);
            this.groupBox6.Controls.Add(this.comboBox_zMode02);
            this.groupBox6.Controls.Add(this.button_z0MA00);
            this.groupBox6.Controls.Add(this.button_z0MA01);
            this.groupBox6.Controls.Add(this.button_zMode01);
            this.groupBox6.Controls.Add(this.comboBox_zMode01);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.button_zMode00);
            this.groupBox6.Controls.Add(this.comboBox_zMode00);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.button_z10V03);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.button_z00V03);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.button_z10V02);
            this.groupBox6.Controls.Add(this.textBox_zAIWN03);
            this.groupBox6.Controls.Add(this.button_z00V02);
            this.groupBox6.Controls.Add(this.textBox_zAIWN00);
            this.groupBox6.Controls.Add(this.button_z20MA03);
            this.groupBox6.Controls.Add(this.textBox_zAIWR00);
            this.groupBox6.Controls.Add(this.button_z20MA02);
            this.groupBox6.Controls.Add(this.textBox_zAIWN01);
            this.groupBox6.Controls.Add(this.button_z20MA01);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.button_z20MA00);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.button_z10V00);
            this.groupBox6.Controls.Add(this.textBox_zAIWR01);
            this.groupBox6.Controls.Add(this.button_z10V01);
            this.groupBox6.Controls.Add(this.textBox_zAIWR03);
            this.groupBox6.Controls.Add(this.button_z00V00);
            this.groupBox6.Controls.Add(this.textBox_zAIWN02);
            this.groupBox6.Controls.Add(this.button_z00V01);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.textBox_zAIWR02);
            this.groupBox6.Controls.Add(this.button_z4MA03);
            this.groupBox6.Controls.Add(this.button_z4MA02);
            this.groupBox6.Controls.Add(this.button_z4MA00);
            this.groupBox6.Controls.Add(this.button_z4MA01);
            this.groupBox6.Controls.Add(this.button_zMode_4_20_ALL);
            this.groupBox6.Location = new System.Drawing.Point(6, 16);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(532, 205);
            this.groupBox6.TabIndex = 23;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "AI0~AI3";
            // 
            // button_zModeiALL
            // 
            this.button_zModeiALL.BackColor = System.Drawing.Color.Blue;
            this.button_zModeiALL.ForeColor = System.Drawing.Color.White;
            this.button_zModeiALL.Location = new System.Drawing.Point(284, 160);
            this.button_zModeiALL.Name = "button_zModeiALL";
            this.button_zModeiALL.Size = new System.Drawing.Size(110, 25);
            this.button_zModeiALL.TabIndex = 24;
            this.button_zModeiALL.Text = "全部设为0~20mA";
            this.button_zModeiALL.UseVisualStyleBackColor = false;
            this.button_zModeiALL.Click += new System.EventHandler(this.button_zModeiALL_Click);
            // 
            // button_zMode03
            // 
            this.button_zMode03.BackColor = System.Drawing.Color.Blue;
            this.button_zMode03.ForeColor = System.Drawing.Color.White;
            this.button_zMode03.Location = new System.Drawing.Point(248, 121);
            this.button_zMode03.Name = "button_zMode03";
            this.button_zMode03.Size = new System.Drawing.Size(40, 23);
            this.button_zMode03.TabIndex = 25;
            this.button_zMode03.Text = "设置";
            this.button_zMode03.UseVisualStyleBackColor = false;
            this.button_zMode03.Click += new System.EventHandler(this.button_zMode03_Click);
            // 
            // button_zModevALL
            // 
            this.button_zModevALL.BackColor = System.Drawing.Color.Blue;
            this.button_zModevALL.ForeColor = System.Drawing.Color.White;
            this.button_zModevALL.Location = new System.Drawing.Point(168, 160);
            this.button_zModevALL.Name = "button_zModevALL";
            this.button_zModevALL.Size = new System.Drawing.Size(110, 25);
            this.button_zModevALL.TabIndex = 26;
            this.button_zModevALL.Text = "全部设为0~10V";
            this.button_zModevALL.UseVisualStyleBackColor = false;
            this.button_zModevALL.Click += new System.EventHandler(this.button_zModevALL_Click);
            // 
            // comboBox_zMode03
            // 
            this.comboBox_zMode03.FormattingEnabled = true;
            this.comboBox_zMode03.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode03.Location = new System.Drawing.Point(168, 122);
            this.comboBox_zMode03.Name = "comboBox_zMode03";
            this.comboBox_zMode03.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode03.TabIndex = 27;
            // 
            // button_z0MA03
            // 
            this.button_z0MA03.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA03.ForeColor = System.Drawing.Color.White;
            this.button_z0MA03.Location = new System.Drawing.Point(384, 121);
            this.button_z0MA03.Name = "button_z0MA03";
            this.button_z0MA03.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA03.TabIndex = 28;
            this.button_z0MA03.Text = "0mA";
            this.button_z0MA03.UseVisualStyleBackColor = false;
            this.button_z0MA03.Click += new System.EventHandler(this.button_z0MA03_Click);
            // 
            // button_z0MA02
            // 
            this.button_z0MA02.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA02.ForeColor = System.Drawing.Color.White;
            this.button_z0MA02.Location = new System.Drawing.Point(384, 93);
            this.button_z0MA02.Name = "button_z0MA02";
            this.button_z0MA02.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA02.TabIndex = 29;
            this.button_z0MA02.Text = "0mA";
            this.button_z0MA02.UseVisualStyleBackColor = false;
            this.button_z0MA02.Click += new System.EventHandler(this.button_z0MA02_Click);
            // 
            // button_zMode02
            // 
            this.button_zMode02.BackColor = System.Drawing.Color.Blue;
            this.button_zMode02.ForeColor = System.Drawing.Color.White;
            this.button_zMode02.Location = new System.Drawing.Point(248, 93);
            this.button_zMode02.Name = "button_zMode02";
            this.button_zMode02.Size = new System.Drawing.Size(40, 23);
            this.button_zMode02.TabIndex = 30;
            this.button_zMode02.Text = "设置";
            this.button_zMode02.UseVisualStyleBackColor = false;
            this.button_zMode02.Click += new System.EventHandler(this.button_zMode02_Click);
            // 
            // comboBox_zMode02
            // 
            this.comboBox_zMode02.FormattingEnabled = true;
            this.comboBox_zMode02.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode02.Location = new System.Drawing.Point(168, 94);
            this.comboBox_zMode02.Name = "comboBox_zMode02";
            this.comboBox_zMode02.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode02.TabIndex = 31;
            // 
            // button_z0MA00
            // 
            this.button_z0MA00.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA00.ForeColor = System.Drawing.Color.White;
            this.button_z0MA00.Location = new System.Drawing.Point(384, 37);
            this.button_z0MA00.Name = "button_z0MA00";
            this.button_z0MA00.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA00.TabIndex = 32;
            this.button_z0MA00.Text = "0mA";
            this.button_z0MA00.UseVisualStyleBackColor = false;
            this.button_z0MA00.Click += new System.EventHandler(this.button_z0MA00_Click);
            // 
            // button_z0MA01
            // 
            this.button_z0MA01.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA01.ForeColor = System.Drawing.Color.White;
            this.button_z0MA01.Location = new System.Drawing.Point(384, 65);
            this.button_z0MA01.Name = "button_z0MA01";
            this.button_z0MA01.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA01.TabIndex = 33;
            this.button_z0MA01.Text = "0mA";
            this.button_z0MA01.UseVisualStyleBackColor = false;
            this.button_z0MA01.Click += new System.EventHandler(this.button_z0MA01_Click);
            // 
            // button_zMode01
            // 
            this.button_zMode01.BackColor = System.Drawing.Color.Blue;
            this.button_zMode01.ForeColor = System.Drawing.Color.White;
            this.button_zMode01.Location = new System.Drawing.Point(248, 65);
            this.button_zMode01.Name = "button_zMode01";
            this.button_zMode01.Size = new System.Drawing.Size(40, 23);
            this.button_zMode01.TabIndex = 34;
            this.button_zMode01.Text = "设置";
            this.button_zMode01.UseVisualStyleBackColor = false;
            this.button_zMode01.Click += new System.EventHandler(this.button_zMode01_Click);
            // 
            // comboBox_zMode01
            // 
            this.comboBox_zMode01.FormattingEnabled = true;
            this.comboBox_zMode01.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode01.Location = new System.Drawing.Point(168, 66);
            this.comboBox_zMode01.Name = "comboBox_zMode01";
            this.comboBox_zMode01.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode01.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "AI0";
            // 
            // button_zMode00
            // 
            this.button_zMode00.BackColor = System.Drawing.Color.Blue;
            this.button_zMode00.ForeColor = System.Drawing.Color.White;
            this.button_zMode00.Location = new System.Drawing.Point(248, 37);
            this.button_zMode00.Name = "button_zMode00";
            this.button_zMode00.Size = new System.Drawing.Size(40, 23);
            this.button_zMode00.TabIndex = 37;
            this.button_zMode00.Text = "设置";
            this.button_zMode00.UseVisualStyleBackColor = false;
            this.button_zMode00.Click += new System.EventHandler(this.button_zMode00_Click);
            // 
            // comboBox_zMode00
            // 
            this.comboBox_zMode00.FormattingEnabled = true;
            this.comboBox_zMode00.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode00.Location = new System.Drawing.Point(168, 38);
            this.comboBox_zMode00.Name = "comboBox_zMode00";
            this.comboBox_zMode00.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode00.TabIndex = 38;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(40, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 39;
            this.label17.Text = "内码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "AI1";
            // 
            // button_z10V03
            // 
            this.button_z10V03.BackColor = System.Drawing.Color.Blue;
            this.button_z10V03.ForeColor = System.Drawing.Color.White;
            this.button_z10V03.Location = new System.Drawing.Point(338, 121);
            this.button_z10V03.Name = "button_z10V03";
            this.button_z10V03.Size = new System.Drawing.Size(44, 23);
            this.button_z10V03.TabIndex = 41;
            this.button_z10V03.Text = "10V";
            this.button_z10V03.UseVisualStyleBackColor = false;
            this.button_z10V03.Click += new System.EventHandler(this.button_z10V03_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 42;
            this.label6.Text = "AI2";
            // 
            // button_z00V03
            // 
            this.button_z00V03.BackColor = System.Drawing.Color.Blue;
            this.button_z00V03.ForeColor = System.Drawing.Color.White;
            this.button_z00V03.Location = new System.Drawing.Point(292, 121);
            this.button_z00V03.Name = "button_z00V03";
            this.button_z00V03.Size = new System.Drawing.Size(44, 23);
            this.button_z00V03.TabIndex = 43;
            this.button_z00V03.Text = "0V";
            this.button_z00V03.UseVisualStyleBackColor = false;
            this.button_z00V03.Click += new System.EventHandler(this.button_z00V03_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 126);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 44;
            this.label43.Text = "AI3";
            // 
            // button_z10V02
            // 
            this.button_z10V02.BackColor = System.Drawing.Color.Blue;
            this.button_z10V02.ForeColor = System.Drawing.Color.White;
            this.button_z10V02.Location = new System.Drawing.Point(338, 93);
            this.button_z10V02.Name = "button_z10V02";
            this.button_z10V02.Size = new System.Drawing.Size(44, 23);
            this.button_z10V02.TabIndex = 45;
            this.button_z10V02.Text = "10V";
            this.button_z10V02.UseVisualStyleBackColor = false;
            this.button_z10V02.Click += new System.EventHandler(this.button_z10V02_Click);
            // 
            // textBox_zAIWN03
            // 
            this.textBox_zAIWN03.Enabled = false;
            this.textBox_zAIWN03.Location = new System.Drawing.Point(40, 122);
            this.textBox_zAIWN03.Name = "textBox_zAIWN03";
            this.textBox_zAIWN03.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN03.TabIndex = 46;
            this.textBox_zAIWN03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z00V02
            // 
            this.button_z00V02.BackColor = System.Drawing.Color.Blue;
            this.button_z00V02.ForeColor = System.Drawing.Color.White;
            this.button_z00V02.Location = new System.Drawing.Point(292, 93);
            this.button_z00V02.Name = "button_z00V02";
            this.button_z00V02.Size = new System.Drawing.Size(44, 23);
            this.button_z00V02.TabIndex = 47;
            this.button_z00V02.Text = "0V";
            this.button_z00V02.UseVisualStyleBackColor = false;
            this.button_z00V02.Click += new System.EventHandler(this.button_z00V02_Click);
            // 
            // textBox_zAIWN00
            // 
            this.textBox_zAIWN00.Enabled = false;
            this.textBox_zAIWN00.Location = new System.Drawing.Point(40, 38);
            this.textBox_zAIWN00.Name = "textBox_zAIWN00";
            this.textBox_zAIWN00.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN00.TabIndex = 48;
            this.textBox_zAIWN00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z20MA03
            // 
            this.button_z20MA03.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA03.ForeColor = System.Drawing.Color.White;
            this.button_z20MA03.Location = new System.Drawing.Point(476, 121);
            this.button_z20MA03.Name = "button_z20MA03";
            this.button_z20MA03.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA03.TabIndex = 49;
            this.button_z20MA03.Text = "20mA";
            this.button_z20MA03.UseVisualStyleBackColor = false;
            this.button_z20MA03.Click += new System.EventHandler(this.button_z20MA03_Click);
            // 
            // textBox_zAIWR00
            // 
            this.textBox_zAIWR00.Enabled = false;
            this.textBox_zAIWR00.Location = new System.Drawing.Point(94, 38);
            this.textBox_zAIWR00.Name = "textBox_zAIWR00";
            this.textBox_zAIWR00.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR00.TabIndex = 50;
            this.textBox_zAIWR00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z20MA02
            // 
            this.button_z20MA02.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA02.ForeColor = System.Drawing.Color.White;
            this.button_z20MA02.Location = new System.Drawing.Point(476, 93);
            this.button_z20MA02.Name = "button_z20MA02";
            this.button_z20MA02.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA02.TabIndex = 51;
            this.button_z20MA02.Text = "20mA";
            this.button_z20MA02.UseVisualStyleBackColor = false;
            this.button_z20MA02.Click += new System.EventHandler(this.button_z20MA02_Click);
            // 
            // textBox_zAIWN01
            // 
            this.textBox_zAIWN01.Enabled = false;
            this.textBox_zAIWN01.Location = new System.Drawing.Point(40, 66);
            this.textBox_zAIWN01.Name = "textBox_zAIWN01";
            this.textBox_zAIWN01.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN01.TabIndex = 52;
            this.textBox_zAIWN01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z20MA01
            // 
            this.button_z20MA01.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA01.ForeColor = System.Drawing.Color.White;
            this.button_z20MA01.Location = new System.Drawing.Point(476, 65);
            this.button_z20MA01.Name = "button_z20MA01";
            this.button_z20MA01.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA01.TabIndex = 53;
            this.button_z20MA01.Text = "20mA";
            this.button_z20MA01.UseVisualStyleBackColor = false;
            this.button_z20MA01.Click += new System.EventHandler(this.button_z20MA01_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(94, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 12);
            this.label19.TabIndex = 54;
            this.label19.Text = "实际值";
            // 
            // button_z20MA00
            // 
            this.button_z20MA00.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA00.ForeColor = System.Drawing.Color.White;
            this.button_z20MA00.Location = new System.Drawing.Point(476, 37);
            this.button_z20MA00.Name = "button_z20MA00";
            this.button_z20MA00.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA00.TabIndex = 55;
            this.button_z20MA00.Text = "20mA";
            this.button_z20MA00.UseVisualStyleBackColor = false;
            this.button_z20MA00.Click += new System.EventHandler(this.button_z20MA00_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(168, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 56;
            this.label16.Text = "信号类别";
            // 
            // button_z10V00
            // 
            this.button_z10V00.BackColor = System.Drawing.Color.Blue;
            this.button_z10V00.ForeColor = System.Drawing.Color.White;
            this.button_z10V00.Location = new System.Drawing.Point(338, 37);
            this.button_z10V00.Name = "button_z10V00";
            this.button_z10V00.Size = new System.Drawing.Size(44, 23);
            this.button_z10V00.TabIndex = 57;
            this.button_z10V00.Text = "10V";
            this.button_z10V00.UseVisualStyleBackColor = false;
            this.button_z10V00.Click += new System.EventHandler(this.button_z10V00_Click);
            // 
            // textBox_zAIWR01
            // 
            this.textBox_zAIWR01.Enabled = false;
            this.textBox_zAIWR01.Location = new System.Drawing.Point(94, 66);
            this.textBox_zAIWR01.Name = "textBox_zAIWR01";
            this.textBox_zAIWR01.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR01.TabIndex = 58;
            this.textBox_zAIWR01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z10V01
            // 
            this.button_z10V01.BackColor = System.Drawing.Color.Blue;
            this.button_z10V01.ForeColor = System.Drawing.Color.White;
            this.button_z10V01.Location = new System.Drawing.Point(338, 65);
            this.button_z10V01.Name = "button_z10V01";
            this.button_z10V01.Size = new System.Drawing.Size(44, 23);
            this.button_z10V01.TabIndex = 59;
            this.button_z10V01.Text = "10V";
            this.button_z10V01.UseVisualStyleBackColor = false;
            this.button_z10V01.Click += new System.EventHandler(this.button_z10V01_Click);
            // 
            // textBox_zAIWR03
            // 
            this.textBox_zAIWR03.Enabled = false;
            this.textBox_zAIWR03.Location = new System.Drawing.Point(94, 122);
            this.textBox_zAIWR03.Name = "textBox_zAIWR03";
            this.textBox_zAIWR03.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR03.TabIndex = 60;
            this.textBox_zAIWR03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z00V00
            // 
            this.button_z00V00.BackColor = System.Drawing.Color.Blue;
            this.button_z00V00.ForeColor = System.Drawing.Color.White;
            this.button_z00V00.Location = new System.Drawing.Point(292, 37);
            this.button_z00V00.Name = "button_z00V00";
            this.button_z00V00.Size = new System.Drawing.Size(44, 23);
            this.button_z00V00.TabIndex = 61;
            this.button_z00V00.Text = "0V";
            this.button_z00V00.UseVisualStyleBackColor = false;
            this.button_z00V00.Click += new System.EventHandler(this.button_z00V00_Click);
            // 
            // textBox_zAIWN02
            // 
            this.textBox_zAIWN02.Enabled = false;
            this.textBox_zAIWN02.Location = new System.Drawing.Point(40, 94);
            this.textBox_zAIWN02.Name = "textBox_zAIWN02";
            this.textBox_zAIWN02.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN02.TabIndex = 62;
            this.textBox_zAIWN02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z00V01
            // 
            this.button_z00V01.BackColor = System.Drawing.Color.Blue;
            this.button_z00V01.ForeColor = System.Drawing.Color.White;
            this.button_z00V01.Location = new System.Drawing.Point(292, 65);
            this.button_z00V01.Name = "button_z00V01";
            this.button_z00V01.Size = new System.Drawing.Size(44, 23);
            this.button_z00V01.TabIndex = 63;
            this.button_z00V01.Text = "0V";
            this.button_z00V01.UseVisualStyleBackColor = false;
            this.button_z00V01.Click += new System.EventHandler(this.button_z00V01_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(292, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 12);
            this.label18.TabIndex = 64;
            this.label18.Text = "校准(0V/10V/0mA/4mA/20mA)";
            // 
            // textBox_zAIWR02
            // 
            this.textBox_zAIWR02.Enabled = false;
            this.textBox_zAIWR02.Location = new System.Drawing.Point(94, 94);
            this.textBox_zAIWR02.Name = "textBox_zAIWR02";
            this.textBox_zAIWR02.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR02.TabIndex = 65;
            this.textBox_zAIWR02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.groupBox4);
            this.groupBox5.Controls.Add(this.panel5);
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.button_zAQW00);
            this.groupBox5.Controls.Add(this.button_zAQW01);
            this.groupBox5.Controls.Add(this.textBox_zAQWW00);
            this.groupBox5.Controls.Add(this.button_zAQW02);
            this.groupBox5.Controls.Add(this.textBox_zAQWW01);
            this.groupBox5.Controls.Add(this.button_zAQW03);
            this.groupBox5.Controls.Add(this.textBox_zAQWR03);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.textBox_zAQWW03);
            this.groupBox5.Controls.Add(this.textBox_zAQWR02);
            this.groupBox5.Controls.Add(this.textBox_zAQWR00);
            this.groupBox5.Controls.Add(this.textBox_zAQWW02);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.textBox_zAQWR01);
            this.groupBox5.Location = new System.Drawing.Point(544, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(382, 205);
            this.groupBox5.TabIndex = 66;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "模拟量输出 AO0~AO3";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button_AM08_JZ2);
            this.groupBox4.Controls.Add(this.textBox_AM08_JZ);
            this.groupBox4.Controls.Add(this.button_AM08_JZ01);
            this.groupBox4.Location = new System.Drawing.Point(226, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(150, 120);
            this.groupBox4.TabIndex = 67;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "校准系数";
            // 
            // button_AM08_JZ2
            // 
            this.button_AM08_JZ2.BackColor = System.Drawing.Color.Blue;
            this.button_AM08_JZ2.ForeColor = System.Drawing.Color.White;
            this.button_AM08_JZ2.Location = new System.Drawing.Point(8, 50);
            this.button_AM08_JZ2.Name = "button_AM08_JZ2";
            this.button_AM08_JZ2.Size = new System.Drawing.Size(134, 23);
            this.button_AM08_JZ2.TabIndex = 68;
            this.button_AM08_JZ2.Text = "设置校准系数";
            this.button_AM08_JZ2.UseVisualStyleBackColor = false;
            this.button_AM08_JZ2.Click += new System.EventHandler(this.button_AM08_JZ2_Click);
            // 
            // textBox_AM08_JZ
            // 
            this.textBox_AM08_JZ.Location = new System.Drawing.Point(8, 22);
            this.textBox_AM08_JZ.Name = "textBox_AM08_JZ";
            this.textBox_AM08_JZ.Size = new System.Drawing.Size(50, 21);
            this.textBox_AM08_JZ.TabIndex = 69;
            this.textBox_AM08_JZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_AM08_JZ01
            // 
            this.button_AM08_JZ01.BackColor = System.Drawing.Color.Blue;
            this.button_AM08_JZ01.ForeColor = System.Drawing.Color.White;
            this.button_AM08_JZ01.Location = new System.Drawing.Point(8, 80);
            this.button_AM08_JZ01.Name = "button_AM08_JZ01";
            this.button_AM08_JZ01.Size = new System.Drawing.Size(134, 30);
            this.button_AM08_JZ01.TabIndex = 70;
            this.button_AM08_JZ01.Text = "按AO0写入值计算";
            this.button_AM08_JZ01.UseVisualStyleBackColor = false;
            this.button_AM08_JZ01.Click += new System.EventHandler(this.button_AM08_JZ01_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label51);
            this.panel5.Controls.Add(this.textBox_zAQWaddr);
            this.panel5.Controls.Add(this.label52);
            this.panel5.Controls.Add(this.button_zAQWall);
            this.panel5.Controls.Add(this.textBox_zAQWlen);
            this.panel5.Location = new System.Drawing.Point(6, 138);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(216, 59);
            this.panel5.TabIndex = 71;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(3, 9);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(65, 12);
            this.label51.TabIndex = 72;
            this.label51.Text = "起始地址：";
            // 
            // textBox_zAQWaddr
            // 
            this.textBox_zAQWaddr.Location = new System.Drawing.Point(69, 6);
            this.textBox_zAQWaddr.Name = "textBox_zAQWaddr";
            this.textBox_zAQWaddr.Size = new System.Drawing.Size(53, 21);
            this.textBox_zAQWaddr.TabIndex = 73;
            this.textBox_zAQWaddr.Text = "0";
            this.textBox_zAQWaddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(3, 37);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 74;
            this.label52.Text = "数据长度：";
            // 
            // button_zAQWall
            // 
            this.button_zAQWall.BackColor = System.Drawing.Color.Blue;
            this.button_zAQWall.ForeColor = System.Drawing.Color.White;
            this.button_zAQWall.Location = new System.Drawing.Point(128, 5);
            this.button_zAQWall.Name = "button_zAQWall";
            this.button_zAQWall.Size = new System.Drawing.Size(83, 28);
            this.button_zAQWall.TabIndex = 75;
            this.button_zAQWall.Text = "多个写入";
            this.button_zAQWall.UseVisualStyleBackColor = false;
            this.button_zAQWall.Click += new System.EventHandler(this.button_zAQWall_Click);
            // 
            // textBox_zAQWlen
            // 
            this.textBox_zAQWlen.Location = new System.Drawing.Point(69, 33);
            this.textBox_zAQWlen.Name = "textBox_zAQWlen";
            this.textBox_zAQWlen.Size = new System.Drawing.Size(53, 21);
            this.textBox_zAQWlen.TabIndex = 76;
            this.textBox_zAQWlen.Text = "4";
            this.textBox_zAQWlen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 26);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(29, 12);
            this.label44.TabIndex = 77;
            this.label44.Text = "AO0";
            // 
            // button_zAQW00
            // 
            this.button_zAQW00.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW00.ForeColor = System.Drawing.Color.White;
            this.button_zAQW00.Location = new System.Drawing.Point(164, 21);
            this.button_zAQW00.Name = "button_zAQW00";
            this.button_zAQW00.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW00.TabIndex = 78;
            this.button_zAQW00.Text = "写入";
            this.button_zAQW00.UseVisualStyleBackColor = false;
            this.button_zAQW00.Click += new System.EventHandler(this.button_zAQW00_Click);
            // 
            // button_zAQW01
            // 
            this.button_zAQW01.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW01.ForeColor = System.Drawing.Color.White;
            this.button_zAQW01.Location = new System.Drawing.Point(164, 49);
            this.button_zAQW01.Name = "button_zAQW01";
            this.button_zAQW01.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW01.TabIndex = 79;
            this.button_zAQW01.Text = "写入";
            this.button_zAQW01.UseVisualStyleBackColor = false;
            this.button_zAQW01.Click += new System.EventHandler(this.button_zAQW01_Click);
            // 
            // textBox_zAQWW00
            // 
            this.textBox_zAQWW00.Location = new System.Drawing.Point(104, 22);
            this.textBox_zAQWW00.Name = "textBox_zAQWW00";
            this.textBox_zAQWW00.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW00.TabIndex = 80;
            this.textBox_zAQWW00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_zAQW02
            // 
            this.button_zAQW02.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW02.ForeColor = System.Drawing.Color.White;
            this.button_zAQW02.Location = new System.Drawing.Point(164, 77);
            this.button_zAQW02.Name = "button_zAQW02";
            this.button_zAQW02.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW02.TabIndex = 81;
            this.button_zAQW02.Text = "写入";
            this.button_zAQW02.UseVisualStyleBackColor = false;
            this.button_zAQW02.Click += new System.EventHandler(this.button_zAQW02_Click);
            // 
            // textBox_zAQWW01
            // 
            this.textBox_zAQWW01.Location = new System.Drawing.Point(104, 50);
            this.textBox_zAQWW01.Name = "textBox_zAQWW01";
            this.textBox_zAQWW01.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW01.TabIndex = 82;
            this.textBox_zAQWW01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_zAQW03
            // 
            this.button_zAQW03.BackColor = System.Drawing.Color.Blue;
            this.button_zAQW03.ForeColor = System.Drawing.Color.White;
            this.button_zAQW03.Location = new System.Drawing.Point(164, 105);
            this.button_zAQW03.Name = "button_zAQW03";
            this.button_zAQW03.Size = new System.Drawing.Size(48, 23);
            this.button_zAQW03.TabIndex = 83;
            this.button_zAQW03.Text = "写入";
            this.button_zAQW03.UseVisualStyleBackColor = false;
            this.button_zAQW03.Click += new System.EventHandler(this.button_zAQW03_Click);
            // 
            // textBox_zAQWR03
            // 
            this.textBox_zAQWR03.Enabled = false;
            this.textBox_zAQWR03.Location = new System.Drawing.Point(44, 106);
            this.textBox_zAQWR03.Name = "textBox_zAQWR03";
            this.textBox_zAQWR03.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR03.TabIndex = 84;
            this.textBox_zAQWR03.Text = "0";
            this.textBox_zAQWR03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 110);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(29, 12);
            this.label48.TabIndex = 85;
            this.label48.Text = "AO3";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(8, 54);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 12);
            this.label46.TabIndex = 86;
            this.label46.Text = "AO1";
            // 
            // textBox_zAQWW03
            // 
            this.textBox_zAQWW03.Location = new System.Drawing.Point(104, 106);
            this.textBox_zAQWW03.Name = "textBox_zAQWW03";
            this.textBox_zAQWW03.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW03.TabIndex = 87;
            this.textBox_zAQWW03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAQWR02
            // 
            this.textBox_zAQWR02.Enabled = false;
            this.textBox_zAQWR02.Location = new System.Drawing.Point(44, 78);
            this.textBox_zAQWR02.Name = "textBox_zAQWR02";
            this.textBox_zAQWR02.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR02.TabIndex = 88;
            this.textBox_zAQWR02.Text = "0";
            this.textBox_zAQWR02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAQWR00
            // 
            this.textBox_zAQWR00.Enabled = false;
            this.textBox_zAQWR00.Location = new System.Drawing.Point(44, 22);
            this.textBox_zAQWR00.Name = "textBox_zAQWR00";
            this.textBox_zAQWR00.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR00.TabIndex = 89;
            this.textBox_zAQWR00.Text = "0";
            this.textBox_zAQWR00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAQWW02
            // 
            this.textBox_zAQWW02.Location = new System.Drawing.Point(104, 78);
            this.textBox_zAQWW02.Name = "textBox_zAQWW02";
            this.textBox_zAQWW02.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWW02.TabIndex = 90;
            this.textBox_zAQWW02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(8, 82);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(29, 12);
            this.label47.TabIndex = 91;
            this.label47.Text = "AO2";
            // 
            // textBox_zAQWR01
            // 
            this.textBox_zAQWR01.Enabled = false;
            this.textBox_zAQWR01.Location = new System.Drawing.Point(44, 50);
            this.textBox_zAQWR01.Name = "textBox_zAQWR01";
            this.textBox_zAQWR01.Size = new System.Drawing.Size(55, 21);
            this.textBox_zAQWR01.TabIndex = 92;
            this.textBox_zAQWR01.Text = "0";
            this.textBox_zAQWR01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button_setIPP);
            this.groupBox3.Controls.Add(this.textBox_SUBIP);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBox_IP);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.textBox_GATEIP);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(224, 621);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(266, 97);
            this.groupBox3.TabIndex = 93;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "网络参数";
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Blue;
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(160, 69);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 23);
            this.button2.TabIndex = 94;
            this.button2.Text = "设置子网掩码";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Blue;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(160, 43);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 23);
            this.button1.TabIndex = 95;
            this.button1.Text = "设置网关";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_setIPP
            // 
            this.button_setIPP.BackColor = System.Drawing.Color.Blue;
            this.button_setIPP.ForeColor = System.Drawing.Color.White;
            this.button_setIPP.Location = new System.Drawing.Point(160, 17);
            this.button_setIPP.Name = "button_setIPP";
            this.button_setIPP.Size = new System.Drawing.Size(100, 23);
            this.button_setIPP.TabIndex = 96;
            this.button_setIPP.Text = "设置IP";
            this.button_setIPP.UseVisualStyleBackColor = false;
            this.button_setIPP.Click += new System.EventHandler(this.button_setIPP_Click);
            // 
            // textBox_SUBIP
            // 
            this.textBox_SUBIP.Location = new System.Drawing.Point(68, 70);
            this.textBox_SUBIP.Name = "textBox_SUBIP";
            this.textBox_SUBIP.Size = new System.Drawing.Size(88, 21);
            this.textBox_SUBIP.TabIndex = 97;
            this.textBox_SUBIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 98;
            this.label3.Text = "子网掩码：";
            // 
            // textBox_IP
            // 
            this.textBox_IP.Location = new System.Drawing.Point(68, 18);
            this.textBox_IP.Name = "textBox_IP";
            this.textBox_IP.Size = new System.Drawing.Size(88, 21);
            this.textBox_IP.TabIndex = 99;
            this.textBox_IP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 100;
            this.label2.Text = "网关：";
            // 
            // textBox_GATEIP
            // 
            this.textBox_GATEIP.Location = new System.Drawing.Point(68, 44);
            this.textBox_GATEIP.Name = "textBox_GATEIP";
            this.textBox_GATEIP.Size = new System.Drawing.Size(88, 21);
            this.textBox_GATEIP.TabIndex = 101;
            this.textBox_GATEIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "IP地址：";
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
            this.groupBox1.Location = new System.Drawing.Point(1, 452);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(218, 124);
            this.groupBox1.TabIndex = 103;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口参数";
            // 
            // button_setBUADP
            // 
            this.button_setBUADP.BackColor = System.Drawing.Color.Blue;
            this.button_setBUADP.ForeColor = System.Drawing.Color.White;
            this.button_setBUADP.Location = new System.Drawing.Point(98, 95);
            this.button_setBUADP.Name = "button_setBUADP";
            this.button_setBUADP.Size = new System.Drawing.Size(110, 23);
            this.button_setBUADP.TabIndex = 104;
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
            this.setUartStopNumCb.Location = new System.Drawing.Point(70, 70);
            this.setUartStopNumCb.Name = "setUartStopNumCb";
            this.setUartStopNumCb.Size = new System.Drawing.Size(91, 20);
            this.setUartStopNumCb.TabIndex = 105;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 74);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(53, 12);
            this.label57.TabIndex = 106;
            this.label57.Text = "停止位：";
            // 
            // setUartCheckNumCb
            // 
            this.setUartCheckNumCb.FormattingEnabled = true;
            this.setUartCheckNumCb.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.setUartCheckNumCb.Location = new System.Drawing.Point(70, 44);
            this.setUartCheckNumCb.Name = "setUartCheckNumCb";
            this.setUartCheckNumCb.Size = new System.Drawing.Size(91, 20);
            this.setUartCheckNumCb.TabIndex = 107;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 48);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(53, 12);
            this.label58.TabIndex = 108;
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
            this.ComoBox_setUartBaud.Location = new System.Drawing.Point(70, 18);
            this.ComoBox_setUartBaud.Name = "ComoBox_setUartBaud";
            this.ComoBox_setUartBaud.Size = new System.Drawing.Size(91, 20);
            this.ComoBox_setUartBaud.TabIndex = 109;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 22);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(53, 12);
            this.label59.TabIndex = 110;
            this.label59.Text = "波特率：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_Version);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.button_setADDR);
            this.groupBox2.Controls.Add(this.textBox_Addr);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(1, 348);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(218, 100);
            this.groupBox2.TabIndex = 111;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备地址";
            // 
            // textBox_Version
            // 
            this.textBox_Version.Enabled = false;
            this.textBox_Version.Location = new System.Drawing.Point(80, 18);
            this.textBox_Version.Name = "textBox_Version";
            this.textBox_Version.Size = new System.Drawing.Size(78, 21);
            this.textBox_Version.TabIndex = 112;
            this.textBox_Version.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 113;
            this.label5.Text = "固件版本：";
            // 
            // button_setADDR
            // 
            this.button_setADDR.BackColor = System.Drawing.Color.Blue;
            this.button_setADDR.ForeColor = System.Drawing.Color.White;
            this.button_setADDR.Location = new System.Drawing.Point(108, 71);
            this.button_setADDR.Name = "button_setADDR";
            this.button_setADDR.Size = new System.Drawing.Size(100, 23);
            this.button_setADDR.TabIndex = 114;
            this.button_setADDR.Text = "设置设备地址";
            this.button_setADDR.UseVisualStyleBackColor = false;
            this.button_setADDR.Click += new System.EventHandler(this.button_setADDR_Click);
            // 
            // textBox_Addr
            // 
            this.textBox_Addr.Location = new System.Drawing.Point(80, 45);
            this.textBox_Addr.Name = "textBox_Addr";
            this.textBox_Addr.Size = new System.Drawing.Size(78, 21);
            this.textBox_Addr.TabIndex = 115;
            this.textBox_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 49);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 116;
            this.label7.Text = "设备地址：";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.button_setBUSERR);
            this.groupBox7.Controls.Add(this.textBox_BusErrTime);
            this.groupBox7.Controls.Add(this.label45);
            this.groupBox7.Controls.Add(this.checkBox_BusErrHold);
            this.groupBox7.Controls.Add(this.checkBox_BusErrRst);
            this.groupBox7.Location = new System.Drawing.Point(496, 621);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(330, 97);
            this.groupBox7.TabIndex = 117;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "模式配置";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(216, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 118;
            this.label9.Text = "10ms";
            // 
            // button_setBUSERR
            // 
            this.button_setBUSERR.BackColor = System.Drawing.Color.Blue;
            this.button_setBUSERR.ForeColor = System.Drawing.Color.White;
            this.button_setBUSERR.Location = new System.Drawing.Point(216, 18);
            this.button_setBUSERR.Name = "button_setBUSERR";
            this.button_setBUSERR.Size = new System.Drawing.Size(106, 23);
            this.button_setBUSERR.TabIndex = 119;
            this.button_setBUSERR.Text = "设置总线错参数";
            this.button_setBUSERR.UseVisualStyleBackColor = false;
            this.button_setBUSERR.Click += new System.EventHandler(this.button_setBUSERR_Click);
            // 
            // textBox_BusErrTime
            // 
            this.textBox_BusErrTime.Location = new System.Drawing.Point(146, 54);
            this.textBox_BusErrTime.Name = "textBox_BusErrTime";
            this.textBox_BusErrTime.Size = new System.Drawing.Size(65, 21);
            this.textBox_BusErrTime.TabIndex = 120;
            this.textBox_BusErrTime.Text = "200";
            this.textBox_BusErrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 58);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(137, 12);
            this.label45.TabIndex = 121;
            this.label45.Text = "判定总线错误时间阀值：";
            // 
            // checkBox_BusErrHold
            // 
            this.checkBox_BusErrHold.AutoSize = true;
            this.checkBox_BusErrHold.Location = new System.Drawing.Point(110, 22);
            this.checkBox_BusErrHold.Name = "checkBox_BusErrHold";
            this.checkBox_BusErrHold.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrHold.TabIndex = 122;
            this.checkBox_BusErrHold.Text = "总线错误保持";
            this.checkBox_BusErrHold.UseVisualStyleBackColor = true;
            this.checkBox_BusErrHold.CheckedChanged += new System.EventHandler(this.checkBox_BusErrHold_CheckedChanged);
            // 
            // checkBox_BusErrRst
            // 
            this.checkBox_BusErrRst.AutoSize = true;
            this.checkBox_BusErrRst.Location = new System.Drawing.Point(8, 22);
            this.checkBox_BusErrRst.Name = "checkBox_BusErrRst";
            this.checkBox_BusErrRst.Size = new System.Drawing.Size(96, 16);
            this.checkBox_BusErrRst.TabIndex = 123;
            this.checkBox_BusErrRst.Text = "总线错误复位";
            this.checkBox_BusErrRst.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox9);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.button5);
            this.groupBox8.Controls.Add(this.OutputTyp_Box);
            this.groupBox8.Controls.Add(this.groupBox10);
            this.groupBox8.Location = new System.Drawing.Point(224, 235);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(932, 382);
            this.groupBox8.TabIndex = 124;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "模拟量输入 AI4~AI15 / 输出校准";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.textBox_zAIWN011);
            this.groupBox9.Controls.Add(this.textBox_zAIWN08);
            this.groupBox9.Controls.Add(this.textBox_zAIWR08);
            this.groupBox9.Controls.Add(this.textBox_zAIWN09);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.textBox_zAIWR09);
            this.groupBox9.Controls.Add(this.textBox_zAIWR011);
            this.groupBox9.Controls.Add(this.textBox_zAIWN010);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.textBox_zAIWR010);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.textBox_zAIWN07);
            this.groupBox9.Controls.Add(this.textBox_zAIWN04);
            this.groupBox9.Controls.Add(this.textBox_zAIWR04);
            this.groupBox9.Controls.Add(this.textBox_zAIWN05);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.textBox_zAIWR05);
            this.groupBox9.Controls.Add(this.textBox_zAIWR07);
            this.groupBox9.Controls.Add(this.textBox_zAIWN06);
            this.groupBox9.Controls.Add(this.label14);
            this.groupBox9.Controls.Add(this.textBox_zAIWR06);
            this.groupBox9.Controls.Add(this.button_zMode15);
            this.groupBox9.Controls.Add(this.comboBox_zMode015);
            this.groupBox9.Controls.Add(this.button_zMode14);
            this.groupBox9.Controls.Add(this.comboBox_zMode014);
            this.groupBox9.Controls.Add(this.button_zMode13);
            this.groupBox9.Controls.Add(this.comboBox_zMode013);
            this.groupBox9.Controls.Add(this.button_zMode12);
            this.groupBox9.Controls.Add(this.comboBox_zMode012);
            this.groupBox9.Controls.Add(this.button_zMode11);
            this.groupBox9.Controls.Add(this.comboBox_zMode011);
            this.groupBox9.Controls.Add(this.button_zMode10);
            this.groupBox9.Controls.Add(this.comboBox_zMode010);
            this.groupBox9.Controls.Add(this.button_zMode09);
            this.groupBox9.Controls.Add(this.comboBox_zMode09);
            this.groupBox9.Controls.Add(this.button_zMode08);
            this.groupBox9.Controls.Add(this.comboBox_zMode08);
            this.groupBox9.Controls.Add(this.button_zMode07);
            this.groupBox9.Controls.Add(this.comboBox_zMode07);
            this.groupBox9.Controls.Add(this.button_zMode06);
            this.groupBox9.Controls.Add(this.comboBox_zMode06);
            this.groupBox9.Controls.Add(this.button_zMode05);
            this.groupBox9.Controls.Add(this.comboBox_zMode05);
            this.groupBox9.Controls.Add(this.button_zMode04);
            this.groupBox9.Controls.Add(this.comboBox_zMode04);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.textBox_zAIWN015);
            this.groupBox9.Controls.Add(this.textBox_zAIWN012);
            this.groupBox9.Controls.Add(this.textBox_zAIWR012);
            this.groupBox9.Controls.Add(this.textBox_zAIWN013);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.label26);
            this.groupBox9.Controls.Add(this.textBox_zAIWR013);
            this.groupBox9.Controls.Add(this.textBox_zAIWR015);
            this.groupBox9.Controls.Add(this.textBox_zAIWN014);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.textBox_zAIWR014);
            this.groupBox9.Controls.Add(this.button_z4MA15);
            this.groupBox9.Controls.Add(this.button_z4MA14);
            this.groupBox9.Controls.Add(this.button_z4MA12);
            this.groupBox9.Controls.Add(this.button_z4MA13);
            this.groupBox9.Controls.Add(this.button_z0MA15);
            this.groupBox9.Controls.Add(this.button_z0MA14);
            this.groupBox9.Controls.Add(this.button_z0MA12);
            this.groupBox9.Controls.Add(this.button_z0MA13);
            this.groupBox9.Controls.Add(this.button_z10V15);
            this.groupBox9.Controls.Add(this.button_z00V15);
            this.groupBox9.Controls.Add(this.button_z10V14);
            this.groupBox9.Controls.Add(this.button_z00V14);
            this.groupBox9.Controls.Add(this.button_z20MA15);
            this.groupBox9.Controls.Add(this.button_z20MA14);
            this.groupBox9.Controls.Add(this.button_z20MA13);
            this.groupBox9.Controls.Add(this.button_z20MA12);
            this.groupBox9.Controls.Add(this.button_z10V12);
            this.groupBox9.Controls.Add(this.button_z10V13);
            this.groupBox9.Controls.Add(this.button_z00V12);
            this.groupBox9.Controls.Add(this.button_z00V13);
            this.groupBox9.Controls.Add(this.button_z4MA11);
            this.groupBox9.Controls.Add(this.button_z4MA10);
            this.groupBox9.Controls.Add(this.button_z4MA08);
            this.groupBox9.Controls.Add(this.button_z4MA09);
            this.groupBox9.Controls.Add(this.button_z0MA11);
            this.groupBox9.Controls.Add(this.button_z0MA10);
            this.groupBox9.Controls.Add(this.button_z0MA08);
            this.groupBox9.Controls.Add(this.button_z0MA09);
            this.groupBox9.Controls.Add(this.button_z10V11);
            this.groupBox9.Controls.Add(this.button_z00V11);
            this.groupBox9.Controls.Add(this.button_z10V10);
            this.groupBox9.Controls.Add(this.button_z00V10);
            this.groupBox9.Controls.Add(this.button_z20MA11);
            this.groupBox9.Controls.Add(this.button_z20MA10);
            this.groupBox9.Controls.Add(this.button_z20MA09);
            this.groupBox9.Controls.Add(this.button_z20MA08);
            this.groupBox9.Controls.Add(this.button_z10V08);
            this.groupBox9.Controls.Add(this.button_z10V09);
            this.groupBox9.Controls.Add(this.button_z00V08);
            this.groupBox9.Controls.Add(this.button_z00V09);
            this.groupBox9.Controls.Add(this.button_z4MA07);
            this.groupBox9.Controls.Add(this.button_z4MA06);
            this.groupBox9.Controls.Add(this.button_z4MA04);
            this.groupBox9.Controls.Add(this.button_z4MA05);
            this.groupBox9.Controls.Add(this.button_z0MA07);
            this.groupBox9.Controls.Add(this.button_z0MA06);
            this.groupBox9.Controls.Add(this.button_z0MA04);
            this.groupBox9.Controls.Add(this.button_z0MA05);
            this.groupBox9.Controls.Add(this.button_z10V07);
            this.groupBox9.Controls.Add(this.button_z00V07);
            this.groupBox9.Controls.Add(this.button_z10V06);
            this.groupBox9.Controls.Add(this.button_z00V06);
            this.groupBox9.Controls.Add(this.button_z20MA07);
            this.groupBox9.Controls.Add(this.button_z20MA06);
            this.groupBox9.Controls.Add(this.button_z20MA05);
            this.groupBox9.Controls.Add(this.button_z20MA04);
            this.groupBox9.Controls.Add(this.button_z10V04);
            this.groupBox9.Controls.Add(this.button_z10V05);
            this.groupBox9.Controls.Add(this.button_z00V04);
            this.groupBox9.Controls.Add(this.button_z00V05);
            this.groupBox9.Location = new System.Drawing.Point(6, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(532, 358);
            this.groupBox9.TabIndex = 125;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "AI4~AI15";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(552, 26);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 126;
            this.label10.Text = "输出类型：";
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Blue;
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Location = new System.Drawing.Point(734, 21);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(60, 23);
            this.button5.TabIndex = 127;
            this.button5.Text = "设置";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // OutputTyp_Box
            // 
            this.OutputTyp_Box.FormattingEnabled = true;
            this.OutputTyp_Box.Items.AddRange(new object[] {
            "电流输出",
            "电压输出"});
            this.OutputTyp_Box.Location = new System.Drawing.Point(624, 22);
            this.OutputTyp_Box.Name = "OutputTyp_Box";
            this.OutputTyp_Box.Size = new System.Drawing.Size(100, 20);
            this.OutputTyp_Box.TabIndex = 128;
            // 
            // button_z4MA03
            // 
            this.button_z4MA03.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA03.ForeColor = System.Drawing.Color.White;
            this.button_z4MA03.Location = new System.Drawing.Point(430, 121);
            this.button_z4MA03.Name = "button_z4MA03";
            this.button_z4MA03.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA03.TabIndex = 129;
            this.button_z4MA03.Text = "4mA";
            this.button_z4MA03.UseVisualStyleBackColor = false;
            this.button_z4MA03.Click += new System.EventHandler(this.button6_Click);
            // 
            // button_z4MA02
            // 
            this.button_z4MA02.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA02.ForeColor = System.Drawing.Color.White;
            this.button_z4MA02.Location = new System.Drawing.Point(430, 93);
            this.button_z4MA02.Name = "button_z4MA02";
            this.button_z4MA02.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA02.TabIndex = 130;
            this.button_z4MA02.Text = "4mA";
            this.button_z4MA02.UseVisualStyleBackColor = false;
            this.button_z4MA02.Click += new System.EventHandler(this.button7_Click);
            // 
            // button_z4MA00
            // 
            this.button_z4MA00.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA00.ForeColor = System.Drawing.Color.White;
            this.button_z4MA00.Location = new System.Drawing.Point(430, 37);
            this.button_z4MA00.Name = "button_z4MA00";
            this.button_z4MA00.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA00.TabIndex = 131;
            this.button_z4MA00.Text = "4mA";
            this.button_z4MA00.UseVisualStyleBackColor = false;
            this.button_z4MA00.Click += new System.EventHandler(this.button8_Click);
            // 
            // button_z4MA01
            // 
            this.button_z4MA01.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA01.ForeColor = System.Drawing.Color.White;
            this.button_z4MA01.Location = new System.Drawing.Point(430, 65);
            this.button_z4MA01.Name = "button_z4MA01";
            this.button_z4MA01.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA01.TabIndex = 132;
            this.button_z4MA01.Text = "4mA";
            this.button_z4MA01.UseVisualStyleBackColor = false;
            this.button_z4MA01.Click += new System.EventHandler(this.button9_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 136);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 133;
            this.label20.Text = "AI8";
            // 
            // textBox_zAIWN011
            // 
            this.textBox_zAIWN011.Enabled = false;
            this.textBox_zAIWN011.Location = new System.Drawing.Point(40, 216);
            this.textBox_zAIWN011.Name = "textBox_zAIWN011";
            this.textBox_zAIWN011.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN011.TabIndex = 134;
            this.textBox_zAIWN011.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN08
            // 
            this.textBox_zAIWN08.Enabled = false;
            this.textBox_zAIWN08.Location = new System.Drawing.Point(40, 132);
            this.textBox_zAIWN08.Name = "textBox_zAIWN08";
            this.textBox_zAIWN08.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN08.TabIndex = 135;
            this.textBox_zAIWN08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWR08
            // 
            this.textBox_zAIWR08.Enabled = false;
            this.textBox_zAIWR08.Location = new System.Drawing.Point(94, 132);
            this.textBox_zAIWR08.Name = "textBox_zAIWR08";
            this.textBox_zAIWR08.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR08.TabIndex = 136;
            this.textBox_zAIWR08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN09
            // 
            this.textBox_zAIWN09.Enabled = false;
            this.textBox_zAIWN09.Location = new System.Drawing.Point(40, 160);
            this.textBox_zAIWN09.Name = "textBox_zAIWN09";
            this.textBox_zAIWN09.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN09.TabIndex = 137;
            this.textBox_zAIWN09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 164);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 138;
            this.label21.Text = "AI9";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 192);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 139;
            this.label22.Text = "AI10";
            // 
            // textBox_zAIWR09
            // 
            this.textBox_zAIWR09.Enabled = false;
            this.textBox_zAIWR09.Location = new System.Drawing.Point(94, 160);
            this.textBox_zAIWR09.Name = "textBox_zAIWR09";
            this.textBox_zAIWR09.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR09.TabIndex = 140;
            this.textBox_zAIWR09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWR011
            // 
            this.textBox_zAIWR011.Enabled = false;
            this.textBox_zAIWR011.Location = new System.Drawing.Point(94, 216);
            this.textBox_zAIWR011.Name = "textBox_zAIWR011";
            this.textBox_zAIWR011.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR011.TabIndex = 141;
            this.textBox_zAIWR011.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN010
            // 
            this.textBox_zAIWN010.Enabled = false;
            this.textBox_zAIWN010.Location = new System.Drawing.Point(40, 188);
            this.textBox_zAIWN010.Name = "textBox_zAIWN010";
            this.textBox_zAIWN010.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN010.TabIndex = 142;
            this.textBox_zAIWN010.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 220);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 143;
            this.label23.Text = "AI11";
            // 
            // textBox_zAIWR010
            // 
            this.textBox_zAIWR010.Enabled = false;
            this.textBox_zAIWR010.Location = new System.Drawing.Point(94, 188);
            this.textBox_zAIWR010.Name = "textBox_zAIWR010";
            this.textBox_zAIWR010.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR010.TabIndex = 144;
            this.textBox_zAIWR010.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(29, 12);
            this.label11.TabIndex = 145;
            this.label11.Text = "AI4";
            // 
            // textBox_zAIWN07
            // 
            this.textBox_zAIWN07.Enabled = false;
            this.textBox_zAIWN07.Location = new System.Drawing.Point(40, 104);
            this.textBox_zAIWN07.Name = "textBox_zAIWN07";
            this.textBox_zAIWN07.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN07.TabIndex = 146;
            this.textBox_zAIWN07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN04
            // 
            this.textBox_zAIWN04.Enabled = false;
            this.textBox_zAIWN04.Location = new System.Drawing.Point(40, 20);
            this.textBox_zAIWN04.Name = "textBox_zAIWN04";
            this.textBox_zAIWN04.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN04.TabIndex = 147;
            this.textBox_zAIWN04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWR04
            // 
            this.textBox_zAIWR04.Enabled = false;
            this.textBox_zAIWR04.Location = new System.Drawing.Point(94, 20);
            this.textBox_zAIWR04.Name = "textBox_zAIWR04";
            this.textBox_zAIWR04.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR04.TabIndex = 148;
            this.textBox_zAIWR04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN05
            // 
            this.textBox_zAIWN05.Enabled = false;
            this.textBox_zAIWN05.Location = new System.Drawing.Point(40, 48);
            this.textBox_zAIWN05.Name = "textBox_zAIWN05";
            this.textBox_zAIWN05.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN05.TabIndex = 149;
            this.textBox_zAIWN05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 150;
            this.label12.Text = "AI5";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 80);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 151;
            this.label13.Text = "AI6";
            // 
            // textBox_zAIWR05
            // 
            this.textBox_zAIWR05.Enabled = false;
            this.textBox_zAIWR05.Location = new System.Drawing.Point(94, 48);
            this.textBox_zAIWR05.Name = "textBox_zAIWR05";
            this.textBox_zAIWR05.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR05.TabIndex = 152;
            this.textBox_zAIWR05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWR07
            // 
            this.textBox_zAIWR07.Enabled = false;
            this.textBox_zAIWR07.Location = new System.Drawing.Point(94, 104);
            this.textBox_zAIWR07.Name = "textBox_zAIWR07";
            this.textBox_zAIWR07.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR07.TabIndex = 153;
            this.textBox_zAIWR07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN06
            // 
            this.textBox_zAIWN06.Enabled = false;
            this.textBox_zAIWN06.Location = new System.Drawing.Point(40, 76);
            this.textBox_zAIWN06.Name = "textBox_zAIWN06";
            this.textBox_zAIWN06.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN06.TabIndex = 154;
            this.textBox_zAIWN06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 108);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 155;
            this.label14.Text = "AI7";
            // 
            // textBox_zAIWR06
            // 
            this.textBox_zAIWR06.Enabled = false;
            this.textBox_zAIWR06.Location = new System.Drawing.Point(94, 76);
            this.textBox_zAIWR06.Name = "textBox_zAIWR06";
            this.textBox_zAIWR06.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR06.TabIndex = 156;
            this.textBox_zAIWR06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_zMode15
            // 
            this.button_zMode15.BackColor = System.Drawing.Color.Blue;
            this.button_zMode15.ForeColor = System.Drawing.Color.White;
            this.button_zMode15.Location = new System.Drawing.Point(248, 327);
            this.button_zMode15.Name = "button_zMode15";
            this.button_zMode15.Size = new System.Drawing.Size(40, 23);
            this.button_zMode15.TabIndex = 157;
            this.button_zMode15.Text = "设置";
            this.button_zMode15.UseVisualStyleBackColor = false;
            this.button_zMode15.Click += new System.EventHandler(this.button_zMode15_Click);
            // 
            // comboBox_zMode015
            // 
            this.comboBox_zMode015.FormattingEnabled = true;
            this.comboBox_zMode015.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode015.Location = new System.Drawing.Point(168, 328);
            this.comboBox_zMode015.Name = "comboBox_zMode015";
            this.comboBox_zMode015.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode015.TabIndex = 158;
            // 
            // button_zMode14
            // 
            this.button_zMode14.BackColor = System.Drawing.Color.Blue;
            this.button_zMode14.ForeColor = System.Drawing.Color.White;
            this.button_zMode14.Location = new System.Drawing.Point(248, 299);
            this.button_zMode14.Name = "button_zMode14";
            this.button_zMode14.Size = new System.Drawing.Size(40, 23);
            this.button_zMode14.TabIndex = 159;
            this.button_zMode14.Text = "设置";
            this.button_zMode14.UseVisualStyleBackColor = false;
            this.button_zMode14.Click += new System.EventHandler(this.button_zMode14_Click);
            // 
            // comboBox_zMode014
            // 
            this.comboBox_zMode014.FormattingEnabled = true;
            this.comboBox_zMode014.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode014.Location = new System.Drawing.Point(168, 300);
            this.comboBox_zMode014.Name = "comboBox_zMode014";
            this.comboBox_zMode014.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode014.TabIndex = 160;
            // 
            // button_zMode13
            // 
            this.button_zMode13.BackColor = System.Drawing.Color.Blue;
            this.button_zMode13.ForeColor = System.Drawing.Color.White;
            this.button_zMode13.Location = new System.Drawing.Point(248, 271);
            this.button_zMode13.Name = "button_zMode13";
            this.button_zMode13.Size = new System.Drawing.Size(40, 23);
            this.button_zMode13.TabIndex = 161;
            this.button_zMode13.Text = "设置";
            this.button_zMode13.UseVisualStyleBackColor = false;
            this.button_zMode13.Click += new System.EventHandler(this.button_zMode13_Click);
            // 
            // comboBox_zMode013
            // 
            this.comboBox_zMode013.FormattingEnabled = true;
            this.comboBox_zMode013.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode013.Location = new System.Drawing.Point(168, 272);
            this.comboBox_zMode013.Name = "comboBox_zMode013";
            this.comboBox_zMode013.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode013.TabIndex = 162;
            // 
            // button_zMode12
            // 
            this.button_zMode12.BackColor = System.Drawing.Color.Blue;
            this.button_zMode12.ForeColor = System.Drawing.Color.White;
            this.button_zMode12.Location = new System.Drawing.Point(248, 243);
            this.button_zMode12.Name = "button_zMode12";
            this.button_zMode12.Size = new System.Drawing.Size(40, 23);
            this.button_zMode12.TabIndex = 163;
            this.button_zMode12.Text = "设置";
            this.button_zMode12.UseVisualStyleBackColor = false;
            this.button_zMode12.Click += new System.EventHandler(this.button_zMode12_Click);
            // 
            // comboBox_zMode012
            // 
            this.comboBox_zMode012.FormattingEnabled = true;
            this.comboBox_zMode012.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode012.Location = new System.Drawing.Point(168, 244);
            this.comboBox_zMode012.Name = "comboBox_zMode012";
            this.comboBox_zMode012.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode012.TabIndex = 164;
            // 
            // button_zMode11
            // 
            this.button_zMode11.BackColor = System.Drawing.Color.Blue;
            this.button_zMode11.ForeColor = System.Drawing.Color.White;
            this.button_zMode11.Location = new System.Drawing.Point(248, 215);
            this.button_zMode11.Name = "button_zMode11";
            this.button_zMode11.Size = new System.Drawing.Size(40, 23);
            this.button_zMode11.TabIndex = 165;
            this.button_zMode11.Text = "设置";
            this.button_zMode11.UseVisualStyleBackColor = false;
            this.button_zMode11.Click += new System.EventHandler(this.button_zMode11_Click);
            // 
            // comboBox_zMode011
            // 
            this.comboBox_zMode011.FormattingEnabled = true;
            this.comboBox_zMode011.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode011.Location = new System.Drawing.Point(168, 216);
            this.comboBox_zMode011.Name = "comboBox_zMode011";
            this.comboBox_zMode011.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode011.TabIndex = 166;
            // 
            // button_zMode10
            // 
            this.button_zMode10.BackColor = System.Drawing.Color.Blue;
            this.button_zMode10.ForeColor = System.Drawing.Color.White;
            this.button_zMode10.Location = new System.Drawing.Point(248, 187);
            this.button_zMode10.Name = "button_zMode10";
            this.button_zMode10.Size = new System.Drawing.Size(40, 23);
            this.button_zMode10.TabIndex = 167;
            this.button_zMode10.Text = "设置";
            this.button_zMode10.UseVisualStyleBackColor = false;
            this.button_zMode10.Click += new System.EventHandler(this.button_zMode10_Click);
            // 
            // comboBox_zMode010
            // 
            this.comboBox_zMode010.FormattingEnabled = true;
            this.comboBox_zMode010.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode010.Location = new System.Drawing.Point(168, 188);
            this.comboBox_zMode010.Name = "comboBox_zMode010";
            this.comboBox_zMode010.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode010.TabIndex = 168;
            // 
            // button_zMode09
            // 
            this.button_zMode09.BackColor = System.Drawing.Color.Blue;
            this.button_zMode09.ForeColor = System.Drawing.Color.White;
            this.button_zMode09.Location = new System.Drawing.Point(248, 159);
            this.button_zMode09.Name = "button_zMode09";
            this.button_zMode09.Size = new System.Drawing.Size(40, 23);
            this.button_zMode09.TabIndex = 169;
            this.button_zMode09.Text = "设置";
            this.button_zMode09.UseVisualStyleBackColor = false;
            this.button_zMode09.Click += new System.EventHandler(this.button_zMode09_Click);
            // 
            // comboBox_zMode09
            // 
            this.comboBox_zMode09.FormattingEnabled = true;
            this.comboBox_zMode09.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode09.Location = new System.Drawing.Point(168, 160);
            this.comboBox_zMode09.Name = "comboBox_zMode09";
            this.comboBox_zMode09.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode09.TabIndex = 170;
            // 
            // button_zMode08
            // 
            this.button_zMode08.BackColor = System.Drawing.Color.Blue;
            this.button_zMode08.ForeColor = System.Drawing.Color.White;
            this.button_zMode08.Location = new System.Drawing.Point(248, 131);
            this.button_zMode08.Name = "button_zMode08";
            this.button_zMode08.Size = new System.Drawing.Size(40, 23);
            this.button_zMode08.TabIndex = 171;
            this.button_zMode08.Text = "设置";
            this.button_zMode08.UseVisualStyleBackColor = false;
            this.button_zMode08.Click += new System.EventHandler(this.button_zMode08_Click);
            // 
            // comboBox_zMode08
            // 
            this.comboBox_zMode08.FormattingEnabled = true;
            this.comboBox_zMode08.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode08.Location = new System.Drawing.Point(168, 132);
            this.comboBox_zMode08.Name = "comboBox_zMode08";
            this.comboBox_zMode08.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode08.TabIndex = 172;
            // 
            // button_zMode07
            // 
            this.button_zMode07.BackColor = System.Drawing.Color.Blue;
            this.button_zMode07.ForeColor = System.Drawing.Color.White;
            this.button_zMode07.Location = new System.Drawing.Point(248, 103);
            this.button_zMode07.Name = "button_zMode07";
            this.button_zMode07.Size = new System.Drawing.Size(40, 23);
            this.button_zMode07.TabIndex = 173;
            this.button_zMode07.Text = "设置";
            this.button_zMode07.UseVisualStyleBackColor = false;
            this.button_zMode07.Click += new System.EventHandler(this.button_zMode07_Click);
            // 
            // comboBox_zMode07
            // 
            this.comboBox_zMode07.FormattingEnabled = true;
            this.comboBox_zMode07.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode07.Location = new System.Drawing.Point(168, 104);
            this.comboBox_zMode07.Name = "comboBox_zMode07";
            this.comboBox_zMode07.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode07.TabIndex = 174;
            // 
            // button_zMode06
            // 
            this.button_zMode06.BackColor = System.Drawing.Color.Blue;
            this.button_zMode06.ForeColor = System.Drawing.Color.White;
            this.button_zMode06.Location = new System.Drawing.Point(248, 75);
            this.button_zMode06.Name = "button_zMode06";
            this.button_zMode06.Size = new System.Drawing.Size(40, 23);
            this.button_zMode06.TabIndex = 175;
            this.button_zMode06.Text = "设置";
            this.button_zMode06.UseVisualStyleBackColor = false;
            this.button_zMode06.Click += new System.EventHandler(this.button_zMode06_Click);
            // 
            // comboBox_zMode06
            // 
            this.comboBox_zMode06.FormattingEnabled = true;
            this.comboBox_zMode06.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode06.Location = new System.Drawing.Point(168, 76);
            this.comboBox_zMode06.Name = "comboBox_zMode06";
            this.comboBox_zMode06.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode06.TabIndex = 176;
            // 
            // button_zMode05
            // 
            this.button_zMode05.BackColor = System.Drawing.Color.Blue;
            this.button_zMode05.ForeColor = System.Drawing.Color.White;
            this.button_zMode05.Location = new System.Drawing.Point(248, 47);
            this.button_zMode05.Name = "button_zMode05";
            this.button_zMode05.Size = new System.Drawing.Size(40, 23);
            this.button_zMode05.TabIndex = 177;
            this.button_zMode05.Text = "设置";
            this.button_zMode05.UseVisualStyleBackColor = false;
            this.button_zMode05.Click += new System.EventHandler(this.button_zMode05_Click);
            // 
            // comboBox_zMode05
            // 
            this.comboBox_zMode05.FormattingEnabled = true;
            this.comboBox_zMode05.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode05.Location = new System.Drawing.Point(168, 48);
            this.comboBox_zMode05.Name = "comboBox_zMode05";
            this.comboBox_zMode05.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode05.TabIndex = 178;
            // 
            // button_zMode04
            // 
            this.button_zMode04.BackColor = System.Drawing.Color.Blue;
            this.button_zMode04.ForeColor = System.Drawing.Color.White;
            this.button_zMode04.Location = new System.Drawing.Point(248, 19);
            this.button_zMode04.Name = "button_zMode04";
            this.button_zMode04.Size = new System.Drawing.Size(40, 23);
            this.button_zMode04.TabIndex = 179;
            this.button_zMode04.Text = "设置";
            this.button_zMode04.UseVisualStyleBackColor = false;
            this.button_zMode04.Click += new System.EventHandler(this.button_zMode04_Click);
            // 
            // comboBox_zMode04
            // 
            this.comboBox_zMode04.FormattingEnabled = true;
            this.comboBox_zMode04.Items.AddRange(new object[] {
            "0~10V",
            "0~20ma",
            "4~20ma"});
            this.comboBox_zMode04.Location = new System.Drawing.Point(168, 20);
            this.comboBox_zMode04.Name = "comboBox_zMode04";
            this.comboBox_zMode04.Size = new System.Drawing.Size(76, 20);
            this.comboBox_zMode04.TabIndex = 180;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 248);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 181;
            this.label24.Text = "AI12";
            // 
            // textBox_zAIWN015
            // 
            this.textBox_zAIWN015.Enabled = false;
            this.textBox_zAIWN015.Location = new System.Drawing.Point(40, 328);
            this.textBox_zAIWN015.Name = "textBox_zAIWN015";
            this.textBox_zAIWN015.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN015.TabIndex = 182;
            this.textBox_zAIWN015.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN012
            // 
            this.textBox_zAIWN012.Enabled = false;
            this.textBox_zAIWN012.Location = new System.Drawing.Point(40, 244);
            this.textBox_zAIWN012.Name = "textBox_zAIWN012";
            this.textBox_zAIWN012.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN012.TabIndex = 183;
            this.textBox_zAIWN012.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWR012
            // 
            this.textBox_zAIWR012.Enabled = false;
            this.textBox_zAIWR012.Location = new System.Drawing.Point(94, 244);
            this.textBox_zAIWR012.Name = "textBox_zAIWR012";
            this.textBox_zAIWR012.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR012.TabIndex = 184;
            this.textBox_zAIWR012.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN013
            // 
            this.textBox_zAIWN013.Enabled = false;
            this.textBox_zAIWN013.Location = new System.Drawing.Point(40, 272);
            this.textBox_zAIWN013.Name = "textBox_zAIWN013";
            this.textBox_zAIWN013.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN013.TabIndex = 185;
            this.textBox_zAIWN013.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 276);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 186;
            this.label25.Text = "AI13";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 304);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 187;
            this.label26.Text = "AI14";
            // 
            // textBox_zAIWR013
            // 
            this.textBox_zAIWR013.Enabled = false;
            this.textBox_zAIWR013.Location = new System.Drawing.Point(94, 272);
            this.textBox_zAIWR013.Name = "textBox_zAIWR013";
            this.textBox_zAIWR013.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR013.TabIndex = 188;
            this.textBox_zAIWR013.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWR015
            // 
            this.textBox_zAIWR015.Enabled = false;
            this.textBox_zAIWR015.Location = new System.Drawing.Point(94, 328);
            this.textBox_zAIWR015.Name = "textBox_zAIWR015";
            this.textBox_zAIWR015.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR015.TabIndex = 189;
            this.textBox_zAIWR015.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_zAIWN014
            // 
            this.textBox_zAIWN014.Enabled = false;
            this.textBox_zAIWN014.Location = new System.Drawing.Point(40, 300);
            this.textBox_zAIWN014.Name = "textBox_zAIWN014";
            this.textBox_zAIWN014.Size = new System.Drawing.Size(50, 21);
            this.textBox_zAIWN014.TabIndex = 190;
            this.textBox_zAIWN014.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 332);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 191;
            this.label27.Text = "AI15";
            // 
            // textBox_zAIWR014
            // 
            this.textBox_zAIWR014.Enabled = false;
            this.textBox_zAIWR014.Location = new System.Drawing.Point(94, 300);
            this.textBox_zAIWR014.Name = "textBox_zAIWR014";
            this.textBox_zAIWR014.Size = new System.Drawing.Size(70, 21);
            this.textBox_zAIWR014.TabIndex = 192;
            this.textBox_zAIWR014.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button_z4MA15
            // 
            this.button_z4MA15.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA15.ForeColor = System.Drawing.Color.White;
            this.button_z4MA15.Location = new System.Drawing.Point(430, 327);
            this.button_z4MA15.Name = "button_z4MA15";
            this.button_z4MA15.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA15.TabIndex = 193;
            this.button_z4MA15.Text = "4mA";
            this.button_z4MA15.UseVisualStyleBackColor = false;
            this.button_z4MA15.Click += new System.EventHandler(this.button_z4MA15_Click);
            // 
            // button_z4MA14
            // 
            this.button_z4MA14.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA14.ForeColor = System.Drawing.Color.White;
            this.button_z4MA14.Location = new System.Drawing.Point(430, 299);
            this.button_z4MA14.Name = "button_z4MA14";
            this.button_z4MA14.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA14.TabIndex = 194;
            this.button_z4MA14.Text = "4mA";
            this.button_z4MA14.UseVisualStyleBackColor = false;
            this.button_z4MA14.Click += new System.EventHandler(this.button_z4MA14_Click);
            // 
            // button_z4MA12
            // 
            this.button_z4MA12.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA12.ForeColor = System.Drawing.Color.White;
            this.button_z4MA12.Location = new System.Drawing.Point(430, 243);
            this.button_z4MA12.Name = "button_z4MA12";
            this.button_z4MA12.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA12.TabIndex = 195;
            this.button_z4MA12.Text = "4mA";
            this.button_z4MA12.UseVisualStyleBackColor = false;
            this.button_z4MA12.Click += new System.EventHandler(this.button_z4MA12_Click);
            // 
            // button_z4MA13
            // 
            this.button_z4MA13.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA13.ForeColor = System.Drawing.Color.White;
            this.button_z4MA13.Location = new System.Drawing.Point(430, 271);
            this.button_z4MA13.Name = "button_z4MA13";
            this.button_z4MA13.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA13.TabIndex = 196;
            this.button_z4MA13.Text = "4mA";
            this.button_z4MA13.UseVisualStyleBackColor = false;
            this.button_z4MA13.Click += new System.EventHandler(this.button_z4MA13_Click);
            // 
            // button_z0MA15
            // 
            this.button_z0MA15.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA15.ForeColor = System.Drawing.Color.White;
            this.button_z0MA15.Location = new System.Drawing.Point(384, 327);
            this.button_z0MA15.Name = "button_z0MA15";
            this.button_z0MA15.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA15.TabIndex = 197;
            this.button_z0MA15.Text = "0mA";
            this.button_z0MA15.UseVisualStyleBackColor = false;
            this.button_z0MA15.Click += new System.EventHandler(this.button_z0MA15_Click);
            // 
            // button_z0MA14
            // 
            this.button_z0MA14.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA14.ForeColor = System.Drawing.Color.White;
            this.button_z0MA14.Location = new System.Drawing.Point(384, 299);
            this.button_z0MA14.Name = "button_z0MA14";
            this.button_z0MA14.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA14.TabIndex = 198;
            this.button_z0MA14.Text = "0mA";
            this.button_z0MA14.UseVisualStyleBackColor = false;
            this.button_z0MA14.Click += new System.EventHandler(this.button_z0MA14_Click);
            // 
            // button_z0MA12
            // 
            this.button_z0MA12.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA12.ForeColor = System.Drawing.Color.White;
            this.button_z0MA12.Location = new System.Drawing.Point(384, 243);
            this.button_z0MA12.Name = "button_z0MA12";
            this.button_z0MA12.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA12.TabIndex = 199;
            this.button_z0MA12.Text = "0mA";
            this.button_z0MA12.UseVisualStyleBackColor = false;
            this.button_z0MA12.Click += new System.EventHandler(this.button_z0MA12_Click);
            // 
            // button_z0MA13
            // 
            this.button_z0MA13.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA13.ForeColor = System.Drawing.Color.White;
            this.button_z0MA13.Location = new System.Drawing.Point(384, 271);
            this.button_z0MA13.Name = "button_z0MA13";
            this.button_z0MA13.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA13.TabIndex = 200;
            this.button_z0MA13.Text = "0mA";
            this.button_z0MA13.UseVisualStyleBackColor = false;
            this.button_z0MA13.Click += new System.EventHandler(this.button_z0MA13_Click);
            // 
            // button_z10V15
            // 
            this.button_z10V15.BackColor = System.Drawing.Color.Blue;
            this.button_z10V15.ForeColor = System.Drawing.Color.White;
            this.button_z10V15.Location = new System.Drawing.Point(338, 327);
            this.button_z10V15.Name = "button_z10V15";
            this.button_z10V15.Size = new System.Drawing.Size(44, 23);
            this.button_z10V15.TabIndex = 201;
            this.button_z10V15.Text = "10V";
            this.button_z10V15.UseVisualStyleBackColor = false;
            this.button_z10V15.Click += new System.EventHandler(this.button_z10V15_Click);
            // 
            // button_z00V15
            // 
            this.button_z00V15.BackColor = System.Drawing.Color.Blue;
            this.button_z00V15.ForeColor = System.Drawing.Color.White;
            this.button_z00V15.Location = new System.Drawing.Point(292, 327);
            this.button_z00V15.Name = "button_z00V15";
            this.button_z00V15.Size = new System.Drawing.Size(44, 23);
            this.button_z00V15.TabIndex = 202;
            this.button_z00V15.Text = "0V";
            this.button_z00V15.UseVisualStyleBackColor = false;
            this.button_z00V15.Click += new System.EventHandler(this.button_z00V15_Click);
            // 
            // button_z10V14
            // 
            this.button_z10V14.BackColor = System.Drawing.Color.Blue;
            this.button_z10V14.ForeColor = System.Drawing.Color.White;
            this.button_z10V14.Location = new System.Drawing.Point(338, 299);
            this.button_z10V14.Name = "button_z10V14";
            this.button_z10V14.Size = new System.Drawing.Size(44, 23);
            this.button_z10V14.TabIndex = 203;
            this.button_z10V14.Text = "10V";
            this.button_z10V14.UseVisualStyleBackColor = false;
            this.button_z10V14.Click += new System.EventHandler(this.button_z10V14_Click);
            // 
            // button_z00V14
            // 
            this.button_z00V14.BackColor = System.Drawing.Color.Blue;
            this.button_z00V14.ForeColor = System.Drawing.Color.White;
            this.button_z00V14.Location = new System.Drawing.Point(292, 299);
            this.button_z00V14.Name = "button_z00V14";
            this.button_z00V14.Size = new System.Drawing.Size(44, 23);
            this.button_z00V14.TabIndex = 204;
            this.button_z00V14.Text = "0V";
            this.button_z00V14.UseVisualStyleBackColor = false;
            this.button_z00V14.Click += new System.EventHandler(this.button_z00V14_Click);
            // 
            // button_z20MA15
            // 
            this.button_z20MA15.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA15.ForeColor = System.Drawing.Color.White;
            this.button_z20MA15.Location = new System.Drawing.Point(476, 327);
            this.button_z20MA15.Name = "button_z20MA15";
            this.button_z20MA15.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA15.TabIndex = 205;
            this.button_z20MA15.Text = "20mA";
            this.button_z20MA15.UseVisualStyleBackColor = false;
            this.button_z20MA15.Click += new System.EventHandler(this.button_z20MA15_Click);
            // 
            // button_z20MA14
            // 
            this.button_z20MA14.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA14.ForeColor = System.Drawing.Color.White;
            this.button_z20MA14.Location = new System.Drawing.Point(476, 299);
            this.button_z20MA14.Name = "button_z20MA14";
            this.button_z20MA14.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA14.TabIndex = 206;
            this.button_z20MA14.Text = "20mA";
            this.button_z20MA14.UseVisualStyleBackColor = false;
            this.button_z20MA14.Click += new System.EventHandler(this.button_z20MA14_Click);
            // 
            // button_z20MA13
            // 
            this.button_z20MA13.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA13.ForeColor = System.Drawing.Color.White;
            this.button_z20MA13.Location = new System.Drawing.Point(476, 271);
            this.button_z20MA13.Name = "button_z20MA13";
            this.button_z20MA13.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA13.TabIndex = 207;
            this.button_z20MA13.Text = "20mA";
            this.button_z20MA13.UseVisualStyleBackColor = false;
            this.button_z20MA13.Click += new System.EventHandler(this.button_z20MA13_Click);
            // 
            // button_z20MA12
            // 
            this.button_z20MA12.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA12.ForeColor = System.Drawing.Color.White;
            this.button_z20MA12.Location = new System.Drawing.Point(476, 243);
            this.button_z20MA12.Name = "button_z20MA12";
            this.button_z20MA12.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA12.TabIndex = 208;
            this.button_z20MA12.Text = "20mA";
            this.button_z20MA12.UseVisualStyleBackColor = false;
            this.button_z20MA12.Click += new System.EventHandler(this.button_z20MA12_Click);
            // 
            // button_z10V12
            // 
            this.button_z10V12.BackColor = System.Drawing.Color.Blue;
            this.button_z10V12.ForeColor = System.Drawing.Color.White;
            this.button_z10V12.Location = new System.Drawing.Point(338, 243);
            this.button_z10V12.Name = "button_z10V12";
            this.button_z10V12.Size = new System.Drawing.Size(44, 23);
            this.button_z10V12.TabIndex = 209;
            this.button_z10V12.Text = "10V";
            this.button_z10V12.UseVisualStyleBackColor = false;
            this.button_z10V12.Click += new System.EventHandler(this.button_z10V12_Click);
            // 
            // button_z10V13
            // 
            this.button_z10V13.BackColor = System.Drawing.Color.Blue;
            this.button_z10V13.ForeColor = System.Drawing.Color.White;
            this.button_z10V13.Location = new System.Drawing.Point(338, 271);
            this.button_z10V13.Name = "button_z10V13";
            this.button_z10V13.Size = new System.Drawing.Size(44, 23);
            this.button_z10V13.TabIndex = 210;
            this.button_z10V13.Text = "10V";
            this.button_z10V13.UseVisualStyleBackColor = false;
            this.button_z10V13.Click += new System.EventHandler(this.button_z10V13_Click);
            // 
            // button_z00V12
            // 
            this.button_z00V12.BackColor = System.Drawing.Color.Blue;
            this.button_z00V12.ForeColor = System.Drawing.Color.White;
            this.button_z00V12.Location = new System.Drawing.Point(292, 243);
            this.button_z00V12.Name = "button_z00V12";
            this.button_z00V12.Size = new System.Drawing.Size(44, 23);
            this.button_z00V12.TabIndex = 211;
            this.button_z00V12.Text = "0V";
            this.button_z00V12.UseVisualStyleBackColor = false;
            this.button_z00V12.Click += new System.EventHandler(this.button_z00V12_Click);
            // 
            // button_z00V13
            // 
            this.button_z00V13.BackColor = System.Drawing.Color.Blue;
            this.button_z00V13.ForeColor = System.Drawing.Color.White;
            this.button_z00V13.Location = new System.Drawing.Point(292, 271);
            this.button_z00V13.Name = "button_z00V13";
            this.button_z00V13.Size = new System.Drawing.Size(44, 23);
            this.button_z00V13.TabIndex = 212;
            this.button_z00V13.Text = "0V";
            this.button_z00V13.UseVisualStyleBackColor = false;
            this.button_z00V13.Click += new System.EventHandler(this.button_z00V13_Click);
            // 
            // button_z4MA11
            // 
            this.button_z4MA11.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA11.ForeColor = System.Drawing.Color.White;
            this.button_z4MA11.Location = new System.Drawing.Point(430, 215);
            this.button_z4MA11.Name = "button_z4MA11";
            this.button_z4MA11.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA11.TabIndex = 213;
            this.button_z4MA11.Text = "4mA";
            this.button_z4MA11.UseVisualStyleBackColor = false;
            this.button_z4MA11.Click += new System.EventHandler(this.button_z4MA11_Click);
            // 
            // button_z4MA10
            // 
            this.button_z4MA10.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA10.ForeColor = System.Drawing.Color.White;
            this.button_z4MA10.Location = new System.Drawing.Point(430, 187);
            this.button_z4MA10.Name = "button_z4MA10";
            this.button_z4MA10.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA10.TabIndex = 214;
            this.button_z4MA10.Text = "4mA";
            this.button_z4MA10.UseVisualStyleBackColor = false;
            this.button_z4MA10.Click += new System.EventHandler(this.button_z4MA10_Click);
            // 
            // button_z4MA08
            // 
            this.button_z4MA08.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA08.ForeColor = System.Drawing.Color.White;
            this.button_z4MA08.Location = new System.Drawing.Point(430, 131);
            this.button_z4MA08.Name = "button_z4MA08";
            this.button_z4MA08.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA08.TabIndex = 215;
            this.button_z4MA08.Text = "4mA";
            this.button_z4MA08.UseVisualStyleBackColor = false;
            this.button_z4MA08.Click += new System.EventHandler(this.button_z4MA08_Click);
            // 
            // button_z4MA09
            // 
            this.button_z4MA09.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA09.ForeColor = System.Drawing.Color.White;
            this.button_z4MA09.Location = new System.Drawing.Point(430, 159);
            this.button_z4MA09.Name = "button_z4MA09";
            this.button_z4MA09.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA09.TabIndex = 216;
            this.button_z4MA09.Text = "4mA";
            this.button_z4MA09.UseVisualStyleBackColor = false;
            this.button_z4MA09.Click += new System.EventHandler(this.button_z4MA09_Click);
            // 
            // button_z0MA11
            // 
            this.button_z0MA11.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA11.ForeColor = System.Drawing.Color.White;
            this.button_z0MA11.Location = new System.Drawing.Point(384, 215);
            this.button_z0MA11.Name = "button_z0MA11";
            this.button_z0MA11.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA11.TabIndex = 217;
            this.button_z0MA11.Text = "0mA";
            this.button_z0MA11.UseVisualStyleBackColor = false;
            this.button_z0MA11.Click += new System.EventHandler(this.button_z0MA11_Click);
            // 
            // button_z0MA10
            // 
            this.button_z0MA10.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA10.ForeColor = System.Drawing.Color.White;
            this.button_z0MA10.Location = new System.Drawing.Point(384, 187);
            this.button_z0MA10.Name = "button_z0MA10";
            this.button_z0MA10.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA10.TabIndex = 218;
            this.button_z0MA10.Text = "0mA";
            this.button_z0MA10.UseVisualStyleBackColor = false;
            this.button_z0MA10.Click += new System.EventHandler(this.button_z0MA10_Click);
            // 
            // button_z0MA08
            // 
            this.button_z0MA08.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA08.ForeColor = System.Drawing.Color.White;
            this.button_z0MA08.Location = new System.Drawing.Point(384, 131);
            this.button_z0MA08.Name = "button_z0MA08";
            this.button_z0MA08.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA08.TabIndex = 219;
            this.button_z0MA08.Text = "0mA";
            this.button_z0MA08.UseVisualStyleBackColor = false;
            this.button_z0MA08.Click += new System.EventHandler(this.button_z0MA08_Click);
            // 
            // button_z0MA09
            // 
            this.button_z0MA09.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA09.ForeColor = System.Drawing.Color.White;
            this.button_z0MA09.Location = new System.Drawing.Point(384, 159);
            this.button_z0MA09.Name = "button_z0MA09";
            this.button_z0MA09.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA09.TabIndex = 220;
            this.button_z0MA09.Text = "0mA";
            this.button_z0MA09.UseVisualStyleBackColor = false;
            this.button_z0MA09.Click += new System.EventHandler(this.button_z0MA09_Click);
            // 
            // button_z10V11
            // 
            this.button_z10V11.BackColor = System.Drawing.Color.Blue;
            this.button_z10V11.ForeColor = System.Drawing.Color.White;
            this.button_z10V11.Location = new System.Drawing.Point(338, 215);
            this.button_z10V11.Name = "button_z10V11";
            this.button_z10V11.Size = new System.Drawing.Size(44, 23);
            this.button_z10V11.TabIndex = 221;
            this.button_z10V11.Text = "10V";
            this.button_z10V11.UseVisualStyleBackColor = false;
            this.button_z10V11.Click += new System.EventHandler(this.button_z10V11_Click);
            // 
            // button_z00V11
            // 
            this.button_z00V11.BackColor = System.Drawing.Color.Blue;
            this.button_z00V11.ForeColor = System.Drawing.Color.White;
            this.button_z00V11.Location = new System.Drawing.Point(292, 215);
            this.button_z00V11.Name = "button_z00V11";
            this.button_z00V11.Size = new System.Drawing.Size(44, 23);
            this.button_z00V11.TabIndex = 222;
            this.button_z00V11.Text = "0V";
            this.button_z00V11.UseVisualStyleBackColor = false;
            this.button_z00V11.Click += new System.EventHandler(this.button_z00V11_Click);
            // 
            // button_z10V10
            // 
            this.button_z10V10.BackColor = System.Drawing.Color.Blue;
            this.button_z10V10.ForeColor = System.Drawing.Color.White;
            this.button_z10V10.Location = new System.Drawing.Point(338, 187);
            this.button_z10V10.Name = "button_z10V10";
            this.button_z10V10.Size = new System.Drawing.Size(44, 23);
            this.button_z10V10.TabIndex = 223;
            this.button_z10V10.Text = "10V";
            this.button_z10V10.UseVisualStyleBackColor = false;
            this.button_z10V10.Click += new System.EventHandler(this.button_z10V10_Click);
            // 
            // button_z00V10
            // 
            this.button_z00V10.BackColor = System.Drawing.Color.Blue;
            this.button_z00V10.ForeColor = System.Drawing.Color.White;
            this.button_z00V10.Location = new System.Drawing.Point(292, 187);
            this.button_z00V10.Name = "button_z00V10";
            this.button_z00V10.Size = new System.Drawing.Size(44, 23);
            this.button_z00V10.TabIndex = 224;
            this.button_z00V10.Text = "0V";
            this.button_z00V10.UseVisualStyleBackColor = false;
            this.button_z00V10.Click += new System.EventHandler(this.button_z00V10_Click);
            // 
            // button_z20MA11
            // 
            this.button_z20MA11.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA11.ForeColor = System.Drawing.Color.White;
            this.button_z20MA11.Location = new System.Drawing.Point(476, 215);
            this.button_z20MA11.Name = "button_z20MA11";
            this.button_z20MA11.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA11.TabIndex = 225;
            this.button_z20MA11.Text = "20mA";
            this.button_z20MA11.UseVisualStyleBackColor = false;
            this.button_z20MA11.Click += new System.EventHandler(this.button_z20MA11_Click);
            // 
            // button_z20MA10
            // 
            this.button_z20MA10.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA10.ForeColor = System.Drawing.Color.White;
            this.button_z20MA10.Location = new System.Drawing.Point(476, 187);
            this.button_z20MA10.Name = "button_z20MA10";
            this.button_z20MA10.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA10.TabIndex = 226;
            this.button_z20MA10.Text = "20mA";
            this.button_z20MA10.UseVisualStyleBackColor = false;
            this.button_z20MA10.Click += new System.EventHandler(this.button_z20MA10_Click);
            // 
            // button_z20MA09
            // 
            this.button_z20MA09.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA09.ForeColor = System.Drawing.Color.White;
            this.button_z20MA09.Location = new System.Drawing.Point(476, 159);
            this.button_z20MA09.Name = "button_z20MA09";
            this.button_z20MA09.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA09.TabIndex = 227;
            this.button_z20MA09.Text = "20mA";
            this.button_z20MA09.UseVisualStyleBackColor = false;
            this.button_z20MA09.Click += new System.EventHandler(this.button_z20MA09_Click);
            // 
            // button_z20MA08
            // 
            this.button_z20MA08.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA08.ForeColor = System.Drawing.Color.White;
            this.button_z20MA08.Location = new System.Drawing.Point(476, 131);
            this.button_z20MA08.Name = "button_z20MA08";
            this.button_z20MA08.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA08.TabIndex = 228;
            this.button_z20MA08.Text = "20mA";
            this.button_z20MA08.UseVisualStyleBackColor = false;
            this.button_z20MA08.Click += new System.EventHandler(this.button_z20MA08_Click);
            // 
            // button_z10V08
            // 
            this.button_z10V08.BackColor = System.Drawing.Color.Blue;
            this.button_z10V08.ForeColor = System.Drawing.Color.White;
            this.button_z10V08.Location = new System.Drawing.Point(338, 131);
            this.button_z10V08.Name = "button_z10V08";
            this.button_z10V08.Size = new System.Drawing.Size(44, 23);
            this.button_z10V08.TabIndex = 229;
            this.button_z10V08.Text = "10V";
            this.button_z10V08.UseVisualStyleBackColor = false;
            this.button_z10V08.Click += new System.EventHandler(this.button_z10V08_Click);
            // 
            // button_z10V09
            // 
            this.button_z10V09.BackColor = System.Drawing.Color.Blue;
            this.button_z10V09.ForeColor = System.Drawing.Color.White;
            this.button_z10V09.Location = new System.Drawing.Point(338, 159);
            this.button_z10V09.Name = "button_z10V09";
            this.button_z10V09.Size = new System.Drawing.Size(44, 23);
            this.button_z10V09.TabIndex = 230;
            this.button_z10V09.Text = "10V";
            this.button_z10V09.UseVisualStyleBackColor = false;
            this.button_z10V09.Click += new System.EventHandler(this.button_z10V09_Click);
            // 
            // button_z00V08
            // 
            this.button_z00V08.BackColor = System.Drawing.Color.Blue;
            this.button_z00V08.ForeColor = System.Drawing.Color.White;
            this.button_z00V08.Location = new System.Drawing.Point(292, 131);
            this.button_z00V08.Name = "button_z00V08";
            this.button_z00V08.Size = new System.Drawing.Size(44, 23);
            this.button_z00V08.TabIndex = 231;
            this.button_z00V08.Text = "0V";
            this.button_z00V08.UseVisualStyleBackColor = false;
            this.button_z00V08.Click += new System.EventHandler(this.button_z00V08_Click);
            // 
            // button_z00V09
            // 
            this.button_z00V09.BackColor = System.Drawing.Color.Blue;
            this.button_z00V09.ForeColor = System.Drawing.Color.White;
            this.button_z00V09.Location = new System.Drawing.Point(292, 159);
            this.button_z00V09.Name = "button_z00V09";
            this.button_z00V09.Size = new System.Drawing.Size(44, 23);
            this.button_z00V09.TabIndex = 232;
            this.button_z00V09.Text = "0V";
            this.button_z00V09.UseVisualStyleBackColor = false;
            this.button_z00V09.Click += new System.EventHandler(this.button_z00V09_Click);
            // 
            // button_z4MA07
            // 
            this.button_z4MA07.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA07.ForeColor = System.Drawing.Color.White;
            this.button_z4MA07.Location = new System.Drawing.Point(430, 103);
            this.button_z4MA07.Name = "button_z4MA07";
            this.button_z4MA07.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA07.TabIndex = 233;
            this.button_z4MA07.Text = "4mA";
            this.button_z4MA07.UseVisualStyleBackColor = false;
            this.button_z4MA07.Click += new System.EventHandler(this.button_z4MA07_Click);
            // 
            // button_z4MA06
            // 
            this.button_z4MA06.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA06.ForeColor = System.Drawing.Color.White;
            this.button_z4MA06.Location = new System.Drawing.Point(430, 75);
            this.button_z4MA06.Name = "button_z4MA06";
            this.button_z4MA06.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA06.TabIndex = 234;
            this.button_z4MA06.Text = "4mA";
            this.button_z4MA06.UseVisualStyleBackColor = false;
            this.button_z4MA06.Click += new System.EventHandler(this.button_z4MA06_Click);
            // 
            // button_z4MA04
            // 
            this.button_z4MA04.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA04.ForeColor = System.Drawing.Color.White;
            this.button_z4MA04.Location = new System.Drawing.Point(430, 19);
            this.button_z4MA04.Name = "button_z4MA04";
            this.button_z4MA04.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA04.TabIndex = 235;
            this.button_z4MA04.Text = "4mA";
            this.button_z4MA04.UseVisualStyleBackColor = false;
            this.button_z4MA04.Click += new System.EventHandler(this.button_z4MA04_Click);
            // 
            // button_z4MA05
            // 
            this.button_z4MA05.BackColor = System.Drawing.Color.Blue;
            this.button_z4MA05.ForeColor = System.Drawing.Color.White;
            this.button_z4MA05.Location = new System.Drawing.Point(430, 47);
            this.button_z4MA05.Name = "button_z4MA05";
            this.button_z4MA05.Size = new System.Drawing.Size(44, 23);
            this.button_z4MA05.TabIndex = 236;
            this.button_z4MA05.Text = "4mA";
            this.button_z4MA05.UseVisualStyleBackColor = false;
            this.button_z4MA05.Click += new System.EventHandler(this.button_z4MA05_Click);
            // 
            // button_z0MA07
            // 
            this.button_z0MA07.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA07.ForeColor = System.Drawing.Color.White;
            this.button_z0MA07.Location = new System.Drawing.Point(384, 103);
            this.button_z0MA07.Name = "button_z0MA07";
            this.button_z0MA07.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA07.TabIndex = 237;
            this.button_z0MA07.Text = "0mA";
            this.button_z0MA07.UseVisualStyleBackColor = false;
            this.button_z0MA07.Click += new System.EventHandler(this.button_z0MA07_Click);
            // 
            // button_z0MA06
            // 
            this.button_z0MA06.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA06.ForeColor = System.Drawing.Color.White;
            this.button_z0MA06.Location = new System.Drawing.Point(384, 75);
            this.button_z0MA06.Name = "button_z0MA06";
            this.button_z0MA06.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA06.TabIndex = 238;
            this.button_z0MA06.Text = "0mA";
            this.button_z0MA06.UseVisualStyleBackColor = false;
            this.button_z0MA06.Click += new System.EventHandler(this.button_z0MA06_Click);
            // 
            // button_z0MA04
            // 
            this.button_z0MA04.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA04.ForeColor = System.Drawing.Color.White;
            this.button_z0MA04.Location = new System.Drawing.Point(384, 19);
            this.button_z0MA04.Name = "button_z0MA04";
            this.button_z0MA04.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA04.TabIndex = 239;
            this.button_z0MA04.Text = "0mA";
            this.button_z0MA04.UseVisualStyleBackColor = false;
            this.button_z0MA04.Click += new System.EventHandler(this.button_z0MA04_Click);
            // 
            // button_z0MA05
            // 
            this.button_z0MA05.BackColor = System.Drawing.Color.Blue;
            this.button_z0MA05.ForeColor = System.Drawing.Color.White;
            this.button_z0MA05.Location = new System.Drawing.Point(384, 47);
            this.button_z0MA05.Name = "button_z0MA05";
            this.button_z0MA05.Size = new System.Drawing.Size(44, 23);
            this.button_z0MA05.TabIndex = 240;
            this.button_z0MA05.Text = "0mA";
            this.button_z0MA05.UseVisualStyleBackColor = false;
            this.button_z0MA05.Click += new System.EventHandler(this.button_z0MA05_Click);
            // 
            // button_z10V07
            // 
            this.button_z10V07.BackColor = System.Drawing.Color.Blue;
            this.button_z10V07.ForeColor = System.Drawing.Color.White;
            this.button_z10V07.Location = new System.Drawing.Point(338, 103);
            this.button_z10V07.Name = "button_z10V07";
            this.button_z10V07.Size = new System.Drawing.Size(44, 23);
            this.button_z10V07.TabIndex = 241;
            this.button_z10V07.Text = "10V";
            this.button_z10V07.UseVisualStyleBackColor = false;
            this.button_z10V07.Click += new System.EventHandler(this.button_z10V07_Click);
            // 
            // button_z00V07
            // 
            this.button_z00V07.BackColor = System.Drawing.Color.Blue;
            this.button_z00V07.ForeColor = System.Drawing.Color.White;
            this.button_z00V07.Location = new System.Drawing.Point(292, 103);
            this.button_z00V07.Name = "button_z00V07";
            this.button_z00V07.Size = new System.Drawing.Size(44, 23);
            this.button_z00V07.TabIndex = 242;
            this.button_z00V07.Text = "0V";
            this.button_z00V07.UseVisualStyleBackColor = false;
            this.button_z00V07.Click += new System.EventHandler(this.button_z00V07_Click);
            // 
            // button_z10V06
            // 
            this.button_z10V06.BackColor = System.Drawing.Color.Blue;
            this.button_z10V06.ForeColor = System.Drawing.Color.White;
            this.button_z10V06.Location = new System.Drawing.Point(338, 75);
            this.button_z10V06.Name = "button_z10V06";
            this.button_z10V06.Size = new System.Drawing.Size(44, 23);
            this.button_z10V06.TabIndex = 243;
            this.button_z10V06.Text = "10V";
            this.button_z10V06.UseVisualStyleBackColor = false;
            this.button_z10V06.Click += new System.EventHandler(this.button_z10V06_Click);
            // 
            // button_z00V06
            // 
            this.button_z00V06.BackColor = System.Drawing.Color.Blue;
            this.button_z00V06.ForeColor = System.Drawing.Color.White;
            this.button_z00V06.Location = new System.Drawing.Point(292, 75);
            this.button_z00V06.Name = "button_z00V06";
            this.button_z00V06.Size = new System.Drawing.Size(44, 23);
            this.button_z00V06.TabIndex = 244;
            this.button_z00V06.Text = "0V";
            this.button_z00V06.UseVisualStyleBackColor = false;
            this.button_z00V06.Click += new System.EventHandler(this.button_z00V06_Click);
            // 
            // button_z20MA07
            // 
            this.button_z20MA07.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA07.ForeColor = System.Drawing.Color.White;
            this.button_z20MA07.Location = new System.Drawing.Point(476, 103);
            this.button_z20MA07.Name = "button_z20MA07";
            this.button_z20MA07.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA07.TabIndex = 245;
            this.button_z20MA07.Text = "20mA";
            this.button_z20MA07.UseVisualStyleBackColor = false;
            this.button_z20MA07.Click += new System.EventHandler(this.button_z20MA07_Click);
            // 
            // button_z20MA06
            // 
            this.button_z20MA06.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA06.ForeColor = System.Drawing.Color.White;
            this.button_z20MA06.Location = new System.Drawing.Point(476, 75);
            this.button_z20MA06.Name = "button_z20MA06";
            this.button_z20MA06.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA06.TabIndex = 246;
            this.button_z20MA06.Text = "20mA";
            this.button_z20MA06.UseVisualStyleBackColor = false;
            this.button_z20MA06.Click += new System.EventHandler(this.button_z20MA06_Click);
            // 
            // button_z20MA05
            // 
            this.button_z20MA05.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA05.ForeColor = System.Drawing.Color.White;
            this.button_z20MA05.Location = new System.Drawing.Point(476, 47);
            this.button_z20MA05.Name = "button_z20MA05";
            this.button_z20MA05.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA05.TabIndex = 247;
            this.button_z20MA05.Text = "20mA";
            this.button_z20MA05.UseVisualStyleBackColor = false;
            this.button_z20MA05.Click += new System.EventHandler(this.button_z20MA05_Click);
            // 
            // button_z20MA04
            // 
            this.button_z20MA04.BackColor = System.Drawing.Color.Blue;
            this.button_z20MA04.ForeColor = System.Drawing.Color.White;
            this.button_z20MA04.Location = new System.Drawing.Point(476, 19);
            this.button_z20MA04.Name = "button_z20MA04";
            this.button_z20MA04.Size = new System.Drawing.Size(44, 23);
            this.button_z20MA04.TabIndex = 248;
            this.button_z20MA04.Text = "20mA";
            this.button_z20MA04.UseVisualStyleBackColor = false;
            this.button_z20MA04.Click += new System.EventHandler(this.button_z20MA04_Click);
            // 
            // button_z10V04
            // 
            this.button_z10V04.BackColor = System.Drawing.Color.Blue;
            this.button_z10V04.ForeColor = System.Drawing.Color.White;
            this.button_z10V04.Location = new System.Drawing.Point(338, 19);
            this.button_z10V04.Name = "button_z10V04";
            this.button_z10V04.Size = new System.Drawing.Size(44, 23);
            this.button_z10V04.TabIndex = 249;
            this.button_z10V04.Text = "10V";
            this.button_z10V04.UseVisualStyleBackColor = false;
            this.button_z10V04.Click += new System.EventHandler(this.button_z10V04_Click);
            // 
            // button_z10V05
            // 
            this.button_z10V05.BackColor = System.Drawing.Color.Blue;
            this.button_z10V05.ForeColor = System.Drawing.Color.White;
            this.button_z10V05.Location = new System.Drawing.Point(338, 47);
            this.button_z10V05.Name = "button_z10V05";
            this.button_z10V05.Size = new System.Drawing.Size(44, 23);
            this.button_z10V05.TabIndex = 250;
            this.button_z10V05.Text = "10V";
            this.button_z10V05.UseVisualStyleBackColor = false;
            this.button_z10V05.Click += new System.EventHandler(this.button_z10V05_Click);
            // 
            // button_z00V04
            // 
            this.button_z00V04.BackColor = System.Drawing.Color.Blue;
            this.button_z00V04.ForeColor = System.Drawing.Color.White;
            this.button_z00V04.Location = new System.Drawing.Point(292, 19);
            this.button_z00V04.Name = "button_z00V04";
            this.button_z00V04.Size = new System.Drawing.Size(44, 23);
            this.button_z00V04.TabIndex = 251;
            this.button_z00V04.Text = "0V";
            this.button_z00V04.UseVisualStyleBackColor = false;
            this.button_z00V04.Click += new System.EventHandler(this.button_z00V04_Click);
            // 
            // button_z00V05
            // 
            this.button_z00V05.BackColor = System.Drawing.Color.Blue;
            this.button_z00V05.ForeColor = System.Drawing.Color.White;
            this.button_z00V05.Location = new System.Drawing.Point(292, 47);
            this.button_z00V05.Name = "button_z00V05";
            this.button_z00V05.Size = new System.Drawing.Size(44, 23);
            this.button_z00V05.TabIndex = 252;
            this.button_z00V05.Text = "0V";
            this.button_z00V05.UseVisualStyleBackColor = false;
            this.button_z00V05.Click += new System.EventHandler(this.button_z00V05_Click);
            // 
            // button_zMode_4_20_ALL
            // 
            this.button_zMode_4_20_ALL.BackColor = System.Drawing.Color.Blue;
            this.button_zMode_4_20_ALL.ForeColor = System.Drawing.Color.White;
            this.button_zMode_4_20_ALL.Location = new System.Drawing.Point(400, 160);
            this.button_zMode_4_20_ALL.Name = "button_zMode_4_20_ALL";
            this.button_zMode_4_20_ALL.Size = new System.Drawing.Size(110, 25);
            this.button_zMode_4_20_ALL.TabIndex = 253;
            this.button_zMode_4_20_ALL.Text = "全部设为4~20mA";
            this.button_zMode_4_20_ALL.UseVisualStyleBackColor = false;
            this.button_zMode_4_20_ALL.Click += new System.EventHandler(this.button_zMode_4_20_ALL_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.button81);
            this.groupBox10.Controls.Add(this.OutPutJZ_1);
            this.groupBox10.Controls.Add(this.button82);
            this.groupBox10.Controls.Add(this.OutPutJZ_2);
            this.groupBox10.Controls.Add(this.OutPutJZ_0);
            this.groupBox10.Controls.Add(this.OutPutJZ_3);
            this.groupBox10.Controls.Add(this.button83);
            this.groupBox10.Controls.Add(this.button84);
            this.groupBox10.Controls.Add(this.button8);
            this.groupBox10.Controls.Add(this.button7);
            this.groupBox10.Controls.Add(this.button6);
            this.groupBox10.Controls.Add(this.button4);
            this.groupBox10.Controls.Add(this.button3);
            this.groupBox10.Location = new System.Drawing.Point(544, 50);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(382, 324);
            this.groupBox10.TabIndex = 254;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "模拟量输出校准";
            // 
            // button81
            // 
            this.button81.BackColor = System.Drawing.Color.Blue;
            this.button81.ForeColor = System.Drawing.Color.White;
            this.button81.Location = new System.Drawing.Point(94, 21);
            this.button81.Name = "button81";
            this.button81.Size = new System.Drawing.Size(120, 23);
            this.button81.TabIndex = 255;
            this.button81.Text = "设置AO0校准值";
            this.button81.UseVisualStyleBackColor = false;
            this.button81.Click += new System.EventHandler(this.button81_Click);
            // 
            // OutPutJZ_1
            // 
            this.OutPutJZ_1.Location = new System.Drawing.Point(8, 50);
            this.OutPutJZ_1.Name = "OutPutJZ_1";
            this.OutPutJZ_1.Size = new System.Drawing.Size(80, 21);
            this.OutPutJZ_1.TabIndex = 256;
            this.OutPutJZ_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button82
            // 
            this.button82.BackColor = System.Drawing.Color.Blue;
            this.button82.ForeColor = System.Drawing.Color.White;
            this.button82.Location = new System.Drawing.Point(94, 49);
            this.button82.Name = "button82";
            this.button82.Size = new System.Drawing.Size(120, 23);
            this.button82.TabIndex = 257;
            this.button82.Text = "设置AO1校准值";
            this.button82.UseVisualStyleBackColor = false;
            this.button82.Click += new System.EventHandler(this.button82_Click);
            // 
            // OutPutJZ_2
            // 
            this.OutPutJZ_2.Location = new System.Drawing.Point(8, 78);
            this.OutPutJZ_2.Name = "OutPutJZ_2";
            this.OutPutJZ_2.Size = new System.Drawing.Size(80, 21);
            this.OutPutJZ_2.TabIndex = 258;
            this.OutPutJZ_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OutPutJZ_0
            // 
            this.OutPutJZ_0.Location = new System.Drawing.Point(8, 22);
            this.OutPutJZ_0.Name = "OutPutJZ_0";
            this.OutPutJZ_0.Size = new System.Drawing.Size(80, 21);
            this.OutPutJZ_0.TabIndex = 259;
            this.OutPutJZ_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OutPutJZ_3
            // 
            this.OutPutJZ_3.Location = new System.Drawing.Point(8, 106);
            this.OutPutJZ_3.Name = "OutPutJZ_3";
            this.OutPutJZ_3.Size = new System.Drawing.Size(80, 21);
            this.OutPutJZ_3.TabIndex = 260;
            this.OutPutJZ_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // button83
            // 
            this.button83.BackColor = System.Drawing.Color.Blue;
            this.button83.ForeColor = System.Drawing.Color.White;
            this.button83.Location = new System.Drawing.Point(94, 77);
            this.button83.Name = "button83";
            this.button83.Size = new System.Drawing.Size(120, 23);
            this.button83.TabIndex = 261;
            this.button83.Text = "设置AO2校准值";
            this.button83.UseVisualStyleBackColor = false;
            this.button83.Click += new System.EventHandler(this.button83_Click);
            // 
            // button84
            // 
            this.button84.BackColor = System.Drawing.Color.Blue;
            this.button84.ForeColor = System.Drawing.Color.White;
            this.button84.Location = new System.Drawing.Point(94, 105);
            this.button84.Name = "button84";
            this.button84.Size = new System.Drawing.Size(120, 23);
            this.button84.TabIndex = 262;
            this.button84.Text = "设置AO3校准值";
            this.button84.UseVisualStyleBackColor = false;
            this.button84.Click += new System.EventHandler(this.button84_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Blue;
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(114, 171);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 25);
            this.button8.TabIndex = 263;
            this.button8.Text = "校准命令B4";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click_1);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Blue;
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(8, 171);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 25);
            this.button7.TabIndex = 264;
            this.button7.Text = "校准命令B3";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_1);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Blue;
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(220, 140);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 25);
            this.button6.TabIndex = 265;
            this.button6.Text = "校准命令B2";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Blue;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(114, 140);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 25);
            this.button4.TabIndex = 266;
            this.button4.Text = "校准命令B1";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Blue;
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(8, 140);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 25);
            this.button3.TabIndex = 267;
            this.button3.Text = "校准命令B0";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Form_HCM320
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(1160, 722);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_4AIO);
            this.Controls.Add(this.groupBox_cfgETH);
            this.Name = "Form_HCM320";
            this.Text = "HCM320_16AI4AO_Tool";
            this.Load += new System.EventHandler(this.Form_HCM320_Load);
            this.groupBox_cfgETH.ResumeLayout(false);
            this.groupBox_cfgETH.PerformLayout();
            this.gpBox_EthSet.ResumeLayout(false);
            this.gpBox_EthSet.PerformLayout();
            this.groupBox_4AIO.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
