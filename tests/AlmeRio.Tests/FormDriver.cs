using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace AlmeRio.Tests
{
    /// <summary>Drives the program's forms as a user would: finds controls by name, clicks, answers message boxes.</summary>
    public static class FormDriver
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            var found = root.Controls.Find(name, true).OfType<T>().FirstOrDefault();
            Xunit.Assert.NotNull(found);
            return found;
        }

        /// <summary>Runs the action; every message box it opens is read and closed. Returns their texts.</summary>
        public static List<string> AnsweringDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.Modal)
                    {
                        // mono's message box draws its text itself: it is read from the form's string fields
                        texts.Add(form.Text + " " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        form.DialogResult = answer;
                        form.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>Lets the forms' timers run until the condition holds (the forms load from 1 ms timers).</summary>
        public static void PumpUntil(Func<bool> done, int milliseconds = 3000)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Xunit.Assert.True(done());
        }
    }

}
