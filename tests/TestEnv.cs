using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Forms and the shared Options.xml don't take kindly to tests running side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioRecorder.Tests
{
    /// <summary>
    /// Points the program at a fresh ApplicationData folder and at the stand-ins of stubs/, shows
    /// forms and calls their handlers the way a click does.
    /// </summary>
    internal static class TestEnv
    {
        public static readonly string Repo = FindRepo();

        static string FindRepo()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "AudioRecorder.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// A new, empty ApplicationData (so the next frmMain runs its first run), the stand-in
        /// devices, explorer.exe and shell32. Returns the program's own folder in it.
        /// </summary>
        public static string FreshConfig()
        {
            string config = Path.Combine(Path.GetTempPath(), "ar-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(config);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            Environment.SetEnvironmentVariable("STUB_SOUND_DEVICES", Path.Combine(Repo, "stubs", "devices"));
            string bin = Path.Combine(Repo, "stubs", "bin");
            if (!Environment.GetEnvironmentVariable("PATH").Contains(bin))
                Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            return Path.Combine(config, "Torsavan", "AudioRecorder");
        }

        public static string OptionsFile => Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), "Torsavan", "AudioRecorder", "Options.xml");

        /// <summary>Pumps messages until the condition holds or the time runs out.</summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            WaitUntil(() => false, milliseconds);
        }

        /// <summary>Calls a private handler such as btnRecord_Click(this, null).</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { target, EventArgs.Empty };
            return m.Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Answers the next message box (or any other modal form whose type name is given) with
        /// the result, from a timer on the UI thread; returns its text when one was answered.
        /// </summary>
        public static Func<string> Answer(DialogResult result, string typeName = "MessageBoxForm")
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName);
                if (form == null)
                    return;
                text = string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)) + " " + form.Text;
                form.DialogResult = result;
                timer.Stop();
            };
            timer.Start();
            return () => text;
        }
    }
}
