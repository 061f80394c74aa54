using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Net;
using RenriRio.Config;
using RenriRio.Language;

namespace RenriRio
{
    public partial class MainForm : Form
    {

        /*Add for multiple Language*/
        public static bool zhFlag = true;
        /// <summary>
        /// Supplies every translated string through AllLangFun(key); MainForm_Load calls langInit
        /// on it before any label is set.
        /// </summary>
        LanguageManager languageManager = new LanguageManager();
        /// <summary>
        /// Static, so a single config helper serves the class; initLanguageConfig reads the saved
        /// language from it and the language menu writes it back.
        /// </summary>
        public static ConfigHelper configHelper = new ConfigHelper();


        /// <summary>
        /// The one port used for all traffic. SetSerialPort configures it only while it is closed,
        /// because the open button calls SetSerialPort only when IsOpen is false.
        /// </summary>
        readonly SerialPort serialPort = new SerialPort();
        /// <summary>
        /// Shared by the connection combo and the device-side combo in InitSetSerial; both default
        /// to the last entry, "230400".
        /// </summary>
        readonly List<string> BaudRateItems = new List<string> { "600", "1200", "2400", "4800", "9600", "14400", "19200", "28800", "38400", "43000", "57600", "76800", "115200", "128000", "230400" };
        readonly List<string> StopBitItems = new List<string> { "1", "2" };
        readonly List<string> DataBitItems = new List<string> { "7", "8" };
        /// <summary>
        /// SetSerialPort maps these exact strings to Parity values, and any other text falls back
        /// to None.
        /// </summary>
        readonly List<string> ParityBitItems = new List<string> { "NONE", "ODD", "EVEN", "MARK", "SPACE" };
        readonly List<string> showList = new List<string> { "16进制(HEX)", "字符显示(ASCII)" };
        /// <summary>
        /// AT+DTMBBASE sends the selected index, not the text, as its fourth field, and a read
        /// writes that field back as the index, so reordering this list changes which value is
        /// sent.
        /// </summary>
        readonly List<string> RFBandItems = new List<string> { "1Mbps", "500Kbps", "250Kbps", "125Kbps" };
        /// <summary>
        /// The handler treats indices 0 and 2 as client types that need a remote address and
        /// indices 1 and 3 as server types; a save sends the text itself in AT+SOCK.
        /// </summary>
        readonly List<string> SockTypeItems = new List<string> { "TCPC", "TCPS", "UDPC", "UDPS" };
        /// <summary>
        /// Index 0 enables the static address boxes and index 1 disables them; the text itself goes
        /// into AT+WANN.
        /// </summary>
        readonly List<string> GetAddrItems = new List<string> { "STATIC", "DHCP" };


        /// <summary>
        /// Initial read timeout in milliseconds; SetSerialPort replaces it with the baud-based
        /// value when a port is opened.
        /// </summary>
        int giRecvTimeout = 100;
        /// <summary>
        /// Handshake and skip state: 0 idle, 1 waiting for the single 'a' after "+++", 2 waiting
        /// for "+OK" after the tool's own 'a', 99 log the next chunk only. The handler tests it
        /// before any queued sequence.
        /// </summary>
        int giAtFlag;
        int giGetAtFlag;
        /// <summary>
        /// The two handshake tokens as Encoding.Default bytes; "+++" carries no line terminator.
        /// </summary>
        byte[] btPlus = Encoding.Default.GetBytes("+++");
        byte[] btA = Encoding.Default.GetBytes("a");

        /// <summary>
        /// Command queues, filled from index 0 by SaveParams (at most 13 entries) and
        /// btnGetPara_Click (14 entries), so 50 slots leave spare room.
        /// </summary>
        string[] gsSetAtCmds = new string[50];
        string[] gsGetAtCmds = new string[50];
        /// <summary>
        /// Cnt is the index of the next command to send; after the first send it is 1, so it equals
        /// the 1-based number of the command being answered. Sum is the queue length, and a
        /// non-zero Sum marks that sequence as active.
        /// </summary>
        int giSetCmdCnt, giGetCmdCnt, giSetCmdSum, giGetCmdSum;
        /// <summary>
        /// Collects decoded text across receive events until a reply ends with CRLF; it is cleared
        /// before each new exchange and after each handled read reply.
        /// </summary>
        string gsRecvData;

        /// <summary>
        /// The four 8-character hex keys end to end: key1 in bytes 0–7, key2 in 8–15, key3 in
        /// 16–23, key4 in 24–31. They are sent as one 32-character string in AT+DTMBPSW.
        /// </summary>
        byte[] gbKeys = new byte[32];

        /// <summary>
        /// VerifyUpdateAllPara copies validated values here and SaveParams formats them into
        /// commands; the fields backed by combos hold the selected index.
        /// </summary>
        int giUserSum, giUserID, giGroupID, giWorkMode, giSignalMode, giRFBand;
        /// <summary>
        /// giFrequencyMin/Max are parsed from the disabled range boxes that the AT+DTMBFRANGE reply
        /// fills; while either is zero, validation asks for a read first.
        /// </summary>
        int giCarrier, giNetHop, giRelay, giFreqHop, giTxPower, giBufSize, giTimeSlot,
            giFrequency, giFrequencyMin, giFrequencyMax;
        /// <summary>
        /// Passed as text into AT+SOCK, AT+WANN and AT+DNS; only the ones whose group box is
        /// enabled are checked again before a save.
        /// </summary>
        string gsSockType = string.Empty, gsRemoteAddr = string.Empty, gsGetAddr = string.Empty,
        gsStaticIP = string.Empty, gsStaticGW = string.Empty, gsStaticMask = string.Empty, gsStaticDNS = string.Empty;
        int giRemotePort;
        /// <summary>
        /// Device-side UART settings taken as combo texts; gsSetBaudRate is the baud after parsing
        /// and range checking.
        /// </summary>
        string gsSetBaudRate = string.Empty, gsSetDataBit = string.Empty, gsSetParityBit = string.Empty, gsSetStopBit = string.Empty;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hooks the receive handler and sets the line options; it runs once from MainForm_Load,
        /// before a port can be opened.
        /// </summary>
        public void InitSerialPort()
        {
            serialPort.DataReceived += new SerialDataReceivedEventHandler(SerialDataReceived);
            // DTR and RTS are asserted, so both lines are held active whenever the port is open.
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
            serialPort.ReadTimeout = giRecvTimeout;
            serialPort.Close();
            // Type.GetType("Mono.Runtime") returns non-null only when the program runs under Mono.
            if (Type.GetType("Mono.Runtime") != null)//Mono 不触发 DataReceived 事件，用定时器查询接收
            {
                System.Windows.Forms.Timer recvTimer = new System.Windows.Forms.Timer();
                recvTimer.Interval = 50;
                // Every 50 ms this calls the handler directly with null event args, which the
                // handler never reads, but only when the port is open and has unread bytes.
                recvTimer.Tick += (u, t) => { if (serialPort.IsOpen && serialPort.BytesToRead > 0) SerialDataReceived(serialPort, null); };
                recvTimer.Start();
            }
        }

