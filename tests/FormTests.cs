/*
 * Checks the main window without opening a serial port. Each test first points the working
 * directory at a new empty folder with Ui.FreshStart, then opens the form with Ui.Start and finds
 * controls by name. The tests cover the files written on first start, the Chinese texts and
 * default setting lists, switching the language from the menu and keeping that choice for a second
 * window, reading a language file that already exists, and how choices enable or show the fields
 * that depend on them. The tests share static state through Ui, so they depend on parallel test
 * runs being turned off for the assembly.
 */
using System.IO;
using System.Windows.Forms;
using RenriRio.Language;
using Xunit;

namespace RenriRio.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartLoadsTheWindowWithChineseTextsAndSettingLists()
        {
            // FreshStart must come before Start, so the files checked below can only have been
            // written by this start.
            string dir = Ui.FreshStart();
            using (MainForm form = Ui.Start())
            {
                Assert.True(form.Visible);
                // The folder starts empty, so finding both files shows that the form writes them
                // when they are missing.
                Assert.True(File.Exists(Path.Combine(dir, "language", "lang.txt")));
                Assert.True(File.Exists(Path.Combine(dir, "config", "config.json")));
                // AssertTexts compares every lang_ entry that has a matching control with its
                // Chinese text and needs more than 50 matches. The two labels below fix their
                // exact texts as well.
                Ui.AssertTexts(form, true);
                Assert.Equal("静态子网掩码", Ui.Get<Label>(form, "lblStaticMask").Text);
                Assert.Equal("静态网关地址", Ui.Get<Label>(form, "lblStaticGW").Text);
                // The menu item names the language it switches to, so it reads "English" while the
                // form is in Chinese; after a switch it reads "中文".
                Assert.Equal("English", Ui.LangMenu(form).Text);

                // The item counts fix the length of each list, and the selected texts are the
                // defaults the form starts with, for example 230400 baud.
                Assert.Equal(15, Ui.Get<ComboBox>(form, "cbBoxBaudRate").Items.Count);
                Assert.Equal("230400", Ui.Get<ComboBox>(form, "cbBoxBaudRate").Text);
                Assert.Equal(5, Ui.Get<ComboBox>(form, "cbBoxParity").Items.Count);
                Assert.Equal(4, Ui.Get<ComboBox>(form, "cbxWorkMode").Items.Count);
                Assert.Equal("串口广播模式", Ui.Get<ComboBox>(form, "cbxWorkMode").Text);
                Assert.Equal(4, Ui.Get<ComboBox>(form, "cbxSockType").Items.Count);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cbxGetAddr").Items.Count);
                Assert.Equal("1Mbps", Ui.Get<ComboBox>(form, "cbxRFBand").Text);
                Assert.Equal("845000000", Ui.Get<TextBox>(form, "tbxFrequency").Text);
            }
        }

        [Fact]
        public void LanguageMenuSwitchesTextsAndKeepsTheChoice()
        {
            string dir = Ui.FreshStart();
            string config = Path.Combine(dir, "config", "config.json");
            using (MainForm form = Ui.Start())
            {
                // Both selections are made before the switch, so the checks after it show that
                // changing the language keeps the selected indexes.
                Ui.Get<ComboBox>(form, "cbxRelay").SelectedIndex = 2;
                Ui.Get<ComboBox>(form, "cbxWorkMode").SelectedIndex = 1;
                Ui.LangMenu(form).PerformClick();
                Ui.AssertTexts(form, false);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cbxRelay").SelectedIndex);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cbxWorkMode").SelectedIndex);
                // Work mode index 1 enables groupBox5 (see ChoicesEnableAndShowTheirFields), so
                // the switch must also keep the enabled state that follows from the selection.
                Assert.True(Ui.Get<GroupBox>(form, "groupBox5").Enabled);
                Assert.Equal("Subnet mask", Ui.Get<Label>(form, "lblStaticMask").Text);
                Assert.Equal("中文", Ui.LangMenu(form).Text);
                // The choice is written at once, as the string "False" for English and not as a
                // JSON boolean, so it can be checked while the first form is still open.
                Assert.Contains("\"Lang\": \"False\"", File.ReadAllText(config));
            }
            // A second form in the same folder reads the saved choice and starts in English.
            // Clicking the menu again returns it to Chinese and stores "True".
            using (MainForm form = Ui.Start())
            {
                Ui.AssertTexts(form, false);
                Ui.LangMenu(form).PerformClick();
                Ui.AssertTexts(form, true);
                Assert.Contains("\"Lang\": \"True\"", File.ReadAllText(config));
            }
        }

        [Fact]
        public void AnExistingLangFileIsReadAndMalformedLinesAreSkipped()
        {
            string dir = Ui.FreshStart();
            Directory.CreateDirectory(Path.Combine(dir, "language"));
            // The first line has three '|' separated fields (key, Chinese text, English text). The
            // second line has only two.
            File.WriteAllText(Path.Combine(dir, "language", "lang.txt"),
                "lang_lblUserSum|用户数量|Number of users\nlang_lblUserID|只有两段\n");
            using (MainForm form = Ui.Start())
            {
                Assert.Equal("用户数量", Ui.Get<Label>(form, "lblUserSum").Text);
                // The two-field line is skipped, so lblUserID has an empty text.
                Assert.Equal("", Ui.Get<Label>(form, "lblUserID").Text);
                // Only one map exists. When lang.txt is already there, no default entries are
                // added, and the malformed line adds no map.
                Assert.Single(LanguageManager.languageMaps);
            }
        }

        [Fact]
        public void ChoicesEnableAndShowTheirFields()
        {
            Ui.FreshStart();
            using (MainForm form = Ui.Start())
            {
                // checkBox1 shows and hides the advanced group in both directions.
                CheckBox advanced = Ui.Get<CheckBox>(form, "checkBox1");
                GroupBox advancedGroup = Ui.Get<GroupBox>(form, "groupBox2");
                Assert.False(advancedGroup.Visible);
                advanced.Checked = true;
                Assert.True(advancedGroup.Visible);
                advanced.Checked = false;
                Assert.False(advancedGroup.Visible);

                ComboBox workMode = Ui.Get<ComboBox>(form, "cbxWorkMode");
                GroupBox ethernet = Ui.Get<GroupBox>(form, "groupBox5");
                GroupBox socket = Ui.Get<GroupBox>(form, "groupBox6");
                // The order 1, 0, 2, 3 alternates between enabled and disabled, so every step
                // changes the state. A handler that reacted only once would fail one of the later
                // steps.
                foreach (int mode in new[] { 1, 0, 2, 3 })
                {
                    workMode.SelectedIndex = mode;
                    bool enabled = mode == 1 || mode == 2;
                    Assert.Equal(enabled, ethernet.Enabled);
                    Assert.Equal(enabled, socket.Enabled);
                }

                // Work mode 1 is set first, so the socket group is enabled while the socket types
                // are tried.
                workMode.SelectedIndex = 1;
                ComboBox sockType = Ui.Get<ComboBox>(form, "cbxSockType");
                Label port = Ui.Get<Label>(form, "lblRemotePort");
                TextBox remote = Ui.Get<TextBox>(form, "tbxRemoteAddr");
                // Types ending in S are servers. For example, "UDPS" expects the label "本地端口" and
                // a disabled remote address box, while "UDPC" expects "远程端口" and an enabled box.
                foreach (string type in new[] { "TCPS", "TCPC", "UDPS", "UDPC" })
                {
                    sockType.SelectedItem = type;
                    bool server = type.EndsWith("S");
                    Assert.Equal(server ? "本地端口" : "远程端口", port.Text);
                    Assert.Equal(!server, remote.Enabled);
                }

                // DHCP disables all four static address boxes, and STATIC enables them again.
                ComboBox getAddr = Ui.Get<ComboBox>(form, "cbxGetAddr");
                getAddr.SelectedItem = "DHCP";
                foreach (string name in new[] { "tbxStaticIP", "tbxStaticMask", "tbxStaticGW", "tbxStaticDNS" })
                    Assert.False(Ui.Get<TextBox>(form, name).Enabled);
                getAddr.SelectedItem = "STATIC";
                foreach (string name in new[] { "tbxStaticIP", "tbxStaticMask", "tbxStaticGW", "tbxStaticDNS" })
                    Assert.True(Ui.Get<TextBox>(form, name).Enabled);

                // The clear button must empty the log even when it holds text.
                TextBox log = Ui.Get<TextBox>(form, "tbxLog");
                log.AppendText("some log text\r\n");
                Ui.Get<Button>(form, "btnClearLog").PerformClick();
                Assert.Equal("", log.Text);
            }
        }
    }
}
