using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeRio.ShopForm;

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

        /// <summary>The control's children, their children and so on, each before its own children.</summary>
        public static IEnumerable<Control> Descendants(Control control)
        {
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (Control below in Descendants(child)) yield return below;
            }
        }

        /// <summary>The title and text of a message box: mono's message box draws its text itself, so it is read from the form's string fields.</summary>
        private static string MessageText(Form form)
        {
            return form.Text + " " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form)));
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
                        texts.Add(MessageText(form));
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

        /// <summary>Clicks the button; every message box the click opens is read and closed. Returns their texts.</summary>
        public static List<string> ClickAnsweringDialogs(Control root, string button, DialogResult answer = DialogResult.OK)
        {
            return AnsweringDialogs(() => Find<Button>(root, button).PerformClick(), answer);
        }

        /// <summary>
        /// Runs the action; the save (or open) dialog it opens is given the file and confirmed, message boxes are read and closed.
        /// Returns the message boxes' texts. The action must not answer dialogs itself (no <see cref="AnsweringDialogs"/>
        /// inside: its timer would close the file dialog with OK and no file name).
        /// </summary>
        public static List<string> SavingAs(string file, Action action)
        {
            var texts = new List<string>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    var all = Descendants(form).ToList();
                    var name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                    {
                        name.Text = file;
                        all.OfType<Button>().First(b => new[] { "Save", "_Save", "保存", "Open", "_Open", "打开" }.Contains(b.Text)).PerformClick();
                    }
                    else
                    {
                        texts.Add(MessageText(form));
                        form.Close();
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>Chooses an entry of a ListText drop-down as a user does: clicks into it, types the entry's text, selects it in the list and presses Enter.</summary>
        public static void Pick(ListText.ListText listText, string text)
        {
            var input = Find<TextBox>(listText, "textBox1");
            Raise(input, "OnClick", EventArgs.Empty);
            input.Text = text;
            var list = Find<ListBox>(listText, "listBox1");
            list.SelectedIndex = list.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(text);
            Raise(input, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Raises an event of the control (onEvent: its On... method), as the user's key press or click does.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>Reports a click on a grid cell to the grid's handlers (handler: OnCellClick, or OnCellContentClick for a form that handles that).</summary>
        public static void ClickCell(DataGridView grid, string column, int row, string handler = "OnCellClick")
        {
            typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        /// <summary>A mouse click on a grid cell: the cell becomes the current one (unless row is a header's, -1), then the grid reports the click.</summary>
        public static void SelectAndClickCell(DataGridView grid, string column, int row)
        {
            if (row >= 0) grid.CurrentCell = grid.Rows[row].Cells[column];
            ClickCell(grid, column, row);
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

    /// <summary>A test that opens the program's forms from its main window; the main window is closed after the test.</summary>
    public abstract class FormTest : DbTest
    {
        /// <summary>The main window the last <see cref="Open{T}"/> showed.</summary>
        protected MainForm MainWindow { get; private set; }

        public override void Dispose()
        {
            if (MainWindow != null) MainWindow.Close();
            base.Dispose();
        }

        /// <summary>
        /// Starts the program afresh (the main window open before is closed), clicks the main window's entry,
        /// waits for the form to load (<see cref="WaitForLoad"/>) and returns the form shown.
        /// </summary>
        protected T Open<T>(string entry) where T : Form
        {
            if (MainWindow != null) MainWindow.Close();
            ShopParameter.Load();
            MainWindow = new MainForm();
            MainWindow.Show();
            MainWindow.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick();
            WaitForLoad(MainWindow.CurrentForm);
            return Xunit.Assert.IsType<T>(MainWindow.CurrentForm);
        }

        /// <summary>Lets the opened form's load timers run (the forms load from 1 ms timers).</summary>
        protected virtual void WaitForLoad(Form opened)
        {
            FormDriver.Pump();
        }
    }
}
