namespace RenriRio
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.lblPortName = new System.Windows.Forms.Label();
            this.pnlSerial = new System.Windows.Forms.Panel();
            this.cbBoxPortName = new System.Windows.Forms.ComboBox();
            this.btnQuitCmdMode = new System.Windows.Forms.Button();
            this.btnGoCmdMode = new System.Windows.Forms.Button();
            this.bt_OpenSerialPort = new System.Windows.Forms.Button();
            this.cbBoxStopBits = new System.Windows.Forms.ComboBox();
            this.cbBoxParity = new System.Windows.Forms.ComboBox();
            this.cbBoxDataBits = new System.Windows.Forms.ComboBox();
            this.lblDataParityStop = new System.Windows.Forms.Label();
            this.cbBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.pnlModulePara = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblKey4 = new System.Windows.Forms.Label();
            this.lblKey3 = new System.Windows.Forms.Label();
            this.lblKey2 = new System.Windows.Forms.Label();
            this.lblBufSize = new System.Windows.Forms.Label();
            this.lblKey1 = new System.Windows.Forms.Label();
            this.tbxKey4 = new System.Windows.Forms.TextBox();
            this.tbxKey3 = new System.Windows.Forms.TextBox();
            this.tbxKey2 = new System.Windows.Forms.TextBox();
            this.tbxKey1 = new System.Windows.Forms.TextBox();
            this.cbxSignalMode = new System.Windows.Forms.ComboBox();
            this.lblSignalMode = new System.Windows.Forms.Label();
            this.tbxBufSize = new System.Windows.Forms.TextBox();
            this.cbxCarrier = new System.Windows.Forms.ComboBox();
            this.lblCarrier = new System.Windows.Forms.Label();
            this.lblTxPower = new System.Windows.Forms.Label();
            this.cbxTxPower = new System.Windows.Forms.ComboBox();
            this.lblFreqHop = new System.Windows.Forms.Label();
            this.cbxFreqHop = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblGroupID = new System.Windows.Forms.Label();
            this.tbxGroupID = new System.Windows.Forms.TextBox();
            this.lblTimeSlot = new System.Windows.Forms.Label();
            this.lblFrequency = new System.Windows.Forms.Label();
            this.lblUserSum = new System.Windows.Forms.Label();
            this.tbxUserSum = new System.Windows.Forms.TextBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.tbxUserID = new System.Windows.Forms.TextBox();
            this.tbxFrequency = new System.Windows.Forms.TextBox();
            this.tbxTimeSlot = new System.Windows.Forms.TextBox();
            this.cbxRFBand = new System.Windows.Forms.ComboBox();
            this.lblRFBand = new System.Windows.Forms.Label();
            this.tbxNetHop = new System.Windows.Forms.TextBox();
            this.lblNetHop = new System.Windows.Forms.Label();
            this.cbxRelay = new System.Windows.Forms.ComboBox();
            this.lblRelay = new System.Windows.Forms.Label();
            this.lblModulePara = new System.Windows.Forms.Label();
            this.pnlDevicePara = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbxSockType = new System.Windows.Forms.ComboBox();
            this.lblSockType = new System.Windows.Forms.Label();
            this.tbxRemotePort = new System.Windows.Forms.TextBox();
            this.lblRemotePort = new System.Windows.Forms.Label();
            this.tbxRemoteAddr = new System.Windows.Forms.TextBox();
            this.lblRemoteAddr = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbxStaticDNS = new System.Windows.Forms.TextBox();
            this.tbxStaticMask = new System.Windows.Forms.TextBox();
            this.tbxStaticGW = new System.Windows.Forms.TextBox();
            this.tbxStaticIP = new System.Windows.Forms.TextBox();
            this.lblStaticDNS = new System.Windows.Forms.Label();
            this.lblStaticMask = new System.Windows.Forms.Label();
            this.lblStaticGW = new System.Windows.Forms.Label();
            this.lblStaticIP = new System.Windows.Forms.Label();
            this.cbxGetAddr = new System.Windows.Forms.ComboBox();
            this.lblGetAddr = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbxSetDataBit = new System.Windows.Forms.ComboBox();
            this.lblSetDataBit = new System.Windows.Forms.Label();
            this.cbxSetStopBit = new System.Windows.Forms.ComboBox();
            this.cbxSetParityBit = new System.Windows.Forms.ComboBox();
            this.cbxSetBaudRate = new System.Windows.Forms.ComboBox();
            this.lblSetBaudRate = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbxWorkMode = new System.Windows.Forms.ComboBox();
            this.lblWorkMode = new System.Windows.Forms.Label();
            this.lblDevPara = new System.Windows.Forms.Label();
            this.tbxLog = new System.Windows.Forms.TextBox();
            this.btnSavePara = new System.Windows.Forms.Button();
            this.btnGetPara = new System.Windows.Forms.Button();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.btnRestartDev = new System.Windows.Forms.Button();
            this.tbxTestData = new System.Windows.Forms.TextBox();
            this.btnSendTestData = new System.Windows.Forms.Button();
            this.lblLogWindow = new System.Windows.Forms.Label();
            this.btnVER = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.lang_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFrequencyMin = new System.Windows.Forms.Label();
            this.tbxFrequencyMin = new System.Windows.Forms.TextBox();
            this.lblFrequencyMax = new System.Windows.Forms.Label();
            this.tbxFrequencyMax = new System.Windows.Forms.TextBox();
            this.pnlSerial.SuspendLayout();
            this.pnlModulePara.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlDevicePara.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPortName
            // 
            this.lblPortName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPortName.Location = new System.Drawing.Point(1, 23);
            this.lblPortName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPortName.Name = "lblPortName";
            this.lblPortName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblPortName.Size = new System.Drawing.Size(100, 19);
            this.lblPortName.TabIndex = 1;
            this.lblPortName.Text = "Serial Port";
            this.lblPortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSerial
            // 
            this.pnlSerial.Controls.Add(this.cbBoxPortName);
            this.pnlSerial.Controls.Add(this.btnQuitCmdMode);
            this.pnlSerial.Controls.Add(this.btnGoCmdMode);
            this.pnlSerial.Controls.Add(this.bt_OpenSerialPort);
            this.pnlSerial.Controls.Add(this.cbBoxStopBits);
            this.pnlSerial.Controls.Add(this.cbBoxParity);
            this.pnlSerial.Controls.Add(this.cbBoxDataBits);
            this.pnlSerial.Controls.Add(this.lblDataParityStop);
            this.pnlSerial.Controls.Add(this.cbBoxBaudRate);
            this.pnlSerial.Controls.Add(this.lblBaudRate);
            this.pnlSerial.Controls.Add(this.lblPortName);
            this.pnlSerial.Location = new System.Drawing.Point(2, 32);
            this.pnlSerial.Margin = new System.Windows.Forms.Padding(4);
            this.pnlSerial.Name = "pnlSerial";
            this.pnlSerial.Size = new System.Drawing.Size(1153, 64);
            this.pnlSerial.TabIndex = 0;
            // 
            // cbBoxPortName
            // 
            this.cbBoxPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxPortName.FormattingEnabled = true;
            this.cbBoxPortName.Location = new System.Drawing.Point(102, 21);
            this.cbBoxPortName.Margin = new System.Windows.Forms.Padding(4);
            this.cbBoxPortName.Name = "cbBoxPortName";
            this.cbBoxPortName.Size = new System.Drawing.Size(74, 23);
            this.cbBoxPortName.TabIndex = 2;
            // 
            // btnQuitCmdMode
            // 
            this.btnQuitCmdMode.BackColor = System.Drawing.Color.Orange;
            this.btnQuitCmdMode.Location = new System.Drawing.Point(980, 14);
            this.btnQuitCmdMode.Margin = new System.Windows.Forms.Padding(4);
            this.btnQuitCmdMode.Name = "btnQuitCmdMode";
            this.btnQuitCmdMode.Size = new System.Drawing.Size(161, 38);
            this.btnQuitCmdMode.TabIndex = 11;
            this.btnQuitCmdMode.Text = "Exit configuration";
            this.btnQuitCmdMode.UseVisualStyleBackColor = false;
            this.btnQuitCmdMode.Click += new System.EventHandler(this.btnQuitCmdMode_Click);
            // 
            // btnGoCmdMode
            // 
            this.btnGoCmdMode.BackColor = System.Drawing.Color.Pink;
            this.btnGoCmdMode.Location = new System.Drawing.Point(805, 14);
            this.btnGoCmdMode.Margin = new System.Windows.Forms.Padding(4);
            this.btnGoCmdMode.Name = "btnGoCmdMode";
            this.btnGoCmdMode.Size = new System.Drawing.Size(169, 38);
            this.btnGoCmdMode.TabIndex = 10;
            this.btnGoCmdMode.Text = "Enter configuration";
            this.btnGoCmdMode.UseVisualStyleBackColor = false;
            this.btnGoCmdMode.Click += new System.EventHandler(this.btnGoCmdMode_Click);
            // 
            // bt_OpenSerialPort
            // 
            this.bt_OpenSerialPort.BackColor = System.Drawing.Color.LightSkyBlue;
            this.bt_OpenSerialPort.Location = new System.Drawing.Point(691, 14);
            this.bt_OpenSerialPort.Margin = new System.Windows.Forms.Padding(4);
            this.bt_OpenSerialPort.Name = "bt_OpenSerialPort";
            this.bt_OpenSerialPort.Size = new System.Drawing.Size(105, 38);
            this.bt_OpenSerialPort.TabIndex = 9;
            this.bt_OpenSerialPort.Text = "打开串口";
            this.bt_OpenSerialPort.UseVisualStyleBackColor = false;
            this.bt_OpenSerialPort.Click += new System.EventHandler(this.bt_OpenSerialPort_Click);
            // 
            // cbBoxStopBits
            // 
            this.cbBoxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxStopBits.FormattingEnabled = true;
            this.cbBoxStopBits.Location = new System.Drawing.Point(628, 21);
            this.cbBoxStopBits.Margin = new System.Windows.Forms.Padding(4);
            this.cbBoxStopBits.Name = "cbBoxStopBits";
            this.cbBoxStopBits.Size = new System.Drawing.Size(55, 23);
            this.cbBoxStopBits.TabIndex = 8;
            // 
            // cbBoxParity
            // 
            this.cbBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxParity.FormattingEnabled = true;
            this.cbBoxParity.Location = new System.Drawing.Point(559, 21);
            this.cbBoxParity.Margin = new System.Windows.Forms.Padding(4);
            this.cbBoxParity.Name = "cbBoxParity";
            this.cbBoxParity.Size = new System.Drawing.Size(61, 23);
            this.cbBoxParity.TabIndex = 7;
            // 
            // cbBoxDataBits
            // 
            this.cbBoxDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxDataBits.FormattingEnabled = true;
            this.cbBoxDataBits.Location = new System.Drawing.Point(489, 21);
            this.cbBoxDataBits.Margin = new System.Windows.Forms.Padding(4);
            this.cbBoxDataBits.Name = "cbBoxDataBits";
            this.cbBoxDataBits.Size = new System.Drawing.Size(62, 23);
            this.cbBoxDataBits.TabIndex = 6;
            // 
            // lblDataParityStop
            // 
            this.lblDataParityStop.Location = new System.Drawing.Point(355, 26);
            this.lblDataParityStop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDataParityStop.Name = "lblDataParityStop";
            this.lblDataParityStop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblDataParityStop.Size = new System.Drawing.Size(135, 15);
            this.lblDataParityStop.TabIndex = 5;
            this.lblDataParityStop.Text = "Data/Parity/Stop bits";
            this.lblDataParityStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBoxBaudRate
            // 
            this.cbBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoxBaudRate.FormattingEnabled = true;
            this.cbBoxBaudRate.Location = new System.Drawing.Point(260, 21);
            this.cbBoxBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.cbBoxBaudRate.Name = "cbBoxBaudRate";
            this.cbBoxBaudRate.Size = new System.Drawing.Size(79, 23);
            this.cbBoxBaudRate.TabIndex = 4;
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.Location = new System.Drawing.Point(179, 25);
            this.lblBaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblBaudRate.Size = new System.Drawing.Size(79, 15);
            this.lblBaudRate.TabIndex = 3;
            this.lblBaudRate.Text = "Baud rate";
            this.lblBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlModulePara
            // 
            this.pnlModulePara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlModulePara.Controls.Add(this.checkBox1);
            this.pnlModulePara.Controls.Add(this.groupBox2);
            this.pnlModulePara.Controls.Add(this.groupBox1);
            this.pnlModulePara.Controls.Add(this.lblModulePara);
            this.pnlModulePara.Location = new System.Drawing.Point(2, 96);
            this.pnlModulePara.Margin = new System.Windows.Forms.Padding(4);
            this.pnlModulePara.Name = "pnlModulePara";
            this.pnlModulePara.Size = new System.Drawing.Size(564, 478);
            this.pnlModulePara.TabIndex = 33;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(448, 251);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(89, 19);
            this.checkBox1.TabIndex = 57;
            this.checkBox1.Text = "高级设置";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblKey4);
            this.groupBox2.Controls.Add(this.lblKey3);
            this.groupBox2.Controls.Add(this.lblKey2);
            this.groupBox2.Controls.Add(this.lblBufSize);
            this.groupBox2.Controls.Add(this.lblKey1);
            this.groupBox2.Controls.Add(this.tbxKey4);
            this.groupBox2.Controls.Add(this.tbxKey3);
            this.groupBox2.Controls.Add(this.tbxKey2);
            this.groupBox2.Controls.Add(this.tbxKey1);
            this.groupBox2.Controls.Add(this.cbxSignalMode);
            this.groupBox2.Controls.Add(this.lblSignalMode);
            this.groupBox2.Controls.Add(this.tbxBufSize);
            this.groupBox2.Controls.Add(this.cbxCarrier);
            this.groupBox2.Controls.Add(this.lblCarrier);
            this.groupBox2.Controls.Add(this.lblTxPower);
            this.groupBox2.Controls.Add(this.cbxTxPower);
            this.groupBox2.Controls.Add(this.lblFreqHop);
            this.groupBox2.Controls.Add(this.cbxFreqHop);
            this.groupBox2.Location = new System.Drawing.Point(10, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(545, 198);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "高级设置";
            this.groupBox2.Visible = false;
            // 
            // lblKey4
            // 
            this.lblKey4.Location = new System.Drawing.Point(285, 133);
            this.lblKey4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKey4.Name = "lblKey4";
            this.lblKey4.Size = new System.Drawing.Size(105, 19);
            this.lblKey4.TabIndex = 55;
            this.lblKey4.Text = "秘钥4";
            this.lblKey4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKey3
            // 
            this.lblKey3.Location = new System.Drawing.Point(285, 100);
            this.lblKey3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKey3.Name = "lblKey3";
            this.lblKey3.Size = new System.Drawing.Size(105, 19);
            this.lblKey3.TabIndex = 54;
            this.lblKey3.Text = "秘钥3";
            this.lblKey3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKey2
            // 
            this.lblKey2.Location = new System.Drawing.Point(285, 65);
            this.lblKey2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKey2.Name = "lblKey2";
            this.lblKey2.Size = new System.Drawing.Size(105, 19);
            this.lblKey2.TabIndex = 53;
            this.lblKey2.Text = "秘钥2";
            this.lblKey2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBufSize
            // 
            this.lblBufSize.Location = new System.Drawing.Point(2, 167);
            this.lblBufSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblBufSize.Name = "lblBufSize";
            this.lblBufSize.Size = new System.Drawing.Size(121, 15);
            this.lblBufSize.TabIndex = 46;
            this.lblBufSize.Text = "数据缓存";
            this.lblBufSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKey1
            // 
            this.lblKey1.Location = new System.Drawing.Point(285, 31);
            this.lblKey1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblKey1.Name = "lblKey1";
            this.lblKey1.Size = new System.Drawing.Size(105, 19);
            this.lblKey1.TabIndex = 48;
            this.lblKey1.Text = "秘钥1";
            this.lblKey1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxKey4
            // 
            this.tbxKey4.Location = new System.Drawing.Point(395, 131);
            this.tbxKey4.Margin = new System.Windows.Forms.Padding(4);
            this.tbxKey4.Name = "tbxKey4";
            this.tbxKey4.Size = new System.Drawing.Size(132, 25);
            this.tbxKey4.TabIndex = 52;
            // 
            // tbxKey3
            // 
            this.tbxKey3.Location = new System.Drawing.Point(395, 97);
            this.tbxKey3.Margin = new System.Windows.Forms.Padding(4);
            this.tbxKey3.Name = "tbxKey3";
            this.tbxKey3.Size = new System.Drawing.Size(132, 25);
            this.tbxKey3.TabIndex = 51;
            // 
            // tbxKey2
            // 
            this.tbxKey2.Location = new System.Drawing.Point(395, 63);
            this.tbxKey2.Margin = new System.Windows.Forms.Padding(4);
            this.tbxKey2.Name = "tbxKey2";
            this.tbxKey2.Size = new System.Drawing.Size(132, 25);
            this.tbxKey2.TabIndex = 50;
            // 
            // tbxKey1
            // 
            this.tbxKey1.Location = new System.Drawing.Point(395, 27);
            this.tbxKey1.Margin = new System.Windows.Forms.Padding(4);
            this.tbxKey1.Name = "tbxKey1";
            this.tbxKey1.Size = new System.Drawing.Size(132, 25);
            this.tbxKey1.TabIndex = 49;
            // 
            // cbxSignalMode
            // 
            this.cbxSignalMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSignalMode.FormattingEnabled = true;
            this.cbxSignalMode.Location = new System.Drawing.Point(129, 24);
            this.cbxSignalMode.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSignalMode.Name = "cbxSignalMode";
            this.cbxSignalMode.Size = new System.Drawing.Size(134, 23);
            this.cbxSignalMode.TabIndex = 39;
            // 
            // lblSignalMode
            // 
            this.lblSignalMode.Location = new System.Drawing.Point(2, 31);
            this.lblSignalMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSignalMode.Name = "lblSignalMode";
            this.lblSignalMode.Size = new System.Drawing.Size(121, 15);
            this.lblSignalMode.TabIndex = 38;
            this.lblSignalMode.Text = "信号类型";
            this.lblSignalMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxBufSize
            // 
            this.tbxBufSize.Location = new System.Drawing.Point(129, 163);
            this.tbxBufSize.Margin = new System.Windows.Forms.Padding(4);
            this.tbxBufSize.Name = "tbxBufSize";
            this.tbxBufSize.Size = new System.Drawing.Size(132, 25);
            this.tbxBufSize.TabIndex = 47;
            // 
            // cbxCarrier
            // 
            this.cbxCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCarrier.FormattingEnabled = true;
            this.cbxCarrier.Location = new System.Drawing.Point(129, 62);
            this.cbxCarrier.Margin = new System.Windows.Forms.Padding(4);
            this.cbxCarrier.Name = "cbxCarrier";
            this.cbxCarrier.Size = new System.Drawing.Size(132, 23);
            this.cbxCarrier.TabIndex = 41;
            // 
            // lblCarrier
            // 
            this.lblCarrier.Location = new System.Drawing.Point(3, 64);
            this.lblCarrier.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCarrier.Name = "lblCarrier";
            this.lblCarrier.Size = new System.Drawing.Size(120, 15);
            this.lblCarrier.TabIndex = 40;
            this.lblCarrier.Text = "载波侦听";
            this.lblCarrier.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTxPower
            // 
            this.lblTxPower.Location = new System.Drawing.Point(3, 133);
            this.lblTxPower.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTxPower.Name = "lblTxPower";
            this.lblTxPower.Size = new System.Drawing.Size(120, 15);
            this.lblTxPower.TabIndex = 45;
            this.lblTxPower.Text = "发射功率";
            this.lblTxPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxTxPower
            // 
            this.cbxTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTxPower.FormattingEnabled = true;
            this.cbxTxPower.Location = new System.Drawing.Point(129, 130);
            this.cbxTxPower.Margin = new System.Windows.Forms.Padding(4);
            this.cbxTxPower.Name = "cbxTxPower";
            this.cbxTxPower.Size = new System.Drawing.Size(132, 23);
            this.cbxTxPower.TabIndex = 43;
            // 
            // lblFreqHop
            // 
            this.lblFreqHop.Location = new System.Drawing.Point(7, 100);
            this.lblFreqHop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFreqHop.Name = "lblFreqHop";
            this.lblFreqHop.Size = new System.Drawing.Size(116, 15);
            this.lblFreqHop.TabIndex = 44;
            this.lblFreqHop.Text = "跳频控制";
            this.lblFreqHop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxFreqHop
            // 
            this.cbxFreqHop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFreqHop.FormattingEnabled = true;
            this.cbxFreqHop.Location = new System.Drawing.Point(129, 96);
            this.cbxFreqHop.Margin = new System.Windows.Forms.Padding(4);
            this.cbxFreqHop.Name = "cbxFreqHop";
            this.cbxFreqHop.Size = new System.Drawing.Size(132, 23);
            this.cbxFreqHop.TabIndex = 42;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbxRFBand);
            this.groupBox1.Controls.Add(this.tbxNetHop);
            this.groupBox1.Controls.Add(this.tbxFrequencyMax);
            this.groupBox1.Controls.Add(this.lblFrequencyMax);
            this.groupBox1.Controls.Add(this.lblFrequencyMin);
            this.groupBox1.Controls.Add(this.tbxFrequencyMin);
            this.groupBox1.Controls.Add(this.lblGroupID);
            this.groupBox1.Controls.Add(this.tbxGroupID);
            this.groupBox1.Controls.Add(this.lblTimeSlot);
            this.groupBox1.Controls.Add(this.lblFrequency);
            this.groupBox1.Controls.Add(this.lblUserSum);
            this.groupBox1.Controls.Add(this.tbxUserSum);
            this.groupBox1.Controls.Add(this.lblUserID);
            this.groupBox1.Controls.Add(this.tbxUserID);
            this.groupBox1.Controls.Add(this.tbxFrequency);
            this.groupBox1.Controls.Add(this.tbxTimeSlot);
            this.groupBox1.Controls.Add(this.lblRFBand);
            this.groupBox1.Controls.Add(this.lblNetHop);
            this.groupBox1.Controls.Add(this.cbxRelay);
            this.groupBox1.Controls.Add(this.lblRelay);
            this.groupBox1.Location = new System.Drawing.Point(10, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(545, 208);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "基本设置";
            // 
            // lblGroupID
            // 
            this.lblGroupID.Location = new System.Drawing.Point(43, 98);
            this.lblGroupID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGroupID.Name = "lblGroupID";
            this.lblGroupID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblGroupID.Size = new System.Drawing.Size(90, 15);
            this.lblGroupID.TabIndex = 55;
            this.lblGroupID.Text = "分组ID";
            this.lblGroupID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxGroupID
            // 
            this.tbxGroupID.Location = new System.Drawing.Point(139, 95);
            this.tbxGroupID.Margin = new System.Windows.Forms.Padding(4);
            this.tbxGroupID.Name = "tbxGroupID";
            this.tbxGroupID.Size = new System.Drawing.Size(132, 25);
            this.tbxGroupID.TabIndex = 54;
            // 
            // lblTimeSlot
            // 
            this.lblTimeSlot.Location = new System.Drawing.Point(319, 65);
            this.lblTimeSlot.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTimeSlot.Name = "lblTimeSlot";
            this.lblTimeSlot.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTimeSlot.Size = new System.Drawing.Size(87, 15);
            this.lblTimeSlot.TabIndex = 50;
            this.lblTimeSlot.Text = "时隙";
            this.lblTimeSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFrequency
            // 
            this.lblFrequency.Location = new System.Drawing.Point(319, 100);
            this.lblFrequency.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequency.Name = "lblFrequency";
            this.lblFrequency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFrequency.Size = new System.Drawing.Size(87, 15);
            this.lblFrequency.TabIndex = 53;
            this.lblFrequency.Text = "频率";
            this.lblFrequency.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserSum
            // 
            this.lblUserSum.Location = new System.Drawing.Point(31, 30);
            this.lblUserSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserSum.Name = "lblUserSum";
            this.lblUserSum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblUserSum.Size = new System.Drawing.Size(104, 15);
            this.lblUserSum.TabIndex = 40;
            this.lblUserSum.Text = "用户总数";
            this.lblUserSum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxUserSum
            // 
            this.tbxUserSum.Location = new System.Drawing.Point(139, 25);
            this.tbxUserSum.Margin = new System.Windows.Forms.Padding(4);
            this.tbxUserSum.Name = "tbxUserSum";
            this.tbxUserSum.Size = new System.Drawing.Size(132, 25);
            this.tbxUserSum.TabIndex = 41;
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new System.Drawing.Point(43, 61);
            this.lblUserID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblUserID.Size = new System.Drawing.Size(90, 15);
            this.lblUserID.TabIndex = 43;
            this.lblUserID.Text = "用户ID";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxUserID
            // 
            this.tbxUserID.Location = new System.Drawing.Point(139, 59);
            this.tbxUserID.Margin = new System.Windows.Forms.Padding(4);
            this.tbxUserID.Name = "tbxUserID";
            this.tbxUserID.Size = new System.Drawing.Size(132, 25);
            this.tbxUserID.TabIndex = 42;
            // 
            // tbxFrequency
            // 
            this.tbxFrequency.Location = new System.Drawing.Point(409, 95);
            this.tbxFrequency.Margin = new System.Windows.Forms.Padding(4);
            this.tbxFrequency.Name = "tbxFrequency";
            this.tbxFrequency.Size = new System.Drawing.Size(131, 25);
            this.tbxFrequency.TabIndex = 51;
            this.tbxFrequency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbxFrequency_MouseUp);
            // 
            // tbxTimeSlot
            // 
            this.tbxTimeSlot.Location = new System.Drawing.Point(409, 59);
            this.tbxTimeSlot.Margin = new System.Windows.Forms.Padding(4);
            this.tbxTimeSlot.Name = "tbxTimeSlot";
            this.tbxTimeSlot.Size = new System.Drawing.Size(131, 25);
            this.tbxTimeSlot.TabIndex = 52;
            // 
            // cbxRFBand
            // 
            this.cbxRFBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRFBand.FormattingEnabled = true;
            this.cbxRFBand.Location = new System.Drawing.Point(139, 134);
            this.cbxRFBand.Margin = new System.Windows.Forms.Padding(4);
            this.cbxRFBand.Name = "cbxRFBand";
            this.cbxRFBand.Size = new System.Drawing.Size(132, 23);
            this.cbxRFBand.TabIndex = 45;
            // 
            // lblRFBand
            // 
            this.lblRFBand.Location = new System.Drawing.Point(28, 136);
            this.lblRFBand.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRFBand.Name = "lblRFBand";
            this.lblRFBand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRFBand.Size = new System.Drawing.Size(107, 15);
            this.lblRFBand.TabIndex = 44;
            this.lblRFBand.Text = "RF bandwidth";
            this.lblRFBand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxNetHop
            // 
            this.tbxNetHop.Location = new System.Drawing.Point(139, 169);
            this.tbxNetHop.Margin = new System.Windows.Forms.Padding(4);
            this.tbxNetHop.Name = "tbxNetHop";
            this.tbxNetHop.Size = new System.Drawing.Size(131, 25);
            this.tbxNetHop.TabIndex = 47;
            // 
            // lblNetHop
            // 
            this.lblNetHop.Location = new System.Drawing.Point(-3, 172);
            this.lblNetHop.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNetHop.Name = "lblNetHop";
            this.lblNetHop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblNetHop.Size = new System.Drawing.Size(143, 15);
            this.lblNetHop.TabIndex = 46;
            this.lblNetHop.Text = "Network hop count";
            this.lblNetHop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxRelay
            // 
            this.cbxRelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRelay.FormattingEnabled = true;
            this.cbxRelay.Location = new System.Drawing.Point(409, 27);
            this.cbxRelay.Margin = new System.Windows.Forms.Padding(4);
            this.cbxRelay.Name = "cbxRelay";
            this.cbxRelay.Size = new System.Drawing.Size(131, 23);
            this.cbxRelay.TabIndex = 49;
            // 
            // lblRelay
            // 
            this.lblRelay.Location = new System.Drawing.Point(280, 30);
            this.lblRelay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRelay.Name = "lblRelay";
            this.lblRelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelay.Size = new System.Drawing.Size(126, 15);
            this.lblRelay.TabIndex = 48;
            this.lblRelay.Text = "中继控制";
            this.lblRelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblModulePara
            // 
            this.lblModulePara.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblModulePara.Location = new System.Drawing.Point(68, 3);
            this.lblModulePara.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModulePara.Name = "lblModulePara";
            this.lblModulePara.Size = new System.Drawing.Size(425, 27);
            this.lblModulePara.TabIndex = 34;
            this.lblModulePara.Text = "无线通信参数";
            this.lblModulePara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlDevicePara
            // 
            this.pnlDevicePara.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDevicePara.Controls.Add(this.groupBox6);
            this.pnlDevicePara.Controls.Add(this.groupBox5);
            this.pnlDevicePara.Controls.Add(this.groupBox4);
            this.pnlDevicePara.Controls.Add(this.groupBox3);
            this.pnlDevicePara.Controls.Add(this.lblDevPara);
            this.pnlDevicePara.Location = new System.Drawing.Point(570, 96);
            this.pnlDevicePara.Margin = new System.Windows.Forms.Padding(4);
            this.pnlDevicePara.Name = "pnlDevicePara";
            this.pnlDevicePara.Size = new System.Drawing.Size(585, 478);
            this.pnlDevicePara.TabIndex = 34;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.cbxSockType);
            this.groupBox6.Controls.Add(this.lblSockType);
            this.groupBox6.Controls.Add(this.tbxRemotePort);
            this.groupBox6.Controls.Add(this.lblRemotePort);
            this.groupBox6.Controls.Add(this.tbxRemoteAddr);
            this.groupBox6.Controls.Add(this.lblRemoteAddr);
            this.groupBox6.Location = new System.Drawing.Point(9, 359);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(563, 108);
            this.groupBox6.TabIndex = 67;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Socket配置";
            // 
            // cbxSockType
            // 
            this.cbxSockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSockType.FormattingEnabled = true;
            this.cbxSockType.Location = new System.Drawing.Point(135, 28);
            this.cbxSockType.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSockType.Name = "cbxSockType";
            this.cbxSockType.Size = new System.Drawing.Size(132, 23);
            this.cbxSockType.TabIndex = 57;
            this.cbxSockType.SelectedIndexChanged += new System.EventHandler(this.cbxSockType_SelectedValueChanged);
            // 
            // lblSockType
            // 
            this.lblSockType.Location = new System.Drawing.Point(27, 36);
            this.lblSockType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSockType.Name = "lblSockType";
            this.lblSockType.Size = new System.Drawing.Size(100, 15);
            this.lblSockType.TabIndex = 56;
            this.lblSockType.Text = "SOCK类型";
            this.lblSockType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxRemotePort
            // 
            this.tbxRemotePort.Location = new System.Drawing.Point(421, 63);
            this.tbxRemotePort.Margin = new System.Windows.Forms.Padding(4);
            this.tbxRemotePort.Name = "tbxRemotePort";
            this.tbxRemotePort.Size = new System.Drawing.Size(132, 25);
            this.tbxRemotePort.TabIndex = 55;
            // 
            // lblRemotePort
            // 
            this.lblRemotePort.Location = new System.Drawing.Point(313, 72);
            this.lblRemotePort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemotePort.Name = "lblRemotePort";
            this.lblRemotePort.Size = new System.Drawing.Size(96, 15);
            this.lblRemotePort.TabIndex = 54;
            this.lblRemotePort.Text = "远程端口";
            this.lblRemotePort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxRemoteAddr
            // 
            this.tbxRemoteAddr.Location = new System.Drawing.Point(135, 66);
            this.tbxRemoteAddr.Margin = new System.Windows.Forms.Padding(4);
            this.tbxRemoteAddr.Name = "tbxRemoteAddr";
            this.tbxRemoteAddr.Size = new System.Drawing.Size(132, 25);
            this.tbxRemoteAddr.TabIndex = 53;
            // 
            // lblRemoteAddr
            // 
            this.lblRemoteAddr.Location = new System.Drawing.Point(29, 74);
            this.lblRemoteAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemoteAddr.Name = "lblRemoteAddr";
            this.lblRemoteAddr.Size = new System.Drawing.Size(98, 15);
            this.lblRemoteAddr.TabIndex = 52;
            this.lblRemoteAddr.Text = "远程地址";
            this.lblRemoteAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tbxStaticDNS);
            this.groupBox5.Controls.Add(this.tbxStaticMask);
            this.groupBox5.Controls.Add(this.tbxStaticGW);
            this.groupBox5.Controls.Add(this.tbxStaticIP);
            this.groupBox5.Controls.Add(this.lblStaticDNS);
            this.groupBox5.Controls.Add(this.lblStaticMask);
            this.groupBox5.Controls.Add(this.lblStaticGW);
            this.groupBox5.Controls.Add(this.lblStaticIP);
            this.groupBox5.Controls.Add(this.cbxGetAddr);
            this.groupBox5.Controls.Add(this.lblGetAddr);
            this.groupBox5.Location = new System.Drawing.Point(9, 201);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(563, 149);
            this.groupBox5.TabIndex = 66;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "网口通信配置";
            // 
            // tbxStaticDNS
            // 
            this.tbxStaticDNS.Location = new System.Drawing.Point(417, 109);
            this.tbxStaticDNS.Margin = new System.Windows.Forms.Padding(4);
            this.tbxStaticDNS.Name = "tbxStaticDNS";
            this.tbxStaticDNS.Size = new System.Drawing.Size(132, 25);
            this.tbxStaticDNS.TabIndex = 57;
            // 
            // tbxStaticMask
            // 
            this.tbxStaticMask.Location = new System.Drawing.Point(135, 109);
            this.tbxStaticMask.Margin = new System.Windows.Forms.Padding(4);
            this.tbxStaticMask.Name = "tbxStaticMask";
            this.tbxStaticMask.Size = new System.Drawing.Size(132, 25);
            this.tbxStaticMask.TabIndex = 56;
            // 
            // tbxStaticGW
            // 
            this.tbxStaticGW.Location = new System.Drawing.Point(417, 70);
            this.tbxStaticGW.Margin = new System.Windows.Forms.Padding(4);
            this.tbxStaticGW.Name = "tbxStaticGW";
            this.tbxStaticGW.Size = new System.Drawing.Size(132, 25);
            this.tbxStaticGW.TabIndex = 55;
            // 
            // tbxStaticIP
            // 
            this.tbxStaticIP.Location = new System.Drawing.Point(135, 70);
            this.tbxStaticIP.Margin = new System.Windows.Forms.Padding(4);
            this.tbxStaticIP.Name = "tbxStaticIP";
            this.tbxStaticIP.Size = new System.Drawing.Size(132, 25);
            this.tbxStaticIP.TabIndex = 54;
            // 
            // lblStaticDNS
            // 
            this.lblStaticDNS.Location = new System.Drawing.Point(284, 116);
            this.lblStaticDNS.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStaticDNS.Name = "lblStaticDNS";
            this.lblStaticDNS.Size = new System.Drawing.Size(125, 15);
            this.lblStaticDNS.TabIndex = 53;
            this.lblStaticDNS.Text = "静态DNS地址";
            this.lblStaticDNS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStaticMask
            // 
            this.lblStaticMask.Location = new System.Drawing.Point(1, 116);
            this.lblStaticMask.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStaticMask.Name = "lblStaticMask";
            this.lblStaticMask.Size = new System.Drawing.Size(130, 15);
            this.lblStaticMask.TabIndex = 52;
            this.lblStaticMask.Text = "静态子网掩码";
            this.lblStaticMask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStaticGW
            // 
            this.lblStaticGW.Location = new System.Drawing.Point(290, 77);
            this.lblStaticGW.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStaticGW.Name = "lblStaticGW";
            this.lblStaticGW.Size = new System.Drawing.Size(119, 15);
            this.lblStaticGW.TabIndex = 51;
            this.lblStaticGW.Text = "静态网关地址";
            this.lblStaticGW.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStaticIP
            // 
            this.lblStaticIP.Location = new System.Drawing.Point(13, 77);
            this.lblStaticIP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblStaticIP.Name = "lblStaticIP";
            this.lblStaticIP.Size = new System.Drawing.Size(115, 15);
            this.lblStaticIP.TabIndex = 50;
            this.lblStaticIP.Text = "静态IP地址";
            this.lblStaticIP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxGetAddr
            // 
            this.cbxGetAddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxGetAddr.FormattingEnabled = true;
            this.cbxGetAddr.Location = new System.Drawing.Point(135, 35);
            this.cbxGetAddr.Margin = new System.Windows.Forms.Padding(4);
            this.cbxGetAddr.Name = "cbxGetAddr";
            this.cbxGetAddr.Size = new System.Drawing.Size(132, 23);
            this.cbxGetAddr.TabIndex = 43;
            this.cbxGetAddr.SelectedIndexChanged += new System.EventHandler(this.cbxGetAddr_SelectedIndexChanged);
            // 
            // lblGetAddr
            // 
            this.lblGetAddr.Location = new System.Drawing.Point(12, 42);
            this.lblGetAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGetAddr.Name = "lblGetAddr";
            this.lblGetAddr.Size = new System.Drawing.Size(115, 15);
            this.lblGetAddr.TabIndex = 42;
            this.lblGetAddr.Text = "IP获取方式";
            this.lblGetAddr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbxSetDataBit);
            this.groupBox4.Controls.Add(this.lblSetDataBit);
            this.groupBox4.Controls.Add(this.cbxSetStopBit);
            this.groupBox4.Controls.Add(this.cbxSetParityBit);
            this.groupBox4.Controls.Add(this.cbxSetBaudRate);
            this.groupBox4.Controls.Add(this.lblSetBaudRate);
            this.groupBox4.Location = new System.Drawing.Point(9, 104);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(563, 86);
            this.groupBox4.TabIndex = 64;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "串口通信配置";
            // 
            // cbxSetDataBit
            // 
            this.cbxSetDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetDataBit.FormattingEnabled = true;
            this.cbxSetDataBit.Location = new System.Drawing.Point(342, 40);
            this.cbxSetDataBit.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSetDataBit.Name = "cbxSetDataBit";
            this.cbxSetDataBit.Size = new System.Drawing.Size(67, 23);
            this.cbxSetDataBit.TabIndex = 59;
            // 
            // lblSetDataBit
            // 
            this.lblSetDataBit.Location = new System.Drawing.Point(200, 43);
            this.lblSetDataBit.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSetDataBit.Name = "lblSetDataBit";
            this.lblSetDataBit.Size = new System.Drawing.Size(139, 15);
            this.lblSetDataBit.TabIndex = 62;
            this.lblSetDataBit.Text = "数据/校验/停止";
            this.lblSetDataBit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxSetStopBit
            // 
            this.cbxSetStopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetStopBit.FormattingEnabled = true;
            this.cbxSetStopBit.Location = new System.Drawing.Point(486, 40);
            this.cbxSetStopBit.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSetStopBit.Name = "cbxSetStopBit";
            this.cbxSetStopBit.Size = new System.Drawing.Size(64, 23);
            this.cbxSetStopBit.TabIndex = 61;
            // 
            // cbxSetParityBit
            // 
            this.cbxSetParityBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetParityBit.FormattingEnabled = true;
            this.cbxSetParityBit.Location = new System.Drawing.Point(417, 40);
            this.cbxSetParityBit.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSetParityBit.Name = "cbxSetParityBit";
            this.cbxSetParityBit.Size = new System.Drawing.Size(60, 23);
            this.cbxSetParityBit.TabIndex = 60;
            // 
            // cbxSetBaudRate
            // 
            this.cbxSetBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSetBaudRate.FormattingEnabled = true;
            this.cbxSetBaudRate.Location = new System.Drawing.Point(99, 40);
            this.cbxSetBaudRate.Margin = new System.Windows.Forms.Padding(4);
            this.cbxSetBaudRate.Name = "cbxSetBaudRate";
            this.cbxSetBaudRate.Size = new System.Drawing.Size(100, 23);
            this.cbxSetBaudRate.TabIndex = 58;
            // 
            // lblSetBaudRate
            // 
            this.lblSetBaudRate.Location = new System.Drawing.Point(13, 43);
            this.lblSetBaudRate.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSetBaudRate.Name = "lblSetBaudRate";
            this.lblSetBaudRate.Size = new System.Drawing.Size(82, 15);
            this.lblSetBaudRate.TabIndex = 57;
            this.lblSetBaudRate.Text = "波特率";
            this.lblSetBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbxWorkMode);
            this.groupBox3.Controls.Add(this.lblWorkMode);
            this.groupBox3.Location = new System.Drawing.Point(9, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(563, 62);
            this.groupBox3.TabIndex = 63;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "工作模式";
            // 
            // cbxWorkMode
            // 
            this.cbxWorkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWorkMode.FormattingEnabled = true;
            this.cbxWorkMode.Location = new System.Drawing.Point(167, 25);
            this.cbxWorkMode.Margin = new System.Windows.Forms.Padding(4);
            this.cbxWorkMode.Name = "cbxWorkMode";
            this.cbxWorkMode.Size = new System.Drawing.Size(241, 23);
            this.cbxWorkMode.TabIndex = 8;
            this.cbxWorkMode.SelectedIndexChanged += new System.EventHandler(this.cbxWorkMode_SelectedIndexChanged);
            // 
            // lblWorkMode
            // 
            this.lblWorkMode.Location = new System.Drawing.Point(67, 28);
            this.lblWorkMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblWorkMode.Name = "lblWorkMode";
            this.lblWorkMode.Size = new System.Drawing.Size(96, 15);
            this.lblWorkMode.TabIndex = 7;
            this.lblWorkMode.Text = "工作模式";
            this.lblWorkMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDevPara
            // 
            this.lblDevPara.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDevPara.Location = new System.Drawing.Point(115, 1);
            this.lblDevPara.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDevPara.Name = "lblDevPara";
            this.lblDevPara.Size = new System.Drawing.Size(342, 27);
            this.lblDevPara.TabIndex = 35;
            this.lblDevPara.Text = "设备工作参数";
            this.lblDevPara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxLog
            // 
            this.tbxLog.Location = new System.Drawing.Point(0, 661);
            this.tbxLog.Margin = new System.Windows.Forms.Padding(4);
            this.tbxLog.Multiline = true;
            this.tbxLog.Name = "tbxLog";
            this.tbxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxLog.Size = new System.Drawing.Size(566, 182);
            this.tbxLog.TabIndex = 3;
            // 
            // btnSavePara
            // 
            this.btnSavePara.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSavePara.Location = new System.Drawing.Point(853, 596);
            this.btnSavePara.Margin = new System.Windows.Forms.Padding(4);
            this.btnSavePara.Name = "btnSavePara";
            this.btnSavePara.Size = new System.Drawing.Size(107, 44);
            this.btnSavePara.TabIndex = 35;
            this.btnSavePara.Text = "保存参数";
            this.btnSavePara.UseVisualStyleBackColor = false;
            this.btnSavePara.Click += new System.EventHandler(this.btnSavePara_Click);
            // 
            // btnGetPara
            // 
            this.btnGetPara.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnGetPara.Location = new System.Drawing.Point(706, 596);
            this.btnGetPara.Margin = new System.Windows.Forms.Padding(4);
            this.btnGetPara.Name = "btnGetPara";
            this.btnGetPara.Size = new System.Drawing.Size(107, 44);
            this.btnGetPara.TabIndex = 36;
            this.btnGetPara.Text = "获取参数";
            this.btnGetPara.UseVisualStyleBackColor = false;
            this.btnGetPara.Click += new System.EventHandler(this.btnGetPara_Click);
            // 
            // btnClearLog
            // 
            this.btnClearLog.BackColor = System.Drawing.Color.LightGray;
            this.btnClearLog.Location = new System.Drawing.Point(570, 799);
            this.btnClearLog.Margin = new System.Windows.Forms.Padding(4);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(126, 44);
            this.btnClearLog.TabIndex = 37;
            this.btnClearLog.Text = "清除日志";
            this.btnClearLog.UseVisualStyleBackColor = false;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // btnRestartDev
            // 
            this.btnRestartDev.BackColor = System.Drawing.Color.Orange;
            this.btnRestartDev.Location = new System.Drawing.Point(997, 596);
            this.btnRestartDev.Margin = new System.Windows.Forms.Padding(4);
            this.btnRestartDev.Name = "btnRestartDev";
            this.btnRestartDev.Size = new System.Drawing.Size(107, 44);
            this.btnRestartDev.TabIndex = 38;
            this.btnRestartDev.Text = "重启设备";
            this.btnRestartDev.UseVisualStyleBackColor = false;
            this.btnRestartDev.Click += new System.EventHandler(this.btnRestartDev_Click);
            // 
            // tbxTestData
            // 
            this.tbxTestData.Location = new System.Drawing.Point(570, 661);
            this.tbxTestData.Margin = new System.Windows.Forms.Padding(4);
            this.tbxTestData.Multiline = true;
            this.tbxTestData.Name = "tbxTestData";
            this.tbxTestData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxTestData.Size = new System.Drawing.Size(585, 130);
            this.tbxTestData.TabIndex = 39;
            // 
            // btnSendTestData
            // 
            this.btnSendTestData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnSendTestData.Location = new System.Drawing.Point(1017, 799);
            this.btnSendTestData.Margin = new System.Windows.Forms.Padding(4);
            this.btnSendTestData.Name = "btnSendTestData";
            this.btnSendTestData.Size = new System.Drawing.Size(127, 44);
            this.btnSendTestData.TabIndex = 40;
            this.btnSendTestData.Text = "发送";
            this.btnSendTestData.UseVisualStyleBackColor = false;
            this.btnSendTestData.Click += new System.EventHandler(this.btnSendTestData_Click);
            // 
            // lblLogWindow
            // 
            this.lblLogWindow.AutoSize = true;
            this.lblLogWindow.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblLogWindow.Location = new System.Drawing.Point(-3, 630);
            this.lblLogWindow.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLogWindow.Name = "lblLogWindow";
            this.lblLogWindow.Size = new System.Drawing.Size(52, 27);
            this.lblLogWindow.TabIndex = 42;
            this.lblLogWindow.Text = "日志";
            // 
            // btnVER
            // 
            this.btnVER.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btnVER.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnVER.Location = new System.Drawing.Point(177, 596);
            this.btnVER.Margin = new System.Windows.Forms.Padding(4);
            this.btnVER.Name = "btnVER";
            this.btnVER.Size = new System.Drawing.Size(107, 44);
            this.btnVER.TabIndex = 43;
            this.btnVER.Text = "固件版本";
            this.btnVER.UseVisualStyleBackColor = false;
            this.btnVER.Click += new System.EventHandler(this.btnVER_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Orange;
            this.btnClear.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnClear.Location = new System.Drawing.Point(328, 596);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(107, 44);
            this.btnClear.TabIndex = 44;
            this.btnClear.Text = "恢复出厂";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lang_ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1155, 28);
            this.menuStrip1.TabIndex = 45;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // lang_ToolStripMenuItem
            // 
            this.lang_ToolStripMenuItem.Name = "lang_ToolStripMenuItem";
            this.lang_ToolStripMenuItem.Size = new System.Drawing.Size(53, 24);
            this.lang_ToolStripMenuItem.Text = "语言";
            this.lang_ToolStripMenuItem.Click += new System.EventHandler(this.lang_ToolStripMenuItem_Click);
            // 
            // lblFrequencyMin
            // 
            this.lblFrequencyMin.Location = new System.Drawing.Point(271, 138);
            this.lblFrequencyMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyMin.Name = "lblFrequencyMin";
            this.lblFrequencyMin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFrequencyMin.Size = new System.Drawing.Size(135, 15);
            this.lblFrequencyMin.TabIndex = 57;
            this.lblFrequencyMin.Text = "频率下限";
            this.lblFrequencyMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxFrequencyMin
            // 
            this.tbxFrequencyMin.Enabled = false;
            this.tbxFrequencyMin.Location = new System.Drawing.Point(409, 132);
            this.tbxFrequencyMin.Margin = new System.Windows.Forms.Padding(4);
            this.tbxFrequencyMin.Name = "tbxFrequencyMin";
            this.tbxFrequencyMin.Size = new System.Drawing.Size(131, 25);
            this.tbxFrequencyMin.TabIndex = 56;
            // 
            // lblFrequencyMax
            // 
            this.lblFrequencyMax.Location = new System.Drawing.Point(263, 172);
            this.lblFrequencyMax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrequencyMax.Name = "lblFrequencyMax";
            this.lblFrequencyMax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFrequencyMax.Size = new System.Drawing.Size(143, 15);
            this.lblFrequencyMax.TabIndex = 59;
            this.lblFrequencyMax.Text = "频率上限";
            this.lblFrequencyMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbxFrequencyMax
            // 
            this.tbxFrequencyMax.Enabled = false;
            this.tbxFrequencyMax.Location = new System.Drawing.Point(409, 169);
            this.tbxFrequencyMax.Margin = new System.Windows.Forms.Padding(4);
            this.tbxFrequencyMax.Name = "tbxFrequencyMax";
            this.tbxFrequencyMax.Size = new System.Drawing.Size(131, 25);
            this.tbxFrequencyMax.TabIndex = 58;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1155, 856);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.pnlDevicePara);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.pnlModulePara);
            this.Controls.Add(this.btnVER);
            this.Controls.Add(this.pnlSerial);
            this.Controls.Add(this.lblLogWindow);
            this.Controls.Add(this.btnSendTestData);
            this.Controls.Add(this.tbxTestData);
            this.Controls.Add(this.btnRestartDev);
            this.Controls.Add(this.btnClearLog);
            this.Controls.Add(this.btnGetPara);
            this.Controls.Add(this.btnSavePara);
            this.Controls.Add(this.tbxLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "FENRINIX-DTMB-TOOL-v1.0.0.3";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlSerial.ResumeLayout(false);
            this.pnlModulePara.ResumeLayout(false);
            this.pnlModulePara.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlDevicePara.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblPortName;
        private System.Windows.Forms.Panel pnlSerial;
        private System.Windows.Forms.Panel pnlModulePara;
        private System.Windows.Forms.Panel pnlDevicePara;
        private System.Windows.Forms.ComboBox cbBoxStopBits;
        private System.Windows.Forms.ComboBox cbBoxParity;
        private System.Windows.Forms.ComboBox cbBoxDataBits;
        private System.Windows.Forms.Label lblDataParityStop;
        private System.Windows.Forms.ComboBox cbBoxBaudRate;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Button bt_OpenSerialPort;
        private System.Windows.Forms.Button btnQuitCmdMode;
        private System.Windows.Forms.Button btnGoCmdMode;
        private System.Windows.Forms.TextBox tbxLog;
        private System.Windows.Forms.Label lblModulePara;
        private System.Windows.Forms.Label lblDevPara;
        private System.Windows.Forms.Button btnSavePara;
        private System.Windows.Forms.Button btnGetPara;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.Button btnRestartDev;
        private System.Windows.Forms.TextBox tbxTestData;
        private System.Windows.Forms.Button btnSendTestData;
        private System.Windows.Forms.Label lblLogWindow;
        private System.Windows.Forms.ComboBox cbBoxPortName;
        private System.Windows.Forms.Button btnVER;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblGroupID;
        private System.Windows.Forms.TextBox tbxGroupID;
        private System.Windows.Forms.Label lblTimeSlot;
        private System.Windows.Forms.Label lblFrequency;
        private System.Windows.Forms.Label lblUserSum;
        private System.Windows.Forms.TextBox tbxUserSum;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.TextBox tbxUserID;
        private System.Windows.Forms.TextBox tbxFrequency;
        private System.Windows.Forms.TextBox tbxTimeSlot;
        private System.Windows.Forms.ComboBox cbxRFBand;
        private System.Windows.Forms.Label lblRFBand;
        private System.Windows.Forms.TextBox tbxNetHop;
        private System.Windows.Forms.Label lblNetHop;
        private System.Windows.Forms.ComboBox cbxRelay;
        private System.Windows.Forms.Label lblRelay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblKey4;
        private System.Windows.Forms.Label lblKey3;
        private System.Windows.Forms.Label lblKey2;
        private System.Windows.Forms.Label lblBufSize;
        private System.Windows.Forms.Label lblKey1;
        private System.Windows.Forms.TextBox tbxKey4;
        private System.Windows.Forms.TextBox tbxKey3;
        private System.Windows.Forms.TextBox tbxKey2;
        private System.Windows.Forms.TextBox tbxKey1;
        private System.Windows.Forms.ComboBox cbxSignalMode;
        private System.Windows.Forms.Label lblSignalMode;
        private System.Windows.Forms.TextBox tbxBufSize;
        private System.Windows.Forms.ComboBox cbxCarrier;
        private System.Windows.Forms.Label lblCarrier;
        private System.Windows.Forms.Label lblTxPower;
        private System.Windows.Forms.ComboBox cbxTxPower;
        private System.Windows.Forms.Label lblFreqHop;
        private System.Windows.Forms.ComboBox cbxFreqHop;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblSetDataBit;
        private System.Windows.Forms.ComboBox cbxSetStopBit;
        private System.Windows.Forms.ComboBox cbxSetParityBit;
        private System.Windows.Forms.ComboBox cbxSetDataBit;
        private System.Windows.Forms.ComboBox cbxSetBaudRate;
        private System.Windows.Forms.Label lblSetBaudRate;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cbxWorkMode;
        private System.Windows.Forms.Label lblWorkMode;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox tbxStaticDNS;
        private System.Windows.Forms.TextBox tbxStaticMask;
        private System.Windows.Forms.TextBox tbxStaticGW;
        private System.Windows.Forms.TextBox tbxStaticIP;
        private System.Windows.Forms.Label lblStaticDNS;
        private System.Windows.Forms.Label lblStaticMask;
        private System.Windows.Forms.Label lblStaticGW;
        private System.Windows.Forms.Label lblStaticIP;
        private System.Windows.Forms.ComboBox cbxGetAddr;
        private System.Windows.Forms.Label lblGetAddr;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cbxSockType;
        private System.Windows.Forms.Label lblSockType;
        private System.Windows.Forms.TextBox tbxRemotePort;
        private System.Windows.Forms.Label lblRemotePort;
        private System.Windows.Forms.TextBox tbxRemoteAddr;
        private System.Windows.Forms.Label lblRemoteAddr;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem lang_ToolStripMenuItem;
        private System.Windows.Forms.Label lblFrequencyMax;
        private System.Windows.Forms.TextBox tbxFrequencyMax;
        private System.Windows.Forms.Label lblFrequencyMin;
        private System.Windows.Forms.TextBox tbxFrequencyMin;
    }
}