        /// <summary>
        /// 根据波特率计算串口读超时，单位毫秒
        /// </summary>
        /// <param name="baudrate"></param>
        /// <returns></returns>
        private int GetReadIntervalTimeout(int baudrate)
        {
            // Branches are tested from the top, so every listed rate from 28800 up gets the fixed
            // 100 ms.
            if (baudrate > 20 * 1000) //>20000
            {
                return 100;
            }
            //2400及以下
            else if (baudrate <= 2400)
            {
                return 5000;
            }
            else
            {
                // Linear between the two limits: 9600 baud gives 400 − 117.408 = 282.592, rounded
                // up to 283 ms, and 19200 gives 166 ms. The value falls from 371 ms at 2401 to 156
                // ms at 20000, then drops to 100 ms above 20000.
                return Convert.ToInt32(Math.Ceiling(400 - baudrate * 0.01223));
            }
        }

        /// <summary>
        /// With no ports found the combo stays empty; opening later then fails inside the open
        /// button's try block and shows the error.
        /// </summary>
        public void InitPorts()//初始化接口
        {
            cbBoxPortName.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoxPortName.Items.Clear();

            List<string> coms = SerialPort.GetPortNames().ToList();
            if (coms != null && coms.Any()) //如果串口列表可用
            {
                // OrderBy compares whole strings, so "COM10" sorts before "COM2"; the first name
                // after sorting becomes the selection.
                coms = coms.OrderBy(x => x).ToList();
                foreach (string com in coms)
                {
                    this.cbBoxPortName.Items.Add(com); //添加串口到物理串口列表
                }
                cbBoxPortName.Text = coms.FirstOrDefault();
                cbBoxPortName.Enabled = true;
            }
        }


        /// <summary>
        /// Items are appended without clearing first, so a second call would list each value twice.
        /// The same holds for the other Init methods below.
        /// </summary>
        public void InitCheck()//初始化检验位
        {
            cbBoxParity.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sCheck in ParityBitItems)
            {
                cbBoxParity.Items.Add(sCheck);
            }
            cbBoxParity.SelectedItem = "NONE";
        }

