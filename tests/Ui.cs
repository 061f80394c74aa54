/*
 * Runs the main window on the test thread without Application.Run, processing window messages with
 * DoEvents whenever a test waits. FreshStart resets the working folder and the form's static state
 * before Start creates, shows and pumps a MainForm. Get finds a control by name anywhere in the
 * form, and AssertTexts checks the control texts against the language maps that were loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using RenriRio.Config;
using RenriRio.Language;
using Xunit;

// MainForm 有静态状态（zhFlag、configHelper、languageMaps），测试不能并行
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenriRio.Tests
{
    //像 Program.Main 一样启动主窗体，并在测试线程里处理窗体消息
    static class Ui
    {
        /// <summary>
        /// The static constructor runs before any Ui member is used. These calls therefore come
        /// before the first window is created, which SetCompatibleTextRenderingDefault requires.
        /// </summary>
        static Ui()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }

        //新的工作目录，静态状态回到程序刚启动时的样子
        public static string FreshStart()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dtmb-tool-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Setting the current folder makes the form's relative language and config paths
            // resolve to this new folder.
            Environment.CurrentDirectory = dir;
            LanguageManager.languageMaps.Clear();
            MainForm.configHelper = new ConfigHelper();
            return dir;
        }

        public static MainForm Start()
        {
            MainForm form = new MainForm();
            form.Show();
            Pump(100);
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            // Single throws if no control, or more than one control, has this name.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripMenuItem LangMenu(MainForm form)
        {
            return (ToolStripMenuItem)Get<MenuStrip>(form, "menuStrip1").Items["lang_ToolStripMenuItem"];
        }

        public static void Pump(int ms)
        {
            // The condition is never true, so this always processes messages for the full time
            // given.
            WaitFor(() => false, ms);
        }

        //处理消息直到条件成立，超时返回 false
        public static bool WaitFor(Func<bool> condition, int ms = 10000)
        {
            // The condition is checked before each round of messages, so a condition that is
            // already met returns true at once.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        //每个语言条目 lang_X 对应名为 X 的控件，其文本应为该语言的文本
        public static void AssertTexts(MainForm form, bool zh)
        {
            int checkedCount = 0;
            foreach (languageMap map in LanguageManager.languageMaps)
            {
                // The key minus its "lang_" prefix is the control name, so "lang_lblUserSum"
                // checks lblUserSum. Keys with no matching control are skipped.
                Control[] found = form.Controls.Find(map.LanguageName.Substring("lang_".Length), true);
                if (found.Length == 0) continue;
                Assert.Equal(zh ? map.ZhName : map.EnName, found[0].Text);
                checkedCount++;
            }
            // The count guards against language maps that match almost no controls.
            Assert.True(checkedCount > 50, "only " + checkedCount + " controls checked");
        }
    }
}
