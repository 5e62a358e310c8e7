using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solravel.Tests
{
    // Drives the windows as a user would, and keeps the tests away from the real settings file.
    static class Windows
    {
        public static readonly string SettingsFolder;

        static Windows()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            SettingsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Solravel");
        }

        // Starts every test from a fresh settings folder, as on a new machine.
        public static void NewSettings()
        {
            if (Directory.Exists(SettingsFolder))
            {
                Directory.Delete(SettingsFolder, true);
            }
        }

        // Each step acts on the newest open window from a Timer of its own, so that a step may open a
        // modal window, or a message box, that the next step then answers.
        public static void Steps(params Action<Form>[] steps)
        {
            Schedule(steps, 0);
        }

        static void Schedule(Action<Form>[] steps, int index)
        {
            if (index == steps.Length)
            {
                return;
            }
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                timer.Dispose();
                Schedule(steps, index + 1);
                steps[index](Application.OpenForms[Application.OpenForms.Count - 1]);
            };
            timer.Start();
        }

        public static void Type(Form form, string name, string text)
        {
            form.Controls.Find(name, true)[0].Text = text;
        }

        public static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        // Closes a message box and gives its text (Mono's message box draws it from this field).
        public static string Answer(Form box)
        {
            string text = box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
            return text;
        }
    }
}