        public void InitData()//初始化数据位
        {
            cbBoxDataBits.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sData in DataBitItems)
            {
                cbBoxDataBits.Items.Add(sData);
            }
            cbBoxDataBits.SelectedItem = "8";
        }

        public void InitStop()//初始化停止位
        {
            cbBoxStopBits.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sStop in StopBitItems)
            {
                cbBoxStopBits.Items.Add(sStop);
            }
            cbBoxStopBits.SelectedItem = "1";
        }

        public void InitBaud()//初始化波特率
        {
            cbBoxBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in BaudRateItems)
            {
                cbBoxBaudRate.Items.Add(sBaud);
            }
            cbBoxBaudRate.SelectedItem = "230400";
        }

        /// <summary>
        /// Fills the device-side UART combos from the same lists and with the same defaults as the
        /// connection combos; these values become the AT+UART command, not the PC port settings.
        /// </summary>
        public void InitSetSerial()
        {
            cbxSetBaudRate.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in BaudRateItems)
            {
                cbxSetBaudRate.Items.Add(sBaud);
            }
            cbxSetBaudRate.SelectedItem = "230400";

            cbxSetDataBit.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in DataBitItems)
            {
                cbxSetDataBit.Items.Add(sBaud);
            }
            cbxSetDataBit.SelectedItem = "8";

            cbxSetParityBit.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in ParityBitItems)
            {
                cbxSetParityBit.Items.Add(sBaud);
            }
            cbxSetParityBit.SelectedItem = "NONE";

            cbxSetStopBit.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in StopBitItems)
            {
                cbxSetStopBit.Items.Add(sBaud);
            }
            cbxSetStopBit.SelectedItem = "1";
        }

        public void InitSockType()
        {
            cbxSockType.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in SockTypeItems)
            {
                cbxSockType.Items.Add(sBaud);
            }
            // Selecting item 0 raises SelectedIndexChanged, so cbxSockType_SelectedValueChanged
            // sets the port label and address box for TCPC at load.
            cbxSockType.SelectedItem = SockTypeItems[0];
        }

        public void InitGetAddr()
        {
            cbxGetAddr.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in GetAddrItems)
            {
                cbxGetAddr.Items.Add(sBaud);
            }
            // Selecting STATIC raises cbxGetAddr_SelectedIndexChanged, which enables the static
            // address boxes.
            cbxGetAddr.SelectedItem = GetAddrItems[0];
        }

        public void InitRFBand()
        {
            cbxRFBand.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (string sBaud in RFBandItems)
            {
                cbxRFBand.Items.Add(sBaud);
            }
            cbxRFBand.SelectedItem = RFBandItems[0];
        }

        /// <summary>
        /// Defaults shown before any read. The frequency limits are not set here, so a save cannot
        /// pass validation until a read has filled them.
        /// </summary>
        public void InitOtherPara()
        {
            tbxUserSum.Text = "1024";
            tbxUserID.Text = "16";
            tbxGroupID.Text = "0";
            tbxTimeSlot.Text = "16";
            tbxNetHop.Text = "3";
            tbxBufSize.Text = "128";
            tbxFrequency.Text = "845000000";
            tbxKey1.Text = "12345678";
            tbxKey2.Text = "12345678";
            tbxKey3.Text = "12345678";
            tbxKey4.Text = "12345678";
            tbxRemoteAddr.Text = "192.168.10.8";
            tbxRemotePort.Text = "5001";
            tbxStaticIP.Text = "192.168.10.101";
            tbxStaticGW.Text = "192.168.10.1";
            tbxStaticMask.Text = "255.255.255.0";
            tbxStaticDNS.Text = "192.168.10.1";
        }

        ///<summary>
        /// set serial port params
        /// </summary>
        private void SetSerialPort()
        {
            // The combos are drop-down lists, so each Text is one of the item strings added by the
            // Init methods.
            string sBaudRate = this.cbBoxBaudRate.Text.Trim();  //get baut
            string sDataBits = this.cbBoxDataBits.Text.Trim();  //get data bit
            string sParity = this.cbBoxParity.Text.Trim();      //get Parity
            string sPortName = this.cbBoxPortName.Text.Trim();  //get PortName
            string sStopBits = this.cbBoxStopBits.Text.Trim();  //get stop bit

            int iBaudRate = Convert.ToInt32(sBaudRate);
            int iDataBits = Convert.ToInt32(sDataBits);

            //set property                 
            serialPort.PortName = sPortName; //串口号
            serialPort.BaudRate = iBaudRate;  //波特率
            serialPort.DataBits = iDataBits;  //数据位
            // This encoding applies only to SerialPort's string methods; this form writes and
            // reads byte arrays converted with Encoding.Default.
            serialPort.Encoding = Encoding.UTF8;//设置串口的字符编码格式UTF-8，防止中文乱码 
            switch (sParity)
            {
                case "NONE": serialPort.Parity = Parity.None; break;
                case "ODD": serialPort.Parity = Parity.Odd; break;
                case "EVEN": serialPort.Parity = Parity.Even; break;
                case "MARK": serialPort.Parity = Parity.Mark; break;
                case "SPACE": serialPort.Parity = Parity.Space; break;
                default: serialPort.Parity = Parity.None; break;
            }
            // Text that matches no case falls back to one stop bit.
            switch (sStopBits)
            {
                case "1": serialPort.StopBits = StopBits.One; break;
                case "1.5": serialPort.StopBits = StopBits.OnePointFive; break;
                case "2": serialPort.StopBits = StopBits.Two; break;
                default: serialPort.StopBits = StopBits.One; break;
            }
            //按波特率设置读超时
            serialPort.ReadTimeout = GetReadIntervalTimeout(iBaudRate);
        }

        //发送数据
        private void SendCmdData(byte[] cmd, int len)
        {
            // Writes len bytes from the start of cmd. A closed port or a write failure is reported
            // in a message box and not thrown, so callers such as SaveParams still advance their
            // counters and start their timers when nothing was sent.
            if (serialPort.IsOpen)//判断串口打开
            {
                try
                {
                    serialPort.Write(cmd, 0, len);
                }
                catch (Exception error)
                {
                    MessageBox.Show(languageManager.AllLangFun("lang_msg_Sendfail") + error.Message, "Error"); //Send fail
                }
            }
            else
            {
                MessageBox.Show(languageManager.AllLangFun("lang_msg_OpenSerial"), "Error");  //Please open serial port first
            }

        }

        ///<summary>
        /// open serialPort
        /// </summary>	
        private void bt_OpenSerialPort_Click(object sender, EventArgs e)//打开串口按钮点击响应函数
        {
            // Save and Get are re-enabled on every click, opening or closing, which also recovers
            // them if a sequence left them disabled.
            btnSavePara.Enabled = true;
            btnGetPara.Enabled = true;
            if (!serialPort.IsOpen)
            {
                try
                {
                    if (serialPort.IsOpen) { serialPort.Close(); }
                    // SetSerialPort must run before Open, because SerialPort rejects a PortName
                    // change on an open port; it also sets the read timeout for the chosen baud.
                    SetSerialPort();
                    serialPort.Open();
                    // Locking the combos keeps the shown settings equal to those of the open port
                    // until it is closed.
                    cbBoxBaudRate.Enabled = false;
                    cbBoxParity.Enabled = false;
                    cbBoxPortName.Enabled = false;
                    cbBoxStopBits.Enabled = false;
                    cbBoxDataBits.Enabled = false;
                    this.bt_OpenSerialPort.Text = languageManager.AllLangFun("lang_msg_Close");
                }
                catch (Exception error)
                {
                    // On failure the combos stay enabled and the button text is unchanged, so the
                    // user can choose other settings and retry.
                    MessageBox.Show(languageManager.AllLangFun("lang_msg_OpenSerialErr") + error.Message); //Failed to open serial port
                }
            }
            else
            {
                cbBoxBaudRate.Enabled = true;
                cbBoxParity.Enabled = true;
                cbBoxPortName.Enabled = true;
                cbBoxStopBits.Enabled = true;
                cbBoxDataBits.Enabled = true;
                this.bt_OpenSerialPort.Text = languageManager.AllLangFun("lang_msg_Open");
                serialPort.Close();
            }
        }

        ///<summary>
        /// form load
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)//窗体加载函数
        {
            /*Add for multiple Language*/
            languageManager.langInit();
            // The saved language must be in zhFlag before UIlanguageChange builds the labels and
            // combo items. UIlanguageChange also selects item 0 of cbxWorkMode, whose handler then
            // disables the network groups.
            initLanguageConfig();
            UIlanguageChange();
            InitPorts();
            InitBaud();
            InitStop();
            InitData();
            InitCheck();
            InitSerialPort();
            // These three select item 0 of their combos, which raises the socket and address
            // handlers so the dependent controls start in a consistent state.
            InitSockType();
            InitGetAddr();
            InitRFBand();
            InitOtherPara();
            InitSetSerial();
        }

        ///<summary>
        /// send datas
        /// </summary>	
        private void btnSend_Click(object sender, EventArgs e)//发送数据按钮点击响应函数
        {
            if (serialPort.IsOpen)//判断串口打开
            {
                string strSend = "aaa";
                byte[] sendData = null;

                try
                {
                    sendData = Encoding.Default.GetBytes(strSend);
                    serialPort.Write(sendData, 0, sendData.Length);
                }
                catch (Exception error)
                {
                    MessageBox.Show(languageManager.AllLangFun("lang_msg_Sendfail") + error.Message, "Error"); //Send fail
                }
            }
            else
            {
                MessageBox.Show(languageManager.AllLangFun("lang_msg_OpenSerial"), "Error");  //Please open serial port first
            }
        }

        /// <summary>
        /// Data receiving event function; data processing;
        /// 串口接收回调函数
        /// 数据处理
        /// </summary>
        private void SerialDataReceived(object sender, SerialDataReceivedEventArgs e)//串口数据接收响应函数
        {
            // DataReceived is raised on a secondary thread, so the work is queued to the UI
            // thread, where the controls may be touched. The Mono timer path already runs on the
            // UI thread and is queued the same way.
            this.BeginInvoke(new EventHandler((u, t) =>
            {//实现对串口的控件tbxLog进行赋值操作
                if (serialPort.IsOpen)//判断串口打开
                {
                    try
                    {
                        // The 100 ms sleep runs on the UI thread and lets the rest of a reply
                        // arrive, so one read usually holds a whole line. The handshake branches
                        // below rely on this, because they test exact lengths of 1 and 3 bytes.
                        System.Threading.Thread.Sleep(100);
                        int len = serialPort.BytesToRead;
                        byte[] bRecData = new byte[len];
                        serialPort.Read(bRecData, 0, bRecData.Length);

                        // Decoded with Encoding.Default, the same encoding used for the commands,
                        // and echoed to the log before any parsing.
                        string strReceved = Encoding.Default.GetString(bRecData);
                        this.tbxLog.AppendText(strReceved);

                        // Appending lets a reply split across several events be completed before
                        // the CRLF tests below.
                        gsRecvData += strReceved;

                        // Handshake step one: after "+++" only a single 'a' byte counts as the
                        // answer. The tool then sends its own 'a' and waits for "+OK"; any other
                        // data returns the flag to 0 and abandons the handshake.
                        if (giAtFlag == 1)
                        {
                            if (len == 1 && bRecData[0] == 'a')
                            {
                                serialPort.Write(btA, 0, btA.Length);
                                giAtFlag = 2;
                            }
                            else
                            {
                                giAtFlag = 0;
                            }
                        }
                        else if (giAtFlag == 2)
                        {
                            // Step two accepts exactly the three bytes "+OK". For example,
                            // "+OK\r\n" is five bytes, so it ends the handshake without the
                            // entered message.
                            if (len == 3 && bRecData[0] == '+' && bRecData[1] == 'O' && bRecData[2] == 'K')
                            {
                                giAtFlag = 0;
                                tbxLog.AppendText("\r\n" + languageManager.AllLangFun("lang_msg_EnteredAT") + "\r\n"); 
                            }
                            else
                            {
                                giAtFlag = 0;
                            }
                        }
                        else if (giAtFlag == 99)
                        {
                            // This one-shot state is set by the version, factory-reset, restart
                            // and test-data buttons. The next chunk is only logged, so it is not
                            // taken as a reply in the save or read sequences.
                            giAtFlag = 0;
                        }
                        else if (giSetCmdSum > 0)
                        {
                            // In the save sequence any reply ending in CRLF advances to the next
                            // command, whatever its content; the content is only logged.
                            if (gsRecvData.EndsWith("\r\n"))
                            {
                                gsRecvData = string.Empty;
                               
                                // For example, with 10 queued commands the tenth CRLF reply finds
                                // Cnt 10 equal to Sum and ends the sequence.
                                if (giSetCmdCnt < giSetCmdSum)
                                {
                                    tbxLog.AppendText("\r\n");
                                    System.Threading.Thread.Sleep(10);
                                    tbxLog.AppendText(gsSetAtCmds[giSetCmdCnt]);

                                    byte[] bsCmd = Encoding.Default.GetBytes(gsSetAtCmds[giSetCmdCnt]);
                                    SendCmdData(bsCmd, bsCmd.Length);

                                    giSetCmdCnt++;
                                }
                                else
                                {
                                    // Zeroing Sum turns off this branch, so later data falls
                                    // through to the next tests.
                                    giSetCmdSum = 0;
                                    giSetCmdCnt = 0;
                                    btnSavePara.Enabled = true;
                                }
                            }
                        }
                        else if (giGetCmdSum > 0)
                        {
                            // A chunk ending in CRLF without "+OK=" stays in gsRecvData. The read
                            // advances only when a later chunk makes the whole buffer pass both
                            // tests, or the 5-second timer re-enables the button.
                            if (gsRecvData.EndsWith("\r\n") & gsRecvData.Contains("+OK="))
                            {
                                // giGetCmdCnt was incremented after the last send, so it is the
                                // 1-based position of the command being answered. Case 1 is
                                // AT+DTMBID, case 2 is AT+DTMBBASE, and so on up to case 14,
                                // AT+DTMBFRANGE, in the order btnGetPara_Click queues them.
                                switch (giGetCmdCnt)
                                {
                                    case 1:
                                        // Field 0 is the "+OK" prefix. For example,
                                        // "+OK=1024,16,0\r\n" splits into "+OK", "1024", "16", "0"
                                        // and "\n", so fields 1 to 3 are user total, user ID and
                                        // group ID.
                                        tbxUserSum.Text = GetAtParaField(gsRecvData, 1);
                                        tbxUserID.Text = GetAtParaField(gsRecvData, 2);
                                        tbxGroupID.Text = GetAtParaField(gsRecvData, 3);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 2:
                                        // The reply carries four values, like the save command;
                                        // the second and fourth are the signal mode and RF band
                                        // indices, and the other two are not shown.
                                        cbxSignalMode.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 2));
                                        cbxRFBand.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 4));
                                        gsRecvData = string.Empty;
                                        break;
                                    case 3:
                                        // These numbers become combo indices, so they must fall
                                        // within the item counts UIlanguageChange creates: 4
                                        // carrier items and 3 relay items. Otherwise SelectedIndex
                                        // throws, and the catch below ends the read.
                                        cbxCarrier.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 1));
                                        tbxNetHop.Text = GetAtParaField(gsRecvData, 2);
                                        cbxRelay.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 3));
                                        gsRecvData = string.Empty;
                                        break;
                                    case 4:
                                        cbxFreqHop.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 1));
                                        cbxTxPower.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 2));
                                        gsRecvData = string.Empty;
                                        break;
                                    case 5:
                                        tbxBufSize.Text = GetAtParaField(gsRecvData, 1);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 6:
                                        tbxTimeSlot.Text = GetAtParaField(gsRecvData, 1);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 7:
                                        tbxFrequency.Text = GetAtParaField(gsRecvData, 1);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 8:
                                        string sKey = GetAtParaField(gsRecvData, 1);
                                        // The key reply must hold at least 32 characters. A
                                        // shorter one is logged as a length error and leaves the
                                        // key boxes unchanged.
                                        if (sKey.Length < 32)
                                        {
                                            tbxLog.AppendText("DTMBPSW" + languageManager.AllLangFun("lang_msg_DataLengthErr"));
                                            gsRecvData = string.Empty;
                                        }
                                        else
                                        {
                                            // Cut into the four 8-character boxes in the same
                                            // order gbKeys stores them.
                                            tbxKey1.Text = sKey.Substring(0, 8);
                                            tbxKey2.Text = sKey.Substring(8, 8);
                                            tbxKey3.Text = sKey.Substring(16, 8);
                                            tbxKey4.Text = sKey.Substring(24, 8);
                                            gsRecvData = string.Empty;
                                        }
                                        break;
                                    case 9:
                                        cbxWorkMode.SelectedIndex = Convert.ToInt32(GetAtParaField(gsRecvData, 1));
                                        gsRecvData = string.Empty;
                                        break;
                                    case 10:
                                        // Fields come back as baud, data bits, stop bits and
                                        // parity, the order SaveParams writes them; each is
                                        // matched to a combo item by its text.
                                        cbxSetBaudRate.Text = GetAtParaField(gsRecvData, 1);
                                        cbxSetDataBit.Text = GetAtParaField(gsRecvData, 2);
                                        cbxSetStopBit.Text = GetAtParaField(gsRecvData, 3);
                                        cbxSetParityBit.Text = GetAtParaField(gsRecvData, 4);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 11:
                                        // Setting Text on a drop-down list selects the matching
                                        // item, which runs cbxSockType_SelectedValueChanged and
                                        // updates the port label and address box.
                                        cbxSockType.Text = GetAtParaField(gsRecvData, 1);
                                        tbxRemoteAddr.Text = GetAtParaField(gsRecvData, 2);
                                        tbxRemotePort.Text = GetAtParaField(gsRecvData, 3);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 12:
                                        // Selecting STATIC or DHCP by text runs
                                        // cbxGetAddr_SelectedIndexChanged, which enables or
                                        // disables the static boxes.
                                        cbxGetAddr.Text = GetAtParaField(gsRecvData, 1);
                                        tbxStaticIP.Text = GetAtParaField(gsRecvData, 2);
                                        tbxStaticMask.Text = GetAtParaField(gsRecvData, 3);
                                        tbxStaticGW.Text = GetAtParaField(gsRecvData, 4);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 13:
                                        tbxStaticDNS.Text = GetAtParaField(gsRecvData, 1);
                                        gsRecvData = string.Empty;
                                        break;
                                    case 14:
                                        // Fills the disabled range boxes, which
                                        // VerifyUpdateAllPara needs before a save can pass.
                                        tbxFrequencyMin.Text = GetAtParaField(gsRecvData, 1);
                                        tbxFrequencyMax.Text = GetAtParaField(gsRecvData, 2);
                                        gsRecvData = string.Empty;
                                        break;
                                    default:
                                        gsRecvData = string.Empty;
                                        break;
                                }
                                // After reply n is handled, queue entry n (0-based), the next
                                // command, is sent; after the 14th reply Cnt equals Sum and the
                                // read ends.
                                if (giGetCmdCnt < giGetCmdSum)
                                {
                                    tbxLog.AppendText("\r\n");
                                    System.Threading.Thread.Sleep(100);
                                    tbxLog.AppendText(gsGetAtCmds[giGetCmdCnt]);

                                    byte[] bsCmd = Encoding.Default.GetBytes(gsGetAtCmds[giGetCmdCnt]);
                                    SendCmdData(bsCmd, bsCmd.Length);

                                    giGetCmdCnt++;
                                }
                                else
                                {
                                    giGetCmdSum = 0;
                                    giGetCmdCnt = 0;
                                    btnGetPara.Enabled = true;
                                }
                            }

                        }
                        else
                        {
                            // With no exchange pending, any incoming data resets both counters and
                            // re-enables both buttons.
                            giSetCmdCnt = 0;
                            giGetCmdCnt = 0;
                            btnGetPara.Enabled = true;
                            btnSavePara.Enabled = true;
                        }
                    }
                    catch (Exception error)
                    {
                        // A parsing exception, such as a non-numeric index, is logged, ends any
                        // read by zeroing giGetCmdSum and re-enables Get; gsRecvData is not
                        // cleared here.
                        tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + error.Message + "\r\n");
                        giGetCmdSum = 0;
                        btnGetPara.Enabled = true;
                        return;
                    }
                }
                else
                {
                    // The queued call found the port closed, for example after it was closed
                    // between the event and the call's run on the UI thread.
                    MessageBox.Show(languageManager.AllLangFun("lang_msg_OpenSerial"), "Error");  //Please open serial port first
                }
            }));
        }

        //检查输入是否是16进制
        private bool VerifyBytesIsHex(byte[] bs)
        {
            // Accepts only ASCII '0'–'9', 'A'–'F' and 'a'–'f'. An empty array passes, so callers
            // check the length first.
            foreach (var b in bs)
            {
                if (b >= 0x61 && b <= 0x66) continue;
                if (b >= 0x41 && b <= 0x46) continue;
                if (b >= 0x30 && b <= 0x39) continue;
                return false;
            }
            return true;
        }

        //保存参数前检查所有输入参数
        private bool VerifyUpdateAllPara()
        {
            // Checks run in this order and stop at the first failure, logging which field failed;
            // fields assigned before that failure keep their new values.
            int iUserSum;
            if (!int.TryParse(tbxUserSum.Text.Trim(), out iUserSum))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblUserSum") + languageManager.AllLangFun("lang_msg_InputErr")+ "\r\n");
                return false;
            }
            if (iUserSum < 1 || iUserSum > 1024)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblUserSum") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            giUserSum = iUserSum;

            int iUserID;
            if (!int.TryParse(tbxUserID.Text.Trim(), out iUserID))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblUserID") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                return false;
            }
            // The user ID is bounded by the user total just parsed; for example, a total of 16
            // allows IDs 1 to 16.
            if (iUserID < 1 || iUserID > iUserSum)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblUserID") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            giUserID = iUserID;

            int iGroupID;
            if (!int.TryParse(tbxGroupID.Text.Trim(), out iGroupID))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblGroupID") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                return false;
            }
            if (iGroupID < 0 || iGroupID > 15)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblGroupID") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            giGroupID = iGroupID;

            int iNetHop;
            if (!int.TryParse(tbxNetHop.Text.Trim(), out iNetHop))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblNetHop") + languageManager.AllLangFun("lang_msg_InputErr")+ "\r\n");
                return false;
            }
            if (iNetHop < 1 || iNetHop > 16)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblNetHop") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            giNetHop = iNetHop;

            int iTimeSlot;
            if (!int.TryParse(tbxTimeSlot.Text.Trim(), out iTimeSlot))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblTimeSlot") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                return false;
            }
            if (iTimeSlot < 1 || iTimeSlot > 16)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblTimeSlot") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            giTimeSlot = iTimeSlot;

            /*获取频率区间*/
            if (tbxFrequencyMin.Text != "")
            {
                // An empty box leaves the previous value, which starts at 0.
                giFrequencyMin = Convert.ToInt32(tbxFrequencyMin.Text);
            }
            if (tbxFrequencyMax.Text != "")
            {
                giFrequencyMax = Convert.ToInt32(tbxFrequencyMax.Text);
            }
            // Both limits come only from an AT+DTMBFRANGE read, so while either is 0 the user is
            // told to read the parameters first.
            if ((giFrequencyMin == 0) || (giFrequencyMax == 0))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Readfirst"));
                return false;
            }
            int iFrequency;
            if (!int.TryParse(tbxFrequency.Text.Trim(), out iFrequency))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblFrequency") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                return false;
            }
            // Both limits are inclusive, so a frequency equal to either read limit is accepted.
            if (iFrequency < giFrequencyMin || iFrequency > giFrequencyMax)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblFrequency") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            giFrequency = iFrequency;

            // Buffer size and keys are checked only while the advanced group is shown, matching
            // SaveParams, which sends their commands only then.
            if(groupBox2.Visible)
            {
                int iBufSize;
                if (!int.TryParse(tbxBufSize.Text.Trim(), out iBufSize))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblBufSize") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                if (iBufSize < 8 || iBufSize > 256)
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblBufSize") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                    return false;
                }
                giBufSize = iBufSize;


                /*获取密钥设置*/
                string strKey1 = tbxKey1.Text.Trim();
                string strKey2 = tbxKey2.Text.Trim();
                string strKey3 = tbxKey3.Text.Trim();
                string strKey4 = tbxKey4.Text.Trim();
                // The length is checked before the hex test, so each key passing both is eight hex
                // characters that encode to exactly eight bytes, as the copy loop below needs.
                if (strKey1.Length != 8 || strKey2.Length != 8 || strKey3.Length != 8 || strKey4.Length != 8)
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblKey") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                byte[] bs1 = Encoding.Default.GetBytes(strKey1);
                byte[] bs2 = Encoding.Default.GetBytes(strKey2);
                byte[] bs3 = Encoding.Default.GetBytes(strKey3);
                byte[] bs4 = Encoding.Default.GetBytes(strKey4);
                if (!VerifyBytesIsHex(bs1) || !VerifyBytesIsHex(bs2) || !VerifyBytesIsHex(bs3) || !VerifyBytesIsHex(bs4))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblKey") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                    return false;
                }
                for (int i = 0; i < 8; i++)
                {
                    gbKeys[i] = bs1[i];
                    gbKeys[i + 8] = bs2[i];
                    gbKeys[i + 16] = bs3[i];
                    gbKeys[i + 24] = bs4[i];
                }
            }
            // The indices are taken without range checks; UIlanguageChange and InitRFBand give
            // each of these combos a selection.
            giSignalMode = cbxSignalMode.SelectedIndex;
            giRFBand = cbxRFBand.SelectedIndex;
            giCarrier = cbxCarrier.SelectedIndex;
            giRelay = cbxRelay.SelectedIndex;
            giFreqHop = cbxFreqHop.SelectedIndex;
            giTxPower = cbxTxPower.SelectedIndex;

            // groupBox6 is enabled for every work mode except 0 and 3. The address is checked even
            // when a server socket type has disabled its box.
            if (groupBox6.Enabled)
            {
                string strRemoteAddr = tbxRemoteAddr.Text;
                if (!IsValidIPAddress(strRemoteAddr))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblRemoteAddr") + languageManager.AllLangFun("lang_msg_InputErr") +"\r\n");
                    return false;
                }
                gsRemoteAddr = strRemoteAddr;

                int iRemotePort;
                if (!int.TryParse(tbxRemotePort.Text.Trim(), out iRemotePort))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblRemotePort") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                // Port 0 passes this range check.
                if (iRemotePort < 0 || iRemotePort > 65535)
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblRemotePort") + languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                    return false;
                }
                giRemotePort = iRemotePort;
            }

            giWorkMode = cbxWorkMode.SelectedIndex;
            // Socket type and address mode are always captured, though AT+SOCK and AT+WANN are
            // sent only when their groups are enabled.
            gsSockType = cbxSockType.Text;
            gsGetAddr = cbxGetAddr.Text;

            // All four static addresses are checked whenever the group is enabled, including when
            // DHCP has disabled their boxes.
            if (groupBox5.Enabled)
            {
                string strStaticIP = tbxStaticIP.Text;
                if (!IsValidIPAddress(strStaticIP))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblStaticIP") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                gsStaticIP = strStaticIP;

                string strStaticGW = tbxStaticGW.Text;
                if (!IsValidIPAddress(strStaticGW))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblStaticGW") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                gsStaticGW = strStaticGW;

                string strStaticMask = tbxStaticMask.Text;
                if (!IsValidIPAddress(strStaticMask))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblStaticMask") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                gsStaticMask = strStaticMask;

                string strStaticDNS = tbxStaticDNS.Text;
                if (!IsValidIPAddress(strStaticDNS))
                {
                    tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblStaticDNS") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                    return false;
                }
                gsStaticDNS = strStaticDNS;
            }

            int iSetBaudRate;
            if (!int.TryParse(cbxSetBaudRate.Text.Trim(), out iSetBaudRate))
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblSetBaudRate") + languageManager.AllLangFun("lang_msg_InputErr") + "\r\n");
                return false;
            }
            // The lower limit of 300 is below the smallest listed rate, 600, so every list entry
            // passes.
            if (iSetBaudRate < 300 || iSetBaudRate > 230400)
            {
                tbxLog.AppendText(languageManager.AllLangFun("lang_msg_Err") + languageManager.AllLangFun("lang_lblSetBaudRate") +languageManager.AllLangFun("lang_msg_RangeErr") + "\r\n");
                return false;
            }
            gsSetBaudRate = iSetBaudRate.ToString();

            gsSetDataBit = cbxSetDataBit.Text;
            gsSetParityBit = cbxSetParityBit.Text;
            gsSetStopBit = cbxSetStopBit.Text;
            return true;
        }

        /// <summary>
        /// Needs a successful VerifyUpdateAllPara first, since it only formats the fields that
        /// method sets. It queues the commands in gsSetAtCmds and sends the first;
        /// SerialDataReceived sends each following one after a CRLF reply.
        /// </summary>
        private void SaveParams()
        {
            btnSavePara.Enabled = false;
            string strCmd;
            byte[] bsCmd;
            int iCnt = 0;
            strCmd = string.Format("AT+DTMBID={0},{1},{2}\r", giUserSum, giUserID, giGroupID);
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = string.Format("AT+DTMBSLOT={0}\r", giTimeSlot);
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = string.Format("AT+DTMBFREQ={0}\r", giFrequency);
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            // The first and third AT+DTMBBASE fields are fixed at 9600 and 0; only the signal mode
            // and RF band come from the form.
            strCmd = string.Format("AT+DTMBBASE=9600,{0},0,{1}\r", giSignalMode, giRFBand);
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = string.Format("AT+DTMBRELAY={0},{1},{2}\r", giCarrier, giNetHop, giRelay);
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            if (groupBox2.Visible)
            {
                // The last two AT+DTMBRF fields are fixed at 0.
                strCmd = string.Format("AT+DTMBRF={0},{1},0,0\r", giFreqHop, giTxPower);
                gsSetAtCmds[iCnt] = strCmd;
                iCnt++;
                strCmd = string.Format("AT+DTMBCACHE={0}\r", giBufSize);
                gsSetAtCmds[iCnt] = strCmd;
                iCnt++;
                // gbKeys is decoded back to text, giving the 32 hex characters of the four keys
                // joined in order.
                strCmd = "AT+DTMBPSW=" + Encoding.Default.GetString(gbKeys) + "\r";
                gsSetAtCmds[iCnt] = strCmd;
                iCnt++;
            }
            
            strCmd = string.Format("AT+WKMODE={0}\r", giWorkMode);
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            // The field order is baud, data bits, stop bits, parity; the read branch parses the
            // reply in the same order.
            strCmd = "AT+UART=" + gsSetBaudRate + "," + gsSetDataBit + "," + gsSetStopBit + "," + gsSetParityBit + "\r";
            gsSetAtCmds[iCnt] = strCmd;
            iCnt++;
            if (groupBox6.Enabled)
            {
                strCmd = string.Format("AT+SOCK={0},{1},{2}\r", gsSockType, gsRemoteAddr, giRemotePort);
                gsSetAtCmds[iCnt] = strCmd;
                iCnt++;
            }
            if (groupBox5.Enabled)
            {
                strCmd = "AT+WANN=" + gsGetAddr + "," + gsStaticIP + "," + gsStaticMask + "," + gsStaticGW + "\r";
                gsSetAtCmds[iCnt] = strCmd;
                iCnt++;
                strCmd = "AT+DNS=" + gsStaticDNS + "\r";
                gsSetAtCmds[iCnt] = strCmd;
                iCnt++;
            }

            // For example, with the advanced group hidden and work mode 0 the queue holds 7
            // commands; with every option on it holds 13.
            giSetCmdSum = iCnt;

            giSetCmdCnt = 0;
            // The first command is sent here and not by the handler; Cnt becomes 1, so the first
            // CRLF reply sends entry 1.
            tbxLog.AppendText(gsSetAtCmds[0]);

            bsCmd = Encoding.Default.GetBytes(gsSetAtCmds[0]);
            SendCmdData(bsCmd, bsCmd.Length);
            giSetCmdCnt++;

            // A new single-use 5-second timer re-enables Save even if no reply arrives. It does
            // not stop the sequence, which keeps advancing on later replies.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 5000;  // 设置定时器间隔为5000毫秒（5秒）
            timer.Tick += Timer2_Tick;  // 设置定时器触发时执行的函数
            timer.Start();
        }



        //保存参数按钮响应函数
        private void btnSavePara_Click(object sender, EventArgs e)
        {
            // Clearing the buffer first keeps leftover text from completing the first reply early.
            // If validation fails, the method returns with the button still enabled.
            gsRecvData = string.Empty;
            if (!VerifyUpdateAllPara()) return;

            SaveParams();
        }

        private void Timer2_Tick(object sender, EventArgs e)
        {
            // 定时器触发时的代码
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            // Each timer stops and disposes itself at its first tick, so it fires only once for
            // its save.
            timer.Stop();   // 停止定时器
            btnSavePara.Enabled = true;
            timer.Dispose();    // 释放定时器资源
        }

        //进入配置模式按键响应函数
        private void btnGoCmdMode_Click(object sender, EventArgs e)
        {
            // Starts the handshake: "+++" goes out with no terminator, and flag 1 tells the
            // handler to expect a single 'a' in reply.
            gsRecvData = string.Empty;
            SendCmdData(btPlus, btPlus.Length);
            giAtFlag = 1;
        }

        //清除日志按键响应函数
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            tbxLog.Clear();
        }

        //退出配置模式按键响应函数
        private void btnQuitCmdMode_Click(object sender, EventArgs e)
        {
            gsRecvData = string.Empty;
            // The only command here that ends in "\r\n" and not "\r". No flag is set, so the
            // active branch handles its reply; with none active, the reply resets the counters and
            // re-enables the buttons.
            string strCmd = "AT+ENTM\r\n";
            byte[] bsCmd = Encoding.Default.GetBytes(strCmd);
            SendCmdData(bsCmd, bsCmd.Length);
        }

        //获取参数按钮响应函数
        private void btnGetPara_Click(object sender, EventArgs e)
        {
            // Queues the 14 read commands in a fixed order that the switch cases 1–14 in
            // SerialDataReceived depend on; adding or reordering a command means renumbering those
            // cases.
            btnGetPara.Enabled = false;
            string strCmd;
            byte[] bsCmd;
            int iCnt = 0;
            gsRecvData = string.Empty;
            /*req user id*/
            strCmd = "AT+DTMBID\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBBASE\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBRELAY\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBRF\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBCACHE\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBSLOT\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBFREQ\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DTMBPSW\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+WKMODE\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+UART\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+SOCK\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+WANN\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            strCmd = "AT+DNS\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;
            // The range read comes last, so the frequency limits a save needs arrive only when the
            // whole read completes.
            strCmd = "AT+DTMBFRANGE\r";
            gsGetAtCmds[iCnt] = strCmd;
            iCnt++;

            giGetCmdSum = iCnt;

            giGetCmdCnt = 0;
            tbxLog.AppendText(gsGetAtCmds[0]);

            bsCmd = Encoding.Default.GetBytes(gsGetAtCmds[0]);
            SendCmdData(bsCmd, bsCmd.Length);
            giGetCmdCnt++;

            // As with saving, this timer re-enables Get after 5 seconds whether or not the read
            // has finished.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 5000;  // 设置定时器间隔为5000毫秒（5秒）
            timer.Tick += Timer_Tick;  // 设置定时器触发时执行的函数
            timer.Start();
        }

        //获取参数超时回调函数
        private void Timer_Tick(object sender, EventArgs e)
        {
            // 定时器触发时的代码
            System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)sender;
            timer.Stop();   // 停止定时器
            btnGetPara.Enabled = true;
            timer.Dispose();    // 释放定时器资源
        }

        //从字符串里获取每个字段
        //字段之间以等号、逗号和回车分割，字段下标从0开始计数，空字段不计
        private string GetAtParaField(string sCmd, int iIndex)
        {
            // LF is not a separator, so a trailing "\r\n" leaves "\n" as the last field; an index
            // past the end returns an empty string. For example, "+OK=845000000\r\n" gives field 1
            // as "845000000".
            string[] vs = sCmd.Split(new char[] { '=', ',', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            if (iIndex + 1 > vs.Length)
            {
                return string.Empty;
            }
            return vs[iIndex];
        }

        //检查IP地址格式是否正确
        public static bool IsValidIPAddress(string ipAddress)
        {
            var pattern = @"^(?:[0-9]{1,3}\.){3}[0-9]{1,3}$";
            var regex = new Regex(pattern);
            if (!regex.IsMatch(ipAddress))
            {
                // The string is not in the correct IP address format
                return false;
            }

            if (!IPAddress.TryParse(ipAddress, out _))
            {
                // The IP address is not valid
                return false;
            }

            return true;
        }

        //重启设备按钮响应函数
        private void btnRestartDev_Click(object sender, EventArgs e)
        {
            // Flag 99 makes the handler only log the next data, so the restart reply cannot
            // advance a sequence.
            giAtFlag = 99;
            string strCmd = "AT+Z\r";
            byte[] bsCmd = Encoding.Default.GetBytes(strCmd);
            SendCmdData(bsCmd, bsCmd.Length);
        }

        //发送测试数据按钮响应函数
        private void btnSendTestData_Click(object sender, EventArgs e)
        {
            giAtFlag = 99;
            // The test text is sent exactly as typed, with no terminator added, and its reply is
            // only logged.
            string strCmd = tbxTestData.Text;
            byte[] bsCmd = Encoding.Default.GetBytes(strCmd);
            SendCmdData(bsCmd, bsCmd.Length);
        }

        private void cbxSockType_SelectedValueChanged(object sender, EventArgs e)
        {
            // Client types need a remote address. For server types the port field is labelled as
            // the local port and the address box is disabled.
            switch (cbxSockType.SelectedIndex)
            {
                case 0:
                case 2:
                    lblRemotePort.Text = languageManager.AllLangFun("lang_lblRemotePort");
                    tbxRemoteAddr.Enabled = true;
                    break;
                case 1:
                case 3:
                    lblRemotePort.Text = languageManager.AllLangFun("lang_lblLocalPort");
                    tbxRemoteAddr.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        private void cbxWorkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modes 0 and 3 disable both network groups, which removes their checks from
            // VerifyUpdateAllPara and their AT+SOCK, AT+WANN and AT+DNS commands from SaveParams;
            // every other index enables them.
            switch (cbxWorkMode.SelectedIndex)
            {
                case 0:
                case 3:
                    groupBox5.Enabled = false;
                    groupBox6.Enabled = false;
                    break;
                case 1:
                case 2:
                    groupBox5.Enabled = true;
                    groupBox6.Enabled = true;
                    break;
                default:
                    groupBox5.Enabled = true;
                    groupBox6.Enabled = true;
                    break;
            }
        }

        private void cbxGetAddr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // STATIC enables the static boxes and DHCP disables them; disabling them does not
            // remove them from validation.
            switch (cbxGetAddr.SelectedIndex)
            {
                case 0:
                    tbxStaticIP.Enabled = true;
                    tbxStaticGW.Enabled = true;
                    tbxStaticMask.Enabled = true;
                    tbxStaticDNS.Enabled = true;
                    break;
                case 1:
                    tbxStaticIP.Enabled = false;
                    tbxStaticGW.Enabled = false;
                    tbxStaticMask.Enabled = false;
                    tbxStaticDNS.Enabled = false;
                    break;
                default:
                    tbxStaticIP.Enabled = true;
                    tbxStaticGW.Enabled = true;
                    tbxStaticMask.Enabled = true;
                    tbxStaticDNS.Enabled = true;
                    break;
            }
        }

        //获取版本号按钮响应函数
        private void btnVER_Click(object sender, EventArgs e)
        {
            // Like restart and factory reset, this sets flag 99, so the version reply is only
            // logged.
            giAtFlag = 99;
            string strCmd = string.Format("AT+VER\r");
            byte[] bsCmd = Encoding.Default.GetBytes(strCmd);
            SendCmdData(bsCmd, bsCmd.Length);
        }

        //出厂设置按钮响应函数
        private void btnClear_Click(object sender, EventArgs e)
        {
            giAtFlag = 99;
            string strCmd = string.Format("AT+CLEAR\r");
            byte[] bsCmd = Encoding.Default.GetBytes(strCmd);
            SendCmdData(bsCmd, bsCmd.Length);
        }

        //高级设置checkbox响应函数
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // VerifyUpdateAllPara and SaveParams test this visibility, so unchecking the box drops
            // AT+DTMBRF, AT+DTMBCACHE and AT+DTMBPSW from a save.
            if (checkBox1.Checked)
            {
                //显示隐藏面板
                groupBox2.Visible = true;
            }
            else
            {
                //隐藏
                groupBox2.Visible = false;
            }
        }

        private void initLanguageConfig()
        {
            // Waits on the config read synchronously. "false" in any letter case, such as the
            // "False" the language menu writes, sets zhFlag false; any other value sets it true.
            if (string.Equals(configHelper.GetConfigCoreAsync().Result.Lang, "false", StringComparison.CurrentCultureIgnoreCase))
            {
                zhFlag = false;
            }
            else
            {
                zhFlag = true;
            }
        }

        private void UIlanguageChange()
        {
            // Sets every label and rebuilds the option combos from LanguageManager keys; it runs
            // at load and on each language switch.
            lang_ToolStripMenuItem.Text = languageManager.AllLangFun("lang_ToolStripMenuItem");
            lblPortName.Text = languageManager.AllLangFun("lang_lblPortName");
            lblBaudRate.Text = languageManager.AllLangFun("lang_lblBaudRate");
            lblDataParityStop.Text = languageManager.AllLangFun("lang_lblDataParityStop");
            bt_OpenSerialPort.Text = languageManager.AllLangFun("lang_bt_OpenSerialPort");
            btnGoCmdMode.Text = languageManager.AllLangFun("lang_btnGoCmdMode");
            btnQuitCmdMode.Text = languageManager.AllLangFun("lang_btnQuitCmdMode");
            lblModulePara.Text = languageManager.AllLangFun("lang_lblModulePara");
            groupBox1.Text = languageManager.AllLangFun("lang_groupBox1");
            lblUserSum.Text = languageManager.AllLangFun("lang_lblUserSum");
            lblUserID.Text = languageManager.AllLangFun("lang_lblUserID");
            lblGroupID.Text = languageManager.AllLangFun("lang_lblGroupID");
            lblRFBand.Text = languageManager.AllLangFun("lang_lblRFBand");
            lblNetHop.Text = languageManager.AllLangFun("lang_lblNetHop");
            lblRelay.Text = languageManager.AllLangFun("lang_lblRelay");
            // Items.Clear drops the selection, so the index is saved first and restored
            // afterwards; Math.Max turns the -1 of the first run into item 0.
            int iRelay = cbxRelay.SelectedIndex;
            cbxRelay.Items.Clear();
            cbxRelay.Items.Add(languageManager.AllLangFun("lang_cbxRelay0"));
            cbxRelay.Items.Add(languageManager.AllLangFun("lang_cbxRelay1"));
            cbxRelay.Items.Add(languageManager.AllLangFun("lang_cbxRelay2"));
			cbxRelay.SelectedIndex = Math.Max(iRelay, 0);
            lblTimeSlot.Text = languageManager.AllLangFun("lang_lblTimeSlot");
            lblFrequency.Text = languageManager.AllLangFun("lang_lblFrequency");
            lblFrequencyMin.Text = languageManager.AllLangFun("lang_lblFrequencyMin");
            lblFrequencyMax.Text = languageManager.AllLangFun("lang_lblFrequencyMax");
            checkBox1.Text = languageManager.AllLangFun("lang_checkBox1");
            groupBox2.Text = languageManager.AllLangFun("lang_groupBox2");
            lblSignalMode.Text = languageManager.AllLangFun("lang_lblSignalMode");
            int iSignalMode = cbxSignalMode.SelectedIndex;
            cbxSignalMode.Items.Clear();
            cbxSignalMode.Items.Add(languageManager.AllLangFun("lang_cbxSignalMode0"));
            cbxSignalMode.Items.Add(languageManager.AllLangFun("lang_cbxSignalMode1"));
            cbxSignalMode.Items.Add(languageManager.AllLangFun("lang_cbxSignalMode2"));
			cbxSignalMode.SelectedIndex = Math.Max(iSignalMode, 0);
            lblCarrier.Text = languageManager.AllLangFun("lang_lblCarrier");
            int iCarrier = cbxCarrier.SelectedIndex;
            cbxCarrier.Items.Clear();
            cbxCarrier.Items.Add(languageManager.AllLangFun("lang_cbxCarrier0"));
            cbxCarrier.Items.Add(languageManager.AllLangFun("lang_cbxCarrier1"));
            cbxCarrier.Items.Add(languageManager.AllLangFun("lang_cbxCarrier2"));
            cbxCarrier.Items.Add(languageManager.AllLangFun("lang_cbxCarrier3"));
			cbxCarrier.SelectedIndex = Math.Max(iCarrier, 0);
            lblFreqHop.Text = languageManager.AllLangFun("lang_lblFreqHop");
            int iFreqHop = cbxFreqHop.SelectedIndex;
            cbxFreqHop.Items.Clear();
            cbxFreqHop.Items.Add(languageManager.AllLangFun("lang_cbxFreqHop0"));
            cbxFreqHop.Items.Add(languageManager.AllLangFun("lang_cbxFreqHop1"));
			cbxFreqHop.SelectedIndex = Math.Max(iFreqHop, 0);
            lblTxPower.Text = languageManager.AllLangFun("lang_lblTxPower");
            int iTxPower = cbxTxPower.SelectedIndex;
            cbxTxPower.Items.Clear();
            cbxTxPower.Items.Add(languageManager.AllLangFun("lang_cbxTxPower0"));
            cbxTxPower.Items.Add(languageManager.AllLangFun("lang_cbxTxPower1"));
            cbxTxPower.Items.Add(languageManager.AllLangFun("lang_cbxTxPower2"));
            cbxTxPower.Items.Add(languageManager.AllLangFun("lang_cbxTxPower3"));
			cbxTxPower.SelectedIndex = Math.Max(iTxPower, 0);
            lblBufSize.Text = languageManager.AllLangFun("lang_lblBufSize");
            lblKey1.Text = languageManager.AllLangFun("lang_lblKey1");
            lblKey2.Text = languageManager.AllLangFun("lang_lblKey2");
            lblKey3.Text = languageManager.AllLangFun("lang_lblKey3");
            lblKey4.Text = languageManager.AllLangFun("lang_lblKey4");
            lblDevPara.Text = languageManager.AllLangFun("lang_lblDevPara");
            groupBox3.Text = languageManager.AllLangFun("lang_groupBox3");
            lblWorkMode.Text = languageManager.AllLangFun("lang_lblWorkMode");
            int iWorkMode = cbxWorkMode.SelectedIndex;
            cbxWorkMode.Items.Clear();
            cbxWorkMode.Items.Add(languageManager.AllLangFun("lang_cbxWorkMode0"));
            cbxWorkMode.Items.Add(languageManager.AllLangFun("lang_cbxWorkMode1"));
            cbxWorkMode.Items.Add(languageManager.AllLangFun("lang_cbxWorkMode2"));
            cbxWorkMode.Items.Add(languageManager.AllLangFun("lang_cbxWorkMode3"));
			// Restoring the work mode raises its change handler; at first load it selects index 0,
			// which disables the network groups.
			cbxWorkMode.SelectedIndex = Math.Max(iWorkMode, 0);
            groupBox4.Text = languageManager.AllLangFun("lang_groupBox4");
            lblSetBaudRate.Text = languageManager.AllLangFun("lang_lblSetBaudRate");
            lblSetDataBit.Text = languageManager.AllLangFun("lang_lblSetDataBit");
            groupBox5.Text = languageManager.AllLangFun("lang_groupBox5");
            lblGetAddr.Text = languageManager.AllLangFun("lang_lblGetAddr");
            lblStaticIP.Text = languageManager.AllLangFun("lang_lblStaticIP");
            lblStaticMask.Text = languageManager.AllLangFun("lang_lblStaticMask");
            lblStaticGW.Text = languageManager.AllLangFun("lang_lblStaticGW");
            lblStaticDNS.Text = languageManager.AllLangFun("lang_lblStaticDNS");
            groupBox6.Text = languageManager.AllLangFun("lang_groupBox6");
            lblSockType.Text = languageManager.AllLangFun("lang_lblSockType");
            lblRemoteAddr.Text = languageManager.AllLangFun("lang_lblRemoteAddr");
            lblRemotePort.Text = languageManager.AllLangFun("lang_lblRemotePort");
            btnVER.Text = languageManager.AllLangFun("lang_btnVER");
            btnClear.Text = languageManager.AllLangFun("lang_btnClear");
            btnGetPara.Text = languageManager.AllLangFun("lang_btnGetPara");
            btnSavePara.Text = languageManager.AllLangFun("lang_btnSavePara");
            btnRestartDev.Text = languageManager.AllLangFun("lang_btnRestartDev");
            lblLogWindow.Text = languageManager.AllLangFun("lang_lblLogWindow");
            btnClearLog.Text = languageManager.AllLangFun("lang_btnClearLog");
            btnSendTestData.Text = languageManager.AllLangFun("lang_btnSendTestData");
        }

        //中英文切换
        private void lang_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Flips zhFlag, stores "True" or "False" through ConfigHelper without waiting for it,
            // and relabels the form at once.
            if (zhFlag == true)
            {
                zhFlag = false;
            }
            else
            {
                zhFlag = true;
            }
            configHelper.SaveLangConfigAsync(zhFlag.ToString());
            UIlanguageChange();
        }

        private void tbxFrequency_MouseUp(object sender, MouseEventArgs e)
        {
        }
    }
}
