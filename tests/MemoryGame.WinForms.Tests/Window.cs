using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MemoryGame.WinForms.Tests
{
    //Opens the game's window as its Main does, and plays it through its menus and cards
    static class Window
    {
        static readonly string Config = Path.Combine(Path.GetTempPath(), "memorygame-winforms-tests-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        //the settings file lives in the user's application data folder
        static Window()
        {
            Directory.CreateDirectory(Config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
        }

        public static string SettingsFile => new SettingsManager().filePath;

        //A first start, or with keepSettings a start over the settings the last window saved
        public static MainForm Open(bool keepSettings = false)
        {
            if (!keepSettings && File.Exists(SettingsFile))
                File.Delete(SettingsFile);
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this object target, string field) =>
            (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        public static CardTable Table(this MainForm form) => form.Get<CardTable>("cardTable");

        public static void Choose(this MainForm form, string menuItem) => form.Get<MenuItem>(menuItem).PerformClick();

        public static Button[] Cards(this MainForm form) => form.Table().Controls.OfType<Button>().ToArray();

        public static int FaceOf(Button card) => (int)card.Tag;

        //Two cards with the same picture
        public static Button[] Pair(this MainForm form) =>
            form.Cards().GroupBy(FaceOf).First().ToArray();

        public static void Turn(params Button[] cards)
        {
            foreach (var card in cards)
                card.PerformClick();
        }

        public static void WaitUntil(Func<bool> condition)
        {
            var deadline = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < deadline)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(condition());
        }

        //Answers the dialog of that type once it opens
        public static void WhenOpen<T>(Action<T> answer) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (dialog != null && dialog.Visible)
                {
                    timer.Stop();
                    answer(dialog);
                }
            };
            timer.Start();
        }
    }
}
