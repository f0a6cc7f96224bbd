/*
 * A WinForms autocomplete box: typing in the text box filters the rows of a bound DataTable on the
 * BindText column, by substring or by pinyin initials, and lists the matches in a list box below.
 * The control is 21 pixels high while the list is hidden and grows to 300 while matches are shown.
 * Picking an item by click or Enter writes its text back, looks up the row's BindValue column into
 * Value and raises TextValueChange. The listedit flag lets code change the text without starting a
 * new search, and the focus lookup in Tool decides when leaving the control collapses the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Runtime.InteropServices;
using NPinyin;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace ListText
{
    public class ListText : UserControl
    {
        /// <summary>
        /// Raised by SelectList after an item is picked. It is invoked with null sender and args,
        /// and inside an empty catch, so an unsubscribed event or a throwing handler is silently
        /// ignored.
        /// </summary>
        public event UserHandler TextValueChange;
        /// <summary>
        /// Raised at the end of each filtering pass. That only happens when DataSource has rows and
        /// the box is not empty.
        /// </summary>
        public event UserHandler TextChange;
        private string value;
        private string textValue;
        private string showText;
        private CharacterCasing characterCasing;
        public CharacterCasing CharacterCasing
        {
            set
            {
                this.textBox1.CharacterCasing = value;
            }
        }
        private int maxLength=32767;
        /// <summary>
        /// The getter reads back from the text box. A negative value is replaced by 32767 before it
        /// is stored.
        /// </summary>
        public int MaxLength
        {
            get
            {
                return this.textBox1.MaxLength;
            }
            set
            {
                if (value < 0)
                {
                    value = 32767;
                }
                maxLength = value;
                this.textBox1.MaxLength = value;
            }
        }
        /// <summary>
        /// Null reads as "", so callers can compare the result without a null check.
        /// </summary>
        public string Value
        {
            get
            {
                if (this.value == null)
                {
                    return "";
                }
                else
                {
                    return this.value;
                }
            }
            set
            {
                this.value = value;
            }
        }
        /// <summary>
        /// When nothing has been matched or picked, the getter falls back to the trimmed live text.
        /// </summary>
        public string TextValue
        {

            get
            {
                if (textValue == null||textValue.Equals(""))
                {
                    return this.textBox1.Text.Trim();
                }
                else
                {
                    return textValue;
                }
            }
             set
            {
                
                textValue = value;
            }

        }
        public string ShowText
        {
            get
            {
                return this.textBox1.Text;
            }
            // Clearing listedit makes the TextChanged handler skip this one programmatic change,
            // so the list does not pop open.
            set
            {
                listedit = false;
           this.textBox1.Text = value;
              
            }
        }

        private string jm;
        /// <summary>
        /// When non-empty, this names a DataSource column holding pinyin initials. It is placed
        /// directly into DataTable.Select filters.
        /// </summary>
        public string Jm
        {
            get
            {

                if (this.jm != null)
                {
                    return this.jm;
                }
                else
                {
                    return "";
                }
            }
            set
            {

                this.jm = value;
            }
        }
        private string bindValue;
        /// <summary>
        /// Column name whose cell becomes Value for the matched or picked row.
        /// </summary>
        public string BindValue
        {
            set
            {
                this.bindValue = value;
            }
            get
            {
                return this.bindValue;
            }
        }
        private string bindText;

        /// <summary>
        /// Column name that is searched, shown in the list and compared on selection.
        /// </summary>
        public string BindText
        {
            set
            {
                this.bindText = value;
            }
            get
            {
                return this.bindText;
            }
        }
        private DataTable dataSource;

        public DataTable DataSource
        {
            set
            {
                this.dataSource = value;
                
                
            }
            get
            {
                return this.dataSource;
            }
        }
        /// <summary>
        /// Rows behind the current list items, in the same order. SelectList scans it to map the
        /// chosen text back to a row. It is created in the Load handler.
        /// </summary>
        List<DataRow> drList;

        public delegate void UserHandler(object sender, System.EventArgs e);
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.Label label1;
        private Panel panel1;
        private Panel pnlListBox;
        public ListText()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Both controls share one lost-focus handler, so focus leaving either one can collapse the
        /// list.
        /// </summary>
        private void ListText_Load(object sender, EventArgs e)
        {
            listBox1.LostFocus+=new EventHandler(listBox1_LostFocus);
            textBox1.LostFocus+=new EventHandler(listBox1_LostFocus);
            listedit=true;
             drList = new List<DataRow>();
            this.textBox1.Focus();
            this.Height = 21;
        }
        /// <summary>
        /// Keeps the list open while focus is still on one of the control's own children. Otherwise
        /// it collapses to the 21-pixel text-box height. If the lookup returns null, nothing is
        /// changed.
        /// </summary>
        void listBox1_LostFocus(object sender, EventArgs e)
        {
            Control control = null;
            // panel1 is used only by the fallback in GetFocusedControl.
            control = Tool.GetFocusedControl(panel1);
            if (control != null)
            {
                if (control.Name == "listBox1" || control.Name == "textBox1"|| control.Name== "label1")
                {
                    return;
                }
                this.listBox1.Visible = false;
                this.pnlListBox.Visible = false;
                this.listBox1.Visible = false;
                this.pnlListBox.Visible = false;
                this.Height = 21;
            }
        }


        /// <summary>
        /// False means the next TextChanged is a programmatic change and must not search. The
        /// handler sets it back to true as it consumes that change.
        /// </summary>
        private bool listedit;
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (listedit == false)
            {
                listedit = true;
                return;
            }
            // Reset first so a match from the previous text cannot survive an edit that no longer
            // matches.
            this.TextValue = "";
            this.Value = "";

            this.drList.Clear();
            this.listBox1.Items.Clear();
            // Acts as a null check. A missing or empty table does no filtering and raises no
            // TextChange.
            if (this.DataSource is DataTable && this.DataSource.Rows.Count > 0)
            {
                if (this.textBox1.Text.Equals(""))
                {

                    this.listBox1.Visible = false;
                    this.pnlListBox.Visible = false;
                    this.drList.Clear();
                    this.Height = 21;
                    return;
                }
                //全字匹配值

                DataRow[] drFull = this.DataSource.Select(" " + this.BindText + " = '" +
                    this.textBox1.Text.Trim().Replace("'", "''") + "'");
                if (drFull.Length > 0)
                {
                    this.Value = drFull[0][this.bindValue].ToString();
                    this.TextValue = this.textBox1.Text.Trim();
                }

                
                this.drList = new List<DataRow>();
                string first = "";
                string second = "";
                //第一次按标准，即检查是否有首字母和键盘一致时自动转换

                string sPattern = "^[A-Za-z0-9]+$";

                // True only for non-empty input made purely of ASCII letters and digits. For
                // example "zg" qualifies, while "a b" and Chinese text do not.
                bool ifruo = Regex.IsMatch(this.textBox1.Text.Trim(), sPattern);
                // Without an initials column, each row is compared in memory. Alphanumeric input
                // is matched against the initials of every row's text, and other input is matched
                // as a plain substring.
                if (Jm.Equals(""))//没有拼音首字母
                {
                    for (int i = 0; i < DataSource.Rows.Count; i++)
                    {
                        if (ifruo)
                        {
                            // Both sides go through the same initials conversion, so the IndexOf
                            // below compares like with like.
                            first = GetPinyinToJm(this.textBox1.Text.Trim());
                            second = GetPinyinToJm(this.DataSource.Rows[i][this.BindText].ToString());

                        }
                        else
                        {
                            first = this.textBox1.Text.Trim();
                            second = this.DataSource.Rows[i][BindText].ToString();
                        }

                        // IndexOf("") is 0. So the " " that textBox1_Click puts into an empty box
                        // trims to "", fails the pattern, and lists every row.
                        if (second.IndexOf(first) >= 0)
                        {
                            this.drList.Add(this.DataSource.Rows[i]);
                        }
                    }
                }
                else//有拼音首字母
                {
                    // With an initials column, the filter is pushed into DataTable.Select as a
                    // LIKE '%...%' match. Letters are searched in the Jm column, and other text in
                    // BindText after escaping.
                    DataRow[] dr= null;
                    if(ifruo)//输入为字母
                      dr = DataSource.Select(" " + Jm+" like '%" +
                        GetPinyinToJm(this.textBox1.Text.Trim()) + "%'");
                    else
                        dr = DataSource.Select(" " + BindText + " like '%" +
                        EscapeLikeValue(this.textBox1.Text.Trim()) + "%'");
                    if (dr.Length > 0)
                    {
                        this.drList = new List<DataRow>(dr);
                       

                    }
                }
               
                if (this.drList.Count > 0)
                {
                    
                    // 300 is the expanded height. The list panel fills everything below the
                    // 21-pixel text row.
                    this.Height = 300;
                    this.listBox1.Visible = true;
                    this.pnlListBox.Visible = true;
                    foreach (DataRow dr in this.drList)
                    {
                        this.listBox1.Items.Add(dr[this.BindText].ToString());
                    }
                }
                else
                {
                    this.listBox1.Visible = false;
                    this.pnlListBox.Visible = false;
                    this.Height = 21;
                }
                try
                {
                    TextChange.Invoke(null, null);
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Makes literal text safe inside a LIKE pattern. Wildcard and bracket characters are
        /// wrapped in brackets and quotes are doubled, so "50%" becomes "50[%]".
        /// </summary>
        private static string EscapeLikeValue(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Does nothing when no item is selected, for example Enter in the text box before Down was
        /// pressed.
        /// </summary>
        private void SelectList()
        { 
    if (this.listBox1.SelectedIndex >= 0)
                {
                    // Suppresses the search that setting the text below would trigger.
                    listedit = false;
                    this.textBox1.Text = this.listBox1.SelectedItem.ToString();
                    this.TextValue = this.textBox1.Text;
                   
                    // If several rows share the chosen text, the last one in drList supplies
                    // Value.
                    foreach (DataRow dr in this.drList)
                    {
                        if (dr[this.BindText].ToString() == this.TextValue)
                        {
                            this.value = dr[this.bindValue].ToString();
                        }
                    }
                    // Moves focus to label1, one of the names the lost-focus handler ignores,
                    // before the list is hidden here.
                    label1.Focus();
                    this.listBox1.Visible = false;
                    this.pnlListBox.Visible = false;
                    this.Height = 21;

                    try
                    {
                        TextValueChange.Invoke(null, null);
                    }
                    catch
                    { }
                  
                  
                }
        
        }
        private void listBox1_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Putting a space in an empty box fires TextChanged, which shows the whole list. See the
        /// note on the IndexOf check.
        /// </summary>
        private void textBox1_Click(object sender, EventArgs e)
        {
            listedit = true;  
            if (this.textBox1.Text.Trim() == "")
            {
                this.textBox1.Text = " ";
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
        /// <summary>
        /// Only acts while the list is showing. Down enters the list at its first item, and Return
        /// accepts the current selection.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.listBox1.Visible)
                return;

            if (e.KeyCode == Keys.Down)

            {
                this.listBox1.Focus();
                this.listBox1.SelectedIndex = 0;
            }
            if (e.KeyCode == Keys.Return)
            {
                SelectList();
            }

        }
        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            SelectList();
           
        }
        private void listBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage-return character produced by Enter.
            if (e.KeyChar == 13)
            {
                SelectList();
               
            }
        }
        /// <summary>
        /// Up on the first item hands focus back to the text box and re-arms searching.
        /// </summary>
        private void listBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up&& this.listBox1.SelectedIndex==0)
            {
                this.textBox1.Focus();
                listedit = true;
            }

        }

        /// <summary>
        /// The empty Text fires TextChanged with the flag in whatever state it holds. The list is
        /// then hidden here directly, but the control's height is not reset.
        /// </summary>
        public void Clear()
        {
            this.value= "";
            textValue="";
           
            Jm = "";
            this.textBox1.Text = "";
            this.listBox1.Visible = false;
            this.pnlListBox.Visible = false;
        }


        /// <summary>
        /// 获取输入字符串的汉语拼音
        /// </summary>
        /// <param name="StrCN">汉语</param>
        /// <returns>null或者""返回StrCN;不为空返回拼音</returns>
        private string GetPinyin(string StrCN)
        {

            if (string.IsNullOrEmpty(StrCN))
                return StrCN;
            // Delegates to the NPinyin library. Null or empty input is returned unchanged.
            return Pinyin.GetPinyin(StrCN);
        }

        /// <summary>
        /// 获取输入字符串的汉语拼音，自动清除空格
        /// </summary>
        /// <param name="StrCN">源</param>
        /// <returns>不含空格的拼音</returns>
        private string GetPinyin_NoSpace(string StrCN)
        {
            // Spaces are stripped from the converted string.
            string pinyin = this.GetPinyin(StrCN);
            return pinyin.Replace(" ", "");
        }

        /// <summary>
        /// 获取输入字符串的汉语拼音的首字母
        /// </summary>
        /// <param name="StrCN">源</param>
        /// <returns>null或者""返回StrCN;不为空,返回首字母大写</returns>
        private string GetPinyinToJm(string StrCN)
        {

            if (string.IsNullOrEmpty(StrCN))
                return StrCN;
            // Returns only the initial letter of each character's pinyin, which is what both the
            // Jm column and the in-memory comparison use.
            return Pinyin.GetInitials(StrCN);
        }

          private string GetPinyinToXJm(string StrCN)
          {
              // Lowercase form of the initials from GetPinyinToJm.
              return GetPinyinToJm(StrCN).ToLower();
          }

        #region 组件设计器生成的代码
        /// <summary>
        /// Disposes designer-held components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel1 holds the text box docked at the top, 21 pixels high, and
        /// pnlListBox fills the remaining height with the list. This is why setting Height to 21 or
        /// 300 is enough to hide or reveal the list.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlListBox = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.pnlListBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(255, 0);
            this.listBox1.TabIndex = 3;
            this.listBox1.Visible = false;
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBox1_KeyDown);
            this.listBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.listBox1_KeyPress);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox1.Location = new System.Drawing.Point(0, 0);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(255, 21);
            this.textBox1.TabIndex = 2;
            this.textBox1.Click += new System.EventHandler(this.textBox1_Click);
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(135, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(255, 21);
            this.panel1.TabIndex = 5;
            // 
            // pnlListBox
            // 
            this.pnlListBox.Controls.Add(this.listBox1);
            this.pnlListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlListBox.Location = new System.Drawing.Point(0, 21);
            this.pnlListBox.Name = "pnlListBox";
            this.pnlListBox.Size = new System.Drawing.Size(255, 0);
            this.pnlListBox.TabIndex = 6;
            // 
            // ListText
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlListBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Name = "ListText";
            this.Size = new System.Drawing.Size(255, 21);
            this.Load += new System.EventHandler(this.ListText_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlListBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }

    /// <summary>
    /// Focus helper used by the control's lost-focus handler.
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// Win32 GetFocus returns the focused window handle for the calling thread's message queue,
        /// or zero if there is none.
        /// </summary>
        [DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        static extern IntPtr GetFocus();

        /// <summary>
        /// Uses the thread's Win32 focus window; the parameter is used only where user32 is missing
        /// (mono), to follow its form's ActiveControl chain. Returns null when no window has focus.
        /// </summary>
        public static System.Windows.Forms.Control GetFocusedControl(this System.Windows.Forms.Control formControl)
        {
            System.Windows.Forms.Control ctrl = null;
            try
            {
                IntPtr handle = GetFocus();
                if (handle != IntPtr.Zero)
                {
                    // FromChildHandle walks up parent windows, so a native child window inside a
                    // control still maps to that control.
                    ctrl = Control.FromChildHandle(handle);
                }
            }
            catch
            {
                // Reached only if the native call throws. It follows ActiveControl downward
                // through nested containers to the innermost active control.
                ctrl = formControl.TopLevelControl;
                while (ctrl is ContainerControl cc && cc.ActiveControl != null) ctrl = cc.ActiveControl;
            }
            return ctrl;
        }

        
    }
   
}
