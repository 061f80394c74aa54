/*
 * Drives the form against the module on DTMB_PORT and checks both sides: the form's log and
 * fields, and what the module replies or receives. Most tests first set up the module with
 * Module.Run, often with ModuleValues, then start the form, enter configuration mode and click
 * buttons. ModuleValues differ from the form defaults, so a filled field proves that it came from
 * the module. After a save, a test closes the form's port and runs queries again to read back what
 * the module holds. The constructor gives each test a fresh folder, and Dispose closes the port
 * and the form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenriRio.Tests
{
    //经模块替身测试需要串口的功能；用 stubs/with-module.sh 运行
    public class ModuleTests : IDisposable
    {
        //与窗体默认值不同的模块参数
        static readonly string[] ModuleValues =
        {
            "AT+CLEAR\r",
            "AT+DTMBID=512,7,3\r",
            "AT+DTMBBASE=9600,1,0,2\r",
            "AT+DTMBRELAY=2,5,1\r",
            "AT+DTMBRF=1,3,0,0\r",
            "AT+DTMBCACHE=64\r",
            "AT+DTMBSLOT=8\r",
            "AT+DTMBFREQ=600000000\r",
            "AT+DTMBPSW=0123456789ABCDEF0123456789abcdef\r",
            "AT+WKMODE=2\r",
            "AT+UART=115200,7,2,EVEN\r",
            "AT+SOCK=UDPS,10.0.0.5,6000\r",
            "AT+WANN=DHCP,10.0.0.9,255.255.0.0,10.0.0.1\r",
            "AT+DNS=10.0.0.53\r",
        };

        /// <summary>
        /// Each test sets this field when it starts the form. Dispose skips cleanup while it is
        /// null.
        /// </summary>
        MainForm form;

        public ModuleTests()
        {
            // xUnit creates a new instance for each test, so every test starts in its own empty
            // folder with the language maps and config cleared.
            Ui.FreshStart();
        }

        public void Dispose()
        {
            if (form != null)
            {
                // The port is closed before the form is disposed, so a test that fails partway
                // still leaves it closed.
                Module.FormPort(form).Close();
                form.Dispose();
            }
        }

        T Get<T>(string name) where T : Control => Ui.Get<T>(form, name);

        string Log => Module.LogText(form);

        void Click(string button) => Get<Button>(button).PerformClick();

        //点击按钮并等待应答 +OK
        void ClickForOk(string button)
        {
            // Clearing the log first means EndsWith("+OK\r\n") can only match the reply to this
            // click.
            Get<TextBox>("tbxLog").Clear();
            Click(button);
            Assert.True(Ui.WaitFor(() => Log.EndsWith("+OK\r\n")), Log);
        }

        void GetParameters()
        {
            // DTMBFRANGE is queried last (see the order check in
            // GetParametersFillsEveryFieldFromTheModule). Emptying its maximum box and waiting for
            // it to fill therefore marks the end of the whole query.
            Get<TextBox>("tbxFrequencyMax").Text = "";
            Click("btnGetPara");
            Assert.True(Ui.WaitFor(() => Get<TextBox>("tbxFrequencyMax").Text != ""), Log);
        }

        void SendTestDataAndExpectTheModuleGetsIt(string text)
        {
            Get<TextBox>("tbxTestData").Text = text;
            Click("btnSendTestData");
            // Module.Received holds only what the module got in data mode. Finding the text there
            // shows it was sent as data, not read as a command.
            Assert.True(Ui.WaitFor(() => Module.Received.Contains(text)), Module.Received);
        }

        [Fact]
        public void OpenUsesTheChosenSettingsAndCloseReleasesThem()
        {
            form = Ui.Start();
            Get<ComboBox>("cbBoxPortName").SelectedItem = Module.Port;
            // The baud rate and parity differ from the defaults, so the port's properties prove
            // that the chosen settings were used.
            Get<ComboBox>("cbBoxBaudRate").SelectedItem = "115200";
            Get<ComboBox>("cbBoxParity").SelectedItem = "EVEN";
            Click("bt_OpenSerialPort");
            Assert.Equal("关闭", Get<Button>("bt_OpenSerialPort").Text);
            Assert.True(Module.FormPort(form).IsOpen);
            Assert.Equal(Module.Port, Module.FormPort(form).PortName);
            Assert.Equal(115200, Module.FormPort(form).BaudRate);
            Assert.Equal(System.IO.Ports.Parity.Even, Module.FormPort(form).Parity);
            Assert.False(Get<ComboBox>("cbBoxPortName").Enabled);

            //串口事件线程上的接收回调不等待界面线程：关闭串口要等事件线程结束，否则死锁
            Thread eventThread = new Thread(() => typeof(MainForm).GetMethod("SerialDataReceived", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { Module.FormPort(form), null })) { IsBackground = true };
            eventThread.Start();
            Assert.True(eventThread.Join(3000));
            // Pumping lets any work the handler posted to the UI thread run before the port is
            // closed.
            Ui.Pump(300);

            Click("bt_OpenSerialPort");
            Assert.Equal("打开", Get<Button>("bt_OpenSerialPort").Text);
            Assert.False(Module.FormPort(form).IsOpen);
            Assert.True(Get<ComboBox>("cbBoxPortName").Enabled);
        }

        [Fact]
        public void OpeningAPortThatIsGoneShowsTheErrorAndLeavesTheSettingsEnabled()
        {
            form = Ui.Start();
            ComboBox portName = Get<ComboBox>("cbBoxPortName");
            // The name is added to the list so it can be selected even though no such device
            // exists, which makes the open fail.
            portName.Items.Add("/dev/ttyUSB-gone");
            portName.SelectedItem = "/dev/ttyUSB-gone";
            string message = Module.ClickAndCloseMessage(Get<Button>("bt_OpenSerialPort"));
            Assert.Contains("打开串口失败：", message);
            Assert.False(Module.FormPort(form).IsOpen);
            Assert.Equal("打开", Get<Button>("bt_OpenSerialPort").Text);
            // After the failed open, all five settings must still be editable.
            foreach (string name in new[] { "cbBoxPortName", "cbBoxBaudRate", "cbBoxParity", "cbBoxStopBits", "cbBoxDataBits" })
                Assert.True(Get<ComboBox>(name).Enabled, name);
        }

        [Fact]
        public void EnterConfigurationCompletesThePlusExchange()
        {
            // Run with no commands only takes the module through configuration mode and back, so
            // it starts in data mode whatever an earlier test left behind.
            Module.Run();
            form = Module.StartConfiguring();
            // The module's raw "a" and "+OK\r\n" appear in the log directly before the form's own
            // message.
            Assert.Contains("a+OK\r\n已进入AT指令模式", Log);
        }

        [Fact]
        public void GetParametersFillsEveryFieldFromTheModule()
        {
            // ModuleValues starts with AT+CLEAR, so the other values are applied on top of the
            // factory values.
            Module.Run(ModuleValues);
            form = Module.StartConfiguring();
            GetParameters();

            int last = -1;
            // Each query must appear in the log after the previous one. A missing query gives
            // IndexOf -1, which is not greater than last and fails. For example, DTMBID is found
            // at index 0, which is greater than the starting -1.
            foreach (string query in new[] { "DTMBID", "DTMBBASE", "DTMBRELAY", "DTMBRF", "DTMBCACHE", "DTMBSLOT", "DTMBFREQ",
                "DTMBPSW", "WKMODE", "UART", "SOCK", "WANN", "DNS", "DTMBFRANGE" })
            {
                int at = Log.IndexOf("AT+" + query + "\r", StringComparison.Ordinal);
                Assert.True(at > last, query + " in " + Log);
                last = at;
            }
            // DTMBID=512,7,3 fills user sum 512, user ID 7 and group ID 3. DTMBRELAY=2,5,1 gives
            // hop 5, and SLOT, FREQ and CACHE fill 8, 600000000 and 64.
            Assert.Equal(new[] { "512", "7", "3", "5", "8", "600000000", "64" },
                new[] { "tbxUserSum", "tbxUserID", "tbxGroupID", "tbxNetHop", "tbxTimeSlot", "tbxFrequency", "tbxBufSize" }.Select(n => Get<TextBox>(n).Text));
            // WKMODE=2 selects work mode index 2.
            Assert.Equal(new[] { 1, 2, 2, 1, 1, 3, 2 },
                new[] { "cbxSignalMode", "cbxRFBand", "cbxCarrier", "cbxRelay", "cbxFreqHop", "cbxTxPower", "cbxWorkMode" }.Select(n => Get<ComboBox>(n).SelectedIndex));
            // The 32-character key is split over four boxes of 8 characters each, and its mixed
            // case is kept.
            Assert.Equal("0123456789ABCDEF0123456789abcdef",
                string.Concat(new[] { "tbxKey1", "tbxKey2", "tbxKey3", "tbxKey4" }.Select(n => Get<TextBox>(n).Text)));
            Assert.Equal(new[] { "115200", "7", "2", "EVEN", "UDPS", "DHCP" },
                new[] { "cbxSetBaudRate", "cbxSetDataBit", "cbxSetStopBit", "cbxSetParityBit", "cbxSockType", "cbxGetAddr" }.Select(n => Get<ComboBox>(n).Text));
            // The static fields are filled from WANN even though it selects DHCP. DTMBFRANGE is
            // not in ModuleValues, so the minimum and maximum boxes show the module's fixed range
            // of 470000000 to 862000000.
            Assert.Equal(new[] { "10.0.0.5", "6000", "10.0.0.9", "255.255.0.0", "10.0.0.1", "10.0.0.53", "470000000", "862000000" },
                new[] { "tbxRemoteAddr", "tbxRemotePort", "tbxStaticIP", "tbxStaticMask", "tbxStaticGW", "tbxStaticDNS", "tbxFrequencyMin", "tbxFrequencyMax" }.Select(n => Get<TextBox>(n).Text));
        }

        [Fact]
        public void SaveParametersSendsTheChangesAndTheAdvancedOnesOnlyWhenAdvancedIsChecked()
        {
            Module.Run(ModuleValues);
            form = Module.StartConfiguring();
            GetParameters();
            Get<TextBox>("tbxUserSum").Text = "100";
            Get<TextBox>("tbxUserID").Text = "9";
            Get<TextBox>("tbxFrequency").Text = "700000000";
            Get<ComboBox>("cbxWorkMode").SelectedIndex = 1;
            Get<ComboBox>("cbxGetAddr").SelectedItem = "STATIC";
            Get<TextBox>("tbxStaticIP").Text = "10.0.1.9";
            Get<ComboBox>("cbxSetParityBit").SelectedItem = "ODD";
            Get<TextBox>("tbxBufSize").Text = "200";
            Get<ComboBox>("cbxTxPower").SelectedIndex = 0;
            Get<TextBox>("tbxKey1").Text = "AAAAAAAA";

            ClickForOk("btnSavePara");
            // AT+DNS is treated as the last command of a save, so seeing it followed by a final
            // +OK means every reply has arrived.
            Assert.True(Ui.WaitFor(() => Log.Contains("AT+DNS=10.0.0.53\r") && Log.EndsWith("+OK\r\n")), Log);
            // With the advanced box unchecked, the RF, cache and key changes are not sent.
            Assert.DoesNotContain("AT+DTMBRF=", Log);
            Assert.DoesNotContain("AT+DTMBCACHE=", Log);
            Assert.DoesNotContain("AT+DTMBPSW=", Log);

            Get<CheckBox>("checkBox1").Checked = true;
            ClickForOk("btnSavePara");
            Assert.True(Ui.WaitFor(() => Log.Contains("AT+DNS=10.0.0.53\r") && Log.EndsWith("+OK\r\n")), Log);
            // Only tbxKey1 was changed, so the key sent is "AAAAAAAA" followed by the last 24
            // characters the module already held.
            Assert.Contains("AT+DTMBPSW=AAAAAAAA89ABCDEF0123456789abcdef\r", Log);
            // The form's port is closed before Module.Run reads the values back.
            Module.FormPort(form).Close();

            // The read-back shows only the edited parts changed. DTMBID keeps group 3 as
            // "100,9,3", and UART changes only its parity. DTMBRF goes from 1,3,0,0 to 1,0,0,0
            // because transmit power index 0 replaced 3.
            Assert.Equal(new[]
            {
                "+OK=100,9,3\r\n", "+OK=700000000\r\n", "+OK=1\r\n", "+OK=115200,7,2,ODD\r\n",
                "+OK=STATIC,10.0.1.9,255.255.0.0,10.0.0.1\r\n", "+OK=1,0,0,0\r\n", "+OK=200\r\n",
                "+OK=AAAAAAAA89ABCDEF0123456789abcdef\r\n",
            }, Module.Run("AT+DTMBID\r", "AT+DTMBFREQ\r", "AT+WKMODE\r", "AT+UART\r", "AT+WANN\r", "AT+DTMBRF\r", "AT+DTMBCACHE\r", "AT+DTMBPSW\r"));
        }

        [Fact]
        public void SaveParametersChecksTheInputAndSendsNothingOnError()
        {
            Module.Run(ModuleValues);
            form = Module.StartConfiguring();
            // Saving before any query only logs a prompt and sends nothing.
            Click("btnSavePara");
            Assert.EndsWith("已进入AT指令模式\r\n请先查询参数，显示正确的频率范围作为参考", Log);

            GetParameters();
            // Work mode 1 and the advanced box are set so the static IP and key boxes are among
            // the inputs that get checked.
            Get<ComboBox>("cbxWorkMode").SelectedIndex = 1;
            Get<CheckBox>("checkBox1").Checked = true;
            Get<TextBox>("tbxLog").Clear();
            // After each bad value is rejected, the field gets its good value back, so the next
            // case fails only on its own field. For example, 513 is one more than the user count
            // 512 read from the module, "G" is not a hex digit, and "10.0.0" has only three parts.
            foreach (var bad in new[]
            {
                Tuple.Create("tbxUserID", "513", "错误：用户ID范围错误"),
                Tuple.Create("tbxKey2", "1234567G", "错误：秘钥范围错误"),
                Tuple.Create("tbxStaticIP", "10.0.0", "错误：静态IP地址输入错误"),
            })
            {
                TextBox field = Get<TextBox>(bad.Item1);
                string good = field.Text;
                field.Text = bad.Item2;
                Click("btnSavePara");
                Assert.EndsWith(bad.Item3 + "\r\n", Log);
                field.Text = good;
            }
            // After pumping, no AT+ line in the log shows that none of the rejected saves sent
            // anything.
            Ui.Pump(500);
            Assert.DoesNotContain("AT+", Log);
            Module.FormPort(form).Close();
            // The module still holds the values set up before the test, such as work mode 2 rather
            // than the 1 chosen in the form.
            Assert.Equal(new[] { "+OK=512,7,3\r\n", "+OK=2\r\n" }, Module.Run("AT+DTMBID\r", "AT+WKMODE\r"));
        }

        [Fact]
        public void FirmwareVersionFactoryResetAndRestart()
        {
            Module.Run(ModuleValues);
            form = Module.StartConfiguring();
            // The log is cleared so it can equal the version reply exactly.
            Get<TextBox>("tbxLog").Clear();
            Click("btnVER");
            Assert.True(Ui.WaitFor(() => Log == "+OK=DTMB-STANDIN-1.0\r\n"), Log);

            // After the factory reset, the query shows factory values: 1024 users, 845000000, a
            // first key part of 12345678, work mode 0, STATIC and 230400 baud.
            ClickForOk("btnClear");
            GetParameters();
            Assert.Equal("1024", Get<TextBox>("tbxUserSum").Text);
            Assert.Equal("845000000", Get<TextBox>("tbxFrequency").Text);
            Assert.Equal("12345678", Get<TextBox>("tbxKey1").Text);
            Assert.Equal(0, Get<ComboBox>("cbxWorkMode").SelectedIndex);
            Assert.Equal("STATIC", Get<ComboBox>("cbxGetAddr").Text);
            Assert.Equal("230400", Get<ComboBox>("cbxSetBaudRate").Text);

            // After the restart reply, the module is back in data mode, so test data reaches it.
            ClickForOk("btnRestartDev");
            SendTestDataAndExpectTheModuleGetsIt("data after restart");
        }

        [Fact]
        public void SendTestDataReachesTheModuleInDataMode()
        {
            Module.Run();
            // The module was left in data mode and the form never enters configuration mode, so
            // the data goes straight through.
            form = Module.StartWithPortOpen();
            SendTestDataAndExpectTheModuleGetsIt("test data over the air");
        }

        [Fact]
        public void ExitConfigurationReturnsTheModuleToDataMode()
        {
            Module.Run();
            form = Module.StartConfiguring();
            ClickForOk("btnQuitCmdMode");
            SendTestDataAndExpectTheModuleGetsIt("data after exit");
        }

        [Fact]
        public void AModuleButtonWithThePortClosedAsksToOpenItAndSendsNothing()
        {
            form = Ui.Start();
            // The length is recorded before the click. An unchanged length after pumping shows
            // that nothing reached the module in data mode.
            int received = Module.Received.Length;
            Assert.Contains("请先打开串口！", Module.ClickAndCloseMessage(Get<Button>("btnVER")));
            Ui.Pump(300);
            Assert.Equal(received, Module.Received.Length);
        }
    }
}
