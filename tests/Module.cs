/*
 * Provides helpers for tests that need the module at the other end of the port named by DTMB_PORT.
 * Run talks to the module directly over its own SerialPort to set or read back parameters. The
 * tests call it before the form opens that port or after they close it. The other helpers start
 * the form with the port open, optionally enter configuration mode, read the log, reach the form's
 * private port through reflection, and close a message box that a click opens.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenriRio.Tests
{
    //测试自己经串口与模块替身对话（stubs/with-module.sh 给出 DTMB_PORT 和 DTMB_MODULE_LOG）
    static class Module
    {
        public static string Port => Environment.GetEnvironmentVariable("DTMB_PORT");

        //模块在数据模式下收到的数据
        public static string Received => File.ReadAllText(Environment.GetEnvironmentVariable("DTMB_MODULE_LOG"));

        //进入配置模式，逐条发送指令，退出配置模式；返回各条应答
        public static string[] Run(params string[] commands)
        {
            using (SerialPort port = new SerialPort(Port, 230400))
            {
                port.Open();
                port.Write("AT+ENTM\r\n");//不论模块处于什么模式，都回到数据模式
                // A read whose condition is never true throws away whatever the module answered
                // within 100 ms, so that answer is not mixed into the "a" expected next.
                Thread.Sleep(300);
                Read(port, s => false, 100);
                // Each step of the "+++", "a", "+OK" exchange asserts the exact text, so leftover
                // bytes would fail it.
                port.Write("+++");
                Assert.Equal("a", Read(port, s => s == "a", 3000));
                port.Write("a");
                Assert.Equal("+OK", Read(port, s => s == "+OK", 3000));
                // Each command is sent as given, and callers add its trailing \r. Its reply is
                // read up to the closing "\r\n". ToArray runs the lazy Select here, while the port
                // is still open.
                string[] replies = commands.Select(c =>
                {
                    port.Write(c);
                    return Read(port, s => s.EndsWith("\r\n"), 3000);
                }).ToArray();
                // Leaving with AT+ENTM puts the module back in data mode for the code that runs
                // next.
                port.Write("AT+ENTM\r\n");
                Assert.Equal("+OK\r\n", Read(port, s => s.EndsWith("\r\n"), 3000));
                return replies;
            }
        }

        /// <summary>
        /// Polls until done accepts the text collected so far or until ms milliseconds pass. A
        /// timeout does not fail; the text received so far is returned and callers assert on it.
        /// </summary>
        static string Read(SerialPort port, Func<string, bool> done, int ms)
        {
            string text = string.Empty;
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!done(text) && DateTime.Now < end)
            {
                if (port.BytesToRead > 0)
                {
                    byte[] bytes = new byte[port.BytesToRead];
                    port.Read(bytes, 0, bytes.Length);
                    text += Encoding.UTF8.GetString(bytes);
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
            return text;
        }

        //主窗体的串口（私有字段）
        public static SerialPort FormPort(MainForm form)
        {
            // If the field is renamed, GetField returns null and this line throws.
            return (SerialPort)typeof(MainForm).GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        //启动主窗体并打开模块替身的串口
        public static MainForm StartWithPortOpen()
        {
            MainForm form = Ui.Start();
            // SelectedItem only takes effect if DTMB_PORT is in the form's port list. Otherwise
            // the IsOpen check below fails.
            Ui.Get<ComboBox>(form, "cbBoxPortName").SelectedItem = Port;
            Ui.Get<Button>(form, "bt_OpenSerialPort").PerformClick();
            Assert.True(FormPort(form).IsOpen);
            return form;
        }

        //打开串口并进入配置模式
        public static MainForm StartConfiguring()
        {
            MainForm form = StartWithPortOpen();
            Ui.Get<Button>(form, "btnGoCmdMode").PerformClick();
            // Waits for the message the form logs after the exchange. On a timeout the log becomes
            // the failure message.
            Assert.True(Ui.WaitFor(() => LogText(form).Contains("已进入AT指令模式")), LogText(form));
            return form;
        }

        public static string LogText(MainForm form)
        {
            return Ui.Get<TextBox>(form, "tbxLog").Text;
        }

        //点击按钮，关闭它弹出的模态消息框，返回消息框里的文字
        public static string ClickAndCloseMessage(Button button)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, and the modal box keeps pumping
            // messages there while PerformClick is blocked. This lets the tick find and close the
            // box.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // The box is taken to be the first open form that is not a MainForm. Its texts
                // come from its private string fields joined with '|', so callers use Contains.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm));
                if (box == null) return;
                timer.Stop();
                message = string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
                box.Close();
            };
            timer.Start();
            button.PerformClick();
            // By the time the click returns, the box has been closed, so this wait normally ends
            // at once. If no box appeared, message stays null.
            Ui.WaitFor(() => message != null, 5000);
            timer.Dispose();
            return message;
        }
    }
}
