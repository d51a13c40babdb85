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
        /// Runs the action once, from the UI thread, as soon as the condition holds.
        /// </summary>
        public static void When(Func<bool> condition, Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                if (condition())
                {
                    timer.Dispose();
                    action();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs the action on the first shown form of type T.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            When(() => Application.OpenForms.OfType<T>().Any(f => f.Visible), () => action(Application.OpenForms.OfType<T>().First(f => f.Visible)));
        }

        /// <summary>
        /// Answers every message box with the button chosen, until disposed.
        /// </summary>
        public static IDisposable AnswerMessages(Func<Button> button)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.OfType<Form_MessageBox>().Any(f => f.Visible))
                {
                    button().PerformClick();
                }
            };
            timer.Start();
            return timer;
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
