using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DaliGateway;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DaliSystem.Tests
{
    /// <summary>
    /// Runs the program's forms in the test process: the files the forms load sit beside the
    /// test host, as beside the program; dialogs are answered from a timer while they are shown.
    /// </summary>
    public static class TestHelper
    {
        static TestHelper()
        {
            string source = Path.Combine(Path.GetDirectoryName(new Uri(typeof(TestHelper).Assembly.CodeBase).LocalPath), "files");
            string target = Path.Combine(Application.StartupPath, "files");
            Directory.CreateDirectory(target);
            foreach (string file in Directory.GetFiles(source))
            {
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            }
        }

        /// <summary>
        /// A new main window over a fresh project, shown, in the given language.
        /// </summary>
        public static Form_Main NewMain(string language = "English")
        {
            Parameter.daliParameter = new DaliParameter();
            Parameter.daliParameter_File = new DaliParameter();
            Parameter.language = language;
            Parameter.ConnectType = "Virtual";
            ToDali.Disconnect();
            Form_Main main = new Form_Main();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Clicks a menu item of the main window; a dialog it opens runs to its end first.
        /// </summary>
        public static void Click(Form form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Runs the action on the first shown form of type T, once, from the UI thread.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The gateway stand-in on a free loopback port, with the main window connected to it.
        /// </summary>
        public static Server Connect(Form_Main main, Bus bus)
        {
            Server server = new Server(bus, 0, TextWriter.Null);
            Get<TextBox>(main, "textBox_IP").Text = "127.0.0.1";
            Get<TextBox>(main, "textBox_Port").Text = server.Port.ToString();
            Get<Button>(main, "button_Connect").PerformClick();
            return server;
        }
    }
}
