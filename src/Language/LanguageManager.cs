/*
 * Holds a process-wide table of UI text keys, each with a Chinese and an English string, and looks
 * texts up by key. langInit fills the static table by parsing language/lang.txt. If that file is
 * absent, it adds the built-in entries and writes them out, so the file exists on the next start.
 * The file holds one key|Chinese|English line per entry, the layout ReadLang parses. Defaults are
 * added only when the file is missing, so edits to it replace the built-in texts on later starts.
 * AllLangFun picks the Chinese or English column of a key depending on MainForm.zhFlag.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RenriRio.Language
{
    public class LanguageManager
    {
        /// <summary>
        /// Static, so every LanguageManager instance reads and fills the same list. langInit only
        /// appends, so calling it again adds a second copy of each entry, and lookups still return
        /// the first.
        /// </summary>
        public static List<languageMap> languageMaps = new List<languageMap>();
        /// <summary>
        /// Holds the stream opened in LangFileCreate, which closes it once the file is written.
        /// </summary>
        private FileStream Fs;
        public  void langInit()
        {
            // Relative path, resolved against the process working directory, the same location
            // LangFileCreate writes to.
            string filepath = "./language" + "/lang.txt";
            // When the file exists the built-in defaults are skipped entirely, so only keys
            // present in the file are available.
            if (File.Exists(filepath))
            {
                ReadLang(filepath);
            }
            else
            {
                // Order matters: the defaults must be in the list before LangFileCreate, which
                // writes out whatever the list holds.
                AddDefaultLang();
                LangFileCreate();
            }


        }
        void ReadLang(string filepath)
        {
            // Encoding.Default is also used when the file is written, so reading and writing use
            // the same encoding for the Chinese texts.
            StreamReader sr = new StreamReader(filepath, Encoding.Default);
            while (!sr.EndOfStream)
            {
                // Each line is split on the bar. For example, key|zh|en gives three parts and is
                // kept. An empty line gives one part and a text containing an extra bar gives
                // four, and the check below skips both.
                string[] str = sr.ReadLine().Replace("\r\n", "").Split('|');
                if (str.Length == 3)
                    languageMaps.Add(new languageMap(
                        str[0],
                        str[1],
                        str[2]));
                else
                {
                    continue;
                }
            }
            sr.Close();

        }
        //加载默认的语言
        void AddDefaultLang()
        {
            // Each entry is key, Chinese text, English text, matching the constructor parameter
            // order and the column order of lang.txt.
            languageMaps.Add(new languageMap("lang_ToolStripMenuItem", "English", "中文"));
            languageMaps.Add(new languageMap("lang_zh", "中文", "Chinese"));
            languageMaps.Add(new languageMap("lang_en", "英文", "English"));

            languageMaps.Add(new languageMap("lang_lblPortName", "串口号", "Serial Port"));
            languageMaps.Add(new languageMap("lang_lblBaudRate", "波特率", "Baud rate"));
            languageMaps.Add(new languageMap("lang_lblDataParityStop", "数据/校验/停止", "Data/Parity/Stop bits"));


            languageMaps.Add(new languageMap("lang_bt_OpenSerialPort", "打开", "Open"));
            languageMaps.Add(new languageMap("lang_btnGoCmdMode", "进入配置", "Enter configuration"));
            languageMaps.Add(new languageMap("lang_btnQuitCmdMode", "退出配置", "Exit configuration"));

            languageMaps.Add(new languageMap("lang_lblModulePara", "无线通信参数", "Wireless communication parameters"));
            languageMaps.Add(new languageMap("lang_groupBox1", "基本设置", "Basic settings"));

            languageMaps.Add(new languageMap("lang_lblUserSum", "用户总数", "Total users"));
            languageMaps.Add(new languageMap("lang_lblUserID", "用户ID", "User ID"));
            languageMaps.Add(new languageMap("lang_lblGroupID", "分组ID", "Group ID"));
            languageMaps.Add(new languageMap("lang_lblRFBand", "射频带宽", "RF bandwidth"));


            languageMaps.Add(new languageMap("lang_lblNetHop", "组网跳数", "Network hop count"));
            languageMaps.Add(new languageMap("lang_lblRelay", "中继控制", "Relay control"));
            languageMaps.Add(new languageMap("lang_cbxRelay0", "不中继", "None"));
            languageMaps.Add(new languageMap("lang_cbxRelay1", "智能中继", "Smart relay"));
            languageMaps.Add(new languageMap("lang_cbxRelay2", "强制中继", "Forced relay"));


            languageMaps.Add(new languageMap("lang_lblTimeSlot", "时隙", "Time solt"));
            languageMaps.Add(new languageMap("lang_lblFrequency", "频率", "Frequency"));
            languageMaps.Add(new languageMap("lang_lblFrequencyMin", "频率下限", "Lowest frequency"));
            languageMaps.Add(new languageMap("lang_lblFrequencyMax", "频率上限", "Highest frequency"));


            languageMaps.Add(new languageMap("lang_checkBox1", "高级", "Advanced"));

            languageMaps.Add(new languageMap("lang_groupBox2", "高级设置", "Advanced Settings"));
            languageMaps.Add(new languageMap("lang_lblSignalMode", "信号类型", "Signal Type"));
            languageMaps.Add(new languageMap("lang_cbxSignalMode0", "正常", "Normal"));
            languageMaps.Add(new languageMap("lang_cbxSignalMode1", "测试", "Test"));
            languageMaps.Add(new languageMap("lang_cbxSignalMode2", "单频", "Single Frequency"));

            languageMaps.Add(new languageMap("lang_lblCarrier", "载波侦听", "Carrier Sense"));
            languageMaps.Add(new languageMap("lang_cbxCarrier0", "不侦听", "None"));
            languageMaps.Add(new languageMap("lang_cbxCarrier1", "短侦听", "Short Sense"));
            languageMaps.Add(new languageMap("lang_cbxCarrier2", "中侦听", "Medium Sense"));
            languageMaps.Add(new languageMap("lang_cbxCarrier3", "长侦听", "Long Sense"));

            languageMaps.Add(new languageMap("lang_lblFreqHop", "跳频控制", "FM control"));
            languageMaps.Add(new languageMap("lang_cbxFreqHop0", "关闭", "Disabled"));
            languageMaps.Add(new languageMap("lang_cbxFreqHop1", "使能", "Enabled"));

            languageMaps.Add(new languageMap("lang_lblTxPower", "发射功率", "Transmit Power"));
            languageMaps.Add(new languageMap("lang_cbxTxPower0", "低", "Low"));
            languageMaps.Add(new languageMap("lang_cbxTxPower1", "中", "Medium"));
            languageMaps.Add(new languageMap("lang_cbxTxPower2", "高", "High"));
            languageMaps.Add(new languageMap("lang_cbxTxPower3", "满", "Full"));

            languageMaps.Add(new languageMap("lang_lblBufSize", "数据缓存", "Data Cache"));

            languageMaps.Add(new languageMap("lang_lblKey1", "秘钥1", "Secret Key1"));
            languageMaps.Add(new languageMap("lang_lblKey2", "秘钥2", "Secret Key2"));
            languageMaps.Add(new languageMap("lang_lblKey3", "秘钥3", "Secret Key3"));
            languageMaps.Add(new languageMap("lang_lblKey4", "秘钥4", "Secret Key4"));
            languageMaps.Add(new languageMap("lang_lblKey", "秘钥", "Secret Key"));

            languageMaps.Add(new languageMap("lang_lblDevPara", "设备工作参数", "Device work parameters"));

            // This key and the next carry identical texts, but lookups are by key, so each still
            // needs its own entry.
            languageMaps.Add(new languageMap("lang_groupBox3", "工作模式", "Work mode"));
            languageMaps.Add(new languageMap("lang_lblWorkMode", "工作模式", "Work mode"));
            languageMaps.Add(new languageMap("lang_cbxWorkMode0", "串口广播模式", "Serial port broadcast mode"));
            languageMaps.Add(new languageMap("lang_cbxWorkMode1", "网口广播模式", "Ethernet broadcast mode"));
            languageMaps.Add(new languageMap("lang_cbxWorkMode2", "无线串服模式", "Wireless serial device mode"));
            languageMaps.Add(new languageMap("lang_cbxWorkMode3", "无线交换机模式", "Wireless switch mode"))
            ;
            languageMaps.Add(new languageMap("lang_groupBox4", "串口通信配置", "Serial communication setup"));
            languageMaps.Add(new languageMap("lang_lblSetBaudRate", "波特率", "Baud rate"));
            languageMaps.Add(new languageMap("lang_lblSetDataBit", "数据/校验/停止", "Data/Parity/Stop bits"));

            languageMaps.Add(new languageMap("lang_groupBox5", "网口通信配置", "Ethernet communication setup"));
            languageMaps.Add(new languageMap("lang_lblGetAddr", "IP获取方式", "IP Setup"));
            languageMaps.Add(new languageMap("lang_lblStaticIP", "静态IP地址", "Static IP"));
            languageMaps.Add(new languageMap("lang_lblStaticMask", "静态子网掩码", "Subnet mask"));
            languageMaps.Add(new languageMap("lang_lblStaticGW", "静态网关地址", "Static Gateway"));
            languageMaps.Add(new languageMap("lang_lblStaticDNS", "静态DNS地址", "Static DNS"));
            languageMaps.Add(new languageMap("lang_groupBox6", "Socket 配置", "Socket setup"));

            languageMaps.Add(new languageMap("lang_lblSockType", "SOCK类型", "Socket type"));
            languageMaps.Add(new languageMap("lang_lblRemoteAddr", "远程地址", "Remote IP"));
            languageMaps.Add(new languageMap("lang_lblRemotePort", "远程端口", "Remote port"));
            languageMaps.Add(new languageMap("lang_lblLocalPort", "本地端口", "Local port"));


            languageMaps.Add(new languageMap("lang_btnVER", "固件版本", "Firmware version"));
            languageMaps.Add(new languageMap("lang_btnClear", "恢复出厂", "Factory reset"));
            languageMaps.Add(new languageMap("lang_btnGetPara", "获取参数", "Get parameters"));
            languageMaps.Add(new languageMap("lang_btnSavePara", "保存参数", "Save parameters"));
            languageMaps.Add(new languageMap("lang_btnRestartDev", "重启设备", "Restart"));
            languageMaps.Add(new languageMap("lang_lblLogWindow", "日志", "Logs"));
            languageMaps.Add(new languageMap("lang_btnClearLog", "清除日志", "Clear logs"));
            languageMaps.Add(new languageMap("lang_btnSendTestData", "发送", "send"));
            languageMaps.Add(new languageMap("lang_msg_Sendfail", "发送失败:", "Send fail:"));
            languageMaps.Add(new languageMap("lang_msg_Err", "错误：", "Err:"));
            languageMaps.Add(new languageMap("lang_msg_OpenSerial", "请先打开串口！", "Please open serial port first!"));
            languageMaps.Add(new languageMap("lang_msg_OpenSerialErr", "打开串口失败：", "Open serial port failed:"));
            languageMaps.Add(new languageMap("lang_msg_Close", "关闭", "Close"));
            languageMaps.Add(new languageMap("lang_msg_Open", "打开", "Open"));
            languageMaps.Add(new languageMap("lang_msg_DataLengthErr", "获取数据长度错误", "Get length of data error."));
            languageMaps.Add(new languageMap("lang_msg_InputErr", "输入错误", "input error"));
            languageMaps.Add(new languageMap("lang_msg_RangeErr", "范围错误", "range error"));
            languageMaps.Add(new languageMap("lang_msg_EnteredAT", "已进入AT指令模式", "Entering AT command mode"));
            languageMaps.Add(new languageMap("lang_msg_Readfirst", "请先查询参数，显示正确的频率范围作为参考", "Please query the parameters first to display the correct frequency range as a reference"));


        }
        /// <summary>
        /// Writes the current list, in list order, to language/lang.txt, creating the folder first
        /// because FileStream cannot create a missing directory.
        /// </summary>
        void LangFileCreate()
        {
            string confPath = "./language";
            if (!Directory.Exists(confPath))
            {
                Directory.CreateDirectory(confPath);
            }
            string filepath = confPath + "/lang.txt";
            // FileMode.Create truncates an existing file, so the output holds only the current
            // list, and FileShare.ReadWrite lets others open the file while it is being written.
            Fs = new FileStream(filepath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite, 100, true);
            StreamWriter sw = new StreamWriter(Fs, Encoding.Default);
            for (int i = 0; i < languageMaps.Count; i++)
            {


                // Fields are joined with the bar that ReadLang splits on, so a text containing a
                // bar would give that line more than three parts and it would be skipped on the
                // next read.
                sw.WriteLine(languageMaps[i].LanguageName +
                                        "|" + languageMaps[i].ZhName +
                                        "|" + languageMaps[i].EnName);

            }
            sw.Flush();

            sw.Close();
            Fs.Close();

        }
        //返回双语言Text
        public string AllLangFun(string str)
        {
            // Stays empty when no entry matches, so an unknown key yields an empty string rather
            // than null or an exception.
            string Text = "";
            // List.Find scans in insertion order and returns the first entry whose key is exactly
            // equal (case-sensitive), or null when none matches.
            languageMap langMap = languageMaps.Find(delegate (languageMap tx)
            {
                return tx.LanguageName == str;

            });
            if (langMap != null)
            {

                // The flag is read on every call, so switching it changes later lookups without
                // reloading the table. False selects the English column (lang_btnClear gives
                // Factory reset), and true selects the Chinese one.
                if (MainForm.zhFlag == false)//英文
                {
                    Text = langMap.EnName;



                }
                else//中文
                {
                    Text = langMap.ZhName;
                    

                }
            }

            return Text;

        }
    }
    //带有语言解析文件类
    public class languageMap//语言索引
    {
        /// <summary>
        /// Key matched by AllLangFun, and the first column of a lang.txt line.
        /// </summary>
        public string LanguageName { get; set; }
        /// <summary>
        /// Text returned when MainForm.zhFlag is true, and the second column of the file.
        /// </summary>
        public string ZhName { get; set; }
        /// <summary>
        /// Text returned when MainForm.zhFlag is false, and the third column of the file.
        /// </summary>
        public string EnName { get; set; }
        /// <summary>
        /// Stores the three strings as given, without trimming or null checks.
        /// </summary>
        public languageMap(string languageName, string zhName, string enName)
        {
            LanguageName = languageName;
            ZhName = zhName;
            EnName = enName;
        }
    }
}
