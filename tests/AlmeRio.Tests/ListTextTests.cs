/*
 * Tests the ListText picker and the ShowPage pager on a bare form, and the pinyin helper they rely
 * on. ShowPicker binds a picker to five names, places a second text box beside it and shows the
 * form. The tests type into the picker's inner textBox1 and read its inner listBox1, which Listed
 * treats as empty while it is hidden. Typing filters the rows by pinyin initials or by contained
 * text. Choosing a row with Down and Enter sets Value, TextValue and ShowText, and moving focus
 * out of the picker hides the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NPinyin;
using Xunit;

namespace AlmeRio.Tests
{
    public class ListTextTests
    {
        // A form with the picker bound to a table of names, shown as a form would show it.
        private static ListText.ListText ShowPicker(Form form)
        {
            // Ids run from 1 to 5 in the order of the names below, so 张小明 gets Id 4, the Value
            // that the picking test expects.
            DataTable dt = new DataTable();
            dt.Columns.Add("Id");
            dt.Columns.Add("Name");
            foreach (string name in new[] { "张三", "张山", "李四", "张小明", "Tom" })
                dt.Rows.Add(dt.Rows.Count + 1, name);
            ListText.ListText picker = new ListText.ListText { BindText = "Name", BindValue = "Id", DataSource = dt };
            form.Controls.Add(picker);
            // The second text box gives focus somewhere to go outside the picker, which the
            // closing test needs.
            form.Controls.Add(new TextBox { Name = "other", Left = 300 });
            form.Show();
            // Pumping lets the newly shown form handle its pending messages before anything is
            // typed.
            FormDriver.Pump();
            return picker;
        }

        private static string[] Listed(ListText.ListText picker)
        {
            ListBox list = FormDriver.Find<ListBox>(picker, "listBox1");
            // A hidden list counts as no matches, which is what a user would see. The items are
            // cast to string, so the list must hold the display texts.
            return list.Visible ? list.Items.Cast<string>().ToArray() : new string[0];
        }

        [Fact]
        public void TypingInitialsOrPlainTextListsTheMatchingRows()
        {
            using (Form form = new Form())
            {
                ListText.ListText picker = ShowPicker(form);
                TextBox box = FormDriver.Find<TextBox>(picker, "textBox1");

                box.Text = "zs";
                // "zs" matches the initials of both 张三 and 张山, and they are listed in the order of
                // the table's rows.
                Assert.Equal(new[] { "张三", "张山" }, Listed(picker));

                box.Text = "小";
                Assert.Equal(new[] { "张小明" }, Listed(picker));

                box.Text = "wq";
                // Initials that match no row leave the list hidden, so Listed returns nothing.
                Assert.Empty(Listed(picker));
            }
        }

        [Fact]
        public void PickingARowSetsValueAndTextValueAndRaisesTextValueChange()
        {
            using (Form form = new Form())
            {
                ListText.ListText picker = ShowPicker(form);
                int raised = 0;
                picker.TextValueChange += (s, e) => raised++;
                TextBox box = FormDriver.Find<TextBox>(picker, "textBox1");

                box.Text = "zxm";
                FormDriver.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Down));
                // Down moves the selection into the list, and then Enter goes to the list box
                // itself as a key press, not to the text box.
                FormDriver.Raise(FormDriver.Find<ListBox>(picker, "listBox1"), "OnKeyPress", new KeyPressEventArgs('\r'));

                // A single pick raises TextValueChange exactly once, and it also hides the list.
                Assert.Equal(1, raised);
                Assert.Equal("4", picker.Value);
                Assert.Equal("张小明", picker.TextValue);
                Assert.Equal("张小明", picker.ShowText);
                Assert.Empty(Listed(picker));
            }
        }

        [Fact]
        public void MovingToAnotherControlClosesTheList()
        {
            using (Form form = new Form())
            {
                ListText.ListText picker = ShowPicker(form);
                TextBox box = FormDriver.Find<TextBox>(picker, "textBox1");
                // Focus has to be in the picker's box first, so that moving it to the other box is
                // a real change of focus.
                box.Focus();
                box.Text = "zs";
                Assert.NotEmpty(Listed(picker));

                FormDriver.Find<TextBox>(form, "other").Focus();
                // Pumping handles the focus messages, and these hide the list.
                FormDriver.Pump();

                Assert.Empty(Listed(picker));
            }
        }

        [Fact]
        public void ShowPageShowsTheFiguresItIsGivenAndReSetClearsThem()
        {
            using (Form form = new Form())
            {
                ListText.ShowPage pager = new ListText.ShowPage { BackColor = System.Drawing.Color.Transparent };
                form.Controls.Add(pager);
                form.Show();
                Label shown = FormDriver.Find<Label>(pager, "lblPage");

                // The arguments are the page count, the row count and the current page, as the
                // three texts checked below show.
                pager.SetPage(4, 37, 2);
                Assert.Contains("共37条", shown.Text);
                Assert.Contains("共4页", shown.Text);
                Assert.Contains("第2页", shown.Text);

                pager.ReSet();
                Assert.Equal("", shown.Text);
            }
        }

        [Fact]
        public void PinyinKeepsCharactersWithoutAReadingAndUpperCasesInitials()
        {
            Assert.Equal("ZS", Pinyin.GetInitials("zs"));
            Assert.Equal(Pinyin.GetInitials("张三"), Pinyin.GetInitials("zs"));
            // Characters with no reading, such as brackets, digits and Latin letters, pass through
            // unchanged. GetPinyin separates the syllables with spaces.
            Assert.Equal("JY(5L)", Pinyin.GetInitials("机油(5L)"));
            Assert.Equal("lv ye (5L)", Pinyin.GetPinyin("绿叶(5L)"));
        }
    }
}
