/*
 * Runs the customer management screen: it builds filter strings from the query controls, hands
 * them to UserManage, and shows one page of customers with the selected customer's cars and
 * membership services below. The constructor builds the grids and combo boxes, resets the filters,
 * and then runs a first query, so the list is filled before Load fires. Every refresh goes through
 * UserBind, which reads userManage.where, carWhere and pageId. Those three values are shared state
 * that the query and paging buttons set beforehand. Add, edit and recharge actions are not handled
 * here; they are handed to the userEdit callback with a mode string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using AlmeRio.ShopForm.UserManage;
using ListText;

namespace AlmeRio.ShopForm
{
    public partial class UserForm : Form
    {
        private ShowExMessage showEx;
        private UserManage.UserManage userManage;
        /// <summary>
        /// Callback from the hosting form, called as (userId, userCode, mode) with mode "add",
        /// "edit" or "recharge".
        /// </summary>
        private MainForm.UserEdit userEdit;
        private SystemSetting.SyncUser syncUser;

        public UserForm(MainForm.UserEdit _userEdit)
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            // Grids bind only to the designer columns by DataPropertyName, so extra columns in the
            // returned tables are not shown.
            dgvUser.AutoGenerateColumns = false;
            dgvUserCar.AutoGenerateColumns = false;
            dgvUserVip.AutoGenerateColumns = false;

            DataGridViewButtonColumn editColumn = new DataGridViewButtonColumn();
            editColumn.HeaderText = "操作";
            editColumn.UseColumnTextForButtonValue = true;
            editColumn.Text = "编辑";
            editColumn.Name = "Button";
            editColumn.Width = 60;
            // Insert order matters: the designer order is CheckBox, UserId, Username…; inserting
            // Edit at 1, Delete at 3 and Recharge at 2 gives CheckBox, Edit, Recharge, UserId,
            // Delete, Username, so the visible order is Edit, Recharge, Delete, Username because
            // CheckBox and UserId are hidden.
            dgvUser.Columns.Insert(1, editColumn);

            DataGridViewButtonColumn delColumn = new DataGridViewButtonColumn();
            delColumn.HeaderText = "操作";
            delColumn.UseColumnTextForButtonValue = true;
            delColumn.Text = "删除";
            delColumn.Name = "DelButton";
            delColumn.Width = 60;
            // dgvUser_CellClick tells these buttons apart by the Name values "Button", "DelButton"
            // and "RechargeButton", compared in lower case.
            dgvUser.Columns.Insert(3, delColumn);

            DataGridViewButtonColumn rechargeColumn = new DataGridViewButtonColumn();
            rechargeColumn.HeaderText = "操作";
            rechargeColumn.UseColumnTextForButtonValue = true;
            rechargeColumn.Text = "充值";
            rechargeColumn.Name = "RechargeButton";
            rechargeColumn.Width = 60;
            dgvUser.Columns.Insert(2, rechargeColumn);

            syncUser = new SystemSetting.SyncUser();
            // userManage must exist before ClearUser and the first query below, both of which call
            // into it.
            userManage = new UserManage.UserManage();

            // The list must be bound before ClearUser sets SelectedIndex to 0; the first entry
            // then counts as "no car-type filter" in btnUserQuery_Click.
            cboCarTypeQuery.DataSource = userManage.GetDictionaryByPid(4000);
            cboCarTypeQuery.ValueMember = "ID";
            cboCarTypeQuery.DisplayMember = "DicName";

            userEdit = _userEdit;
            ClearUser();
            // Runs the default query (only UserState=1) so the first page shows as soon as the
            // form is built.
            btnUserQuery_Click(null, null);
        }

        private void UserForm_Load(object sender, EventArgs e)
        {
            InitializeUserEdit();
            // ThrowEx closes a modal form after showing the text, because it sets DialogResult.
            showEx = new ShowExMessage(ThrowEx);
        }

        private void btnUserManage_Click(object sender, EventArgs e)
        {
        }

        #region 客户表格
        private void InitializeUserEdit()
        {
        }

        /// <summary>
        /// Drops the edit buffers held on userManage so that a later edit starts with nothing left
        /// over.
        /// </summary>
        private void ClearUserEdit()
        {
            userManage.dtCarEdit = null;
            userManage.dtUserEdit = null;
            userManage.dtVipSerEdit = null;
            userManage.cusVipEdit = null;
            userManage.cusUserEdit = null;  //信息录入时用 客户车辆
            userManage.vipRecharge = null;  //充值信息
        }

        /// <summary>
        /// Resets every filter to its "no filter" state: index 0 is the blank item in the two fixed
        /// combo boxes and the first dictionary entry in the car-type box. It also reloads the
        /// brand and plate suggestion lists, binding text and value to the same column.
        /// </summary>
        private void ClearUser()
        {
            txtUserName.Text = "";
            txtUserTelQuery.Text = "";
            ltCarCodeQuery.Clear();
            ltCarBrandQuery.Clear();
            // The series list stays empty until a brand is chosen; btnUserQuery_Click skips the
            // series filter while DataSource is null.
            cboSeriesQuery.DataSource = null;
            cboUserTypeQuery.SelectedIndex = 0;
            cboUserIsVipQuery.SelectedIndex = 0;

            cboCarTypeQuery.SelectedIndex = 0;


            dgvUser.DataSource = null;
            dgvUserCar.DataSource = null;
            dgvUserVip.DataSource = null;

            ltCarBrandQuery.DataSource = userManage.GetBrand();
            ltCarBrandQuery.BindText = "CusCarEssentialBrand";
            ltCarBrandQuery.BindValue = "CusCarEssentialBrand";

            ltCarCodeQuery.DataSource = userManage.GetCarCodeLT();
            ltCarCodeQuery.BindText = "CusCarCode";
            ltCarCodeQuery.BindValue = "CusCarCode";
        }

        public delegate void AddHandler(int a, string b);

        private void btnAddUserAgain_Click(object sender, EventArgs e)
        {
            btnUserAdd_Click(null, null);
        }

        private void btnUserExeclImport_Click(object sender, EventArgs e)
        {
            String dir = "";
            var ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                dir = ofd.FileName;
                try
                {
                    // Any exception from the import is reported as a file-format error.
                    userManage.ImportMExcel(dir);
                }
                catch (Exception)
                {
                    MessageBox.Show("导入EXCEL时出错：EXCEL文件格式有误");
                }
                btnUserManage_Click(null, null);
            }
        }

        /// <summary>
        /// Rebuilds the customer page from the filters and page number already stored on
        /// userManage. The car and membership grids and the member label are emptied first, so an
        /// empty result leaves nothing from the previous customer.
        /// </summary>
        private void UserBind()
        {
            dgvUser.DataSource = null;
            dgvUserCar.DataSource = null;
            dgvUserVip.DataSource = null;
            lblVipInfo.Text = "";

            userManage.GetUser();
            if (userManage.dtUser != null && userManage.dtUser.Rows.Count > 0)
            {
                dgvUser.DataSource = userManage.dtUser;
                // Updates the pager with the totals that GetUser left on userManage.
                spUser.SetPage(userManage.pageCount, userManage.rowCount, userManage.pageId);

                // The first row's customer is shown in detail at once, so the lower grids never
                // stay empty while rows exist.
                GetUserDetail(Convert.ToString(dgvUser.Rows[0].Cells["UserIdUser"].Value), Convert.ToString(dgvUser.Rows[0].Cells["UsertypeUser"].Value));
            }
            else
            {
                spUser.ReSet();
            }
        }

        /// <summary>
        /// Fills the membership and car grids for one customer; the label shows card number and
        /// balance to two decimals, for example 35.5 becomes "35.50".
        /// </summary>
        private void GetUserDetail(string userId, string userType)
        {
            dgvUserCar.DataSource = null;
            dgvUserVip.DataSource = null;

            // Cleared first so that, for a customer without membership, the label below does not
            // show the previous customer's card.
            userManage.cusVip = null;
            userManage.GetUserVip(userId);
            userManage.GetUserSerVip(userId);
            dgvUserVip.DataSource = userManage.dtVipSer;

            userManage.GetUserCar(userId);
            dgvUserCar.DataSource = userManage.dtCar;
            if (userManage.cusVip != null)
            {
                lblVipInfo.Text = "会员卡号：" + userManage.cusVip.CusMemberCode + "    会员余额：" + userManage.cusVip.CusMemberBal.ToString("0.00");
            }
            else
            {
                lblVipInfo.Text = "";
            }
        }

        #endregion

        #region 查询函数

        /// <summary>
        /// Builds two SQL filter fragments: customer fields go into where, and car fields go into
        /// cwhere. In text filters single quotes are doubled, so O'Neil becomes O''Neil inside
        /// '%…%'. Setting pageId to 1 makes each new query start on the first page.
        /// </summary>
        private void btnUserQuery_Click(object sender, EventArgs e)
        {
            string where = " UserState=1 ";
            if (txtUserName.Text.Trim() != "")
            {
                where += " and Username like '%" + txtUserName.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (txtUserTelQuery.Text.Trim() != "")
            {
                where += " and Mobile like '%" + txtUserTelQuery.Text.Trim().Replace("'", "''") + "%'  ";
            }
            // Index 0 is the blank item, meaning no filter; otherwise the item text itself is used
            // as the UserQuality value.
            if (cboUserTypeQuery.SelectedIndex > 0)
            {
                where += " and UserQuality =" + Convert.ToString(cboUserTypeQuery.Text);
            }
            // Maps the list position to a stored value: index 1 gives Usertype=0 and index 2 gives
            // Usertype=1.
            if (cboUserIsVipQuery.SelectedIndex > 0)
            {
                where += " and Usertype =" + Convert.ToString((cboUserIsVipQuery.SelectedIndex - 1));
            }

            // Starting with "1=1" lets every optional clause begin with " and " whether or not an
            // earlier one was added.
            string cwhere = "1=1";
            if (ltCarCodeQuery.TextValue.Trim() != "")
                cwhere += " and CusCarCode like '%" + ltCarCodeQuery.TextValue.Trim().Replace("'", "''") + "%'";
            if (ltCarBrandQuery.TextValue.Trim() != "")
                cwhere += " and CusCarBrand like '%" + ltCarBrandQuery.TextValue.Trim().Replace("'", "''") + "%'";

            // Index 0 is the "--请选择--" row that ltCarBrandQuery_TextValueChange inserts with ID 0,
            // so it adds no filter.
            if (cboSeriesQuery.DataSource != null && cboSeriesQuery.SelectedIndex > 0)
                cwhere += " and CarSeriesId = " + Convert.ToString(cboSeriesQuery.SelectedValue);

            if (cboCarTypeQuery.SelectedIndex > 0)
                cwhere += " and CusCarType = " + Convert.ToString(cboCarTypeQuery.SelectedValue);
            userManage.where = where;
            userManage.carWhere = cwhere;
            userManage.pageId = 1;
            UserBind();
        }

        private void ltCarBrandQuery_TextValueChange(object sender, EventArgs e)
        {
            // Detaching first stops the combo box from binding to a table that is being replaced.
            cboSeriesQuery.DataSource = null;
            DataTable dt = userManage.GetSeriesByByand(ltCarBrandQuery.TextValue);
            // With no series for the brand, an empty two-column table is built so that the
            // placeholder row can still be added.
            if (dt == null || dt.Rows.Count == 0)
            {
                dt = new DataTable();
                dt.Columns.Add("CusCarEssentialId");
                dt.Columns.Add("CusCarEssentialVersion");
            }
            // The placeholder always sits at index 0 with ID 0; btnUserQuery_Click relies on that
            // position.
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["CusCarEssentialId"] = 0;
            dt.Rows[0]["CusCarEssentialVersion"] = "--请选择--";
            cboSeriesQuery.DataSource = dt;
            cboSeriesQuery.ValueMember = "CusCarEssentialId";
            cboSeriesQuery.DisplayMember = "CusCarEssentialVersion";
        }

        private void btnUserAdd_Click(object sender, EventArgs e)
        {
            // ID 0 and code "0" together with "add" signal a new customer to the callback.
            userEdit(0, "0", "add");
        }

        private void btnUserDel_Click(object sender, EventArgs e)
        {
            if (dgvUser.DataSource != null && dgvUser.Rows.Count > 0)
            {
                List<string> ids = new List<string>();

                for (int i = 0; i < dgvUser.Rows.Count; i++)
                {
                    // Checked state is stored as the strings "True"/"False" by dgvUser_CellClick,
                    // so ToString is compared instead of a bool.
                    if (dgvUser.Rows[i].Cells["CheckBoxUser"].Value != null && dgvUser.Rows[i].Cells["CheckBoxUser"].Value.ToString().Equals("True"))
                    {
                        ids.Add(dgvUser.Rows[i].Cells["useridUser"].Value.ToString());
                    }
                }
                if (ids.Count > 0 && MessageBox.Show("确定从系统中删除以下客户？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    userManage.LogOffUser(ids);
                    UserBind();
                }
            }
        }

        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, and that case is ignored.
            if (dgvUser.DataSource == null || dgvUser.Rows.Count == 0 || e.RowIndex < 0)
                return;

            if (dgvUser.Columns[e.ColumnIndex].Name.ToLower().Equals("button") || dgvUser.Columns[e.ColumnIndex].Name.ToLower().Equals("rechargebutton"))
            {
                if (dgvUser.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
                {
                    // Edit and recharge send the same ID and customer code and differ only in the
                    // mode string.
                    userEdit(Convert.ToInt32(dgvUser.Rows[e.RowIndex].Cells["UserIdUser"].Value), dgvUser.Rows[e.RowIndex].Cells["UserCodeuser"].Value.ToString(), "edit");
                }
                else
                    userEdit(Convert.ToInt32(dgvUser.Rows[e.RowIndex].Cells["UserIdUser"].Value), dgvUser.Rows[e.RowIndex].Cells["UserCodeuser"].Value.ToString(), "recharge");
            }
            else
                if (dgvUser.Columns[e.ColumnIndex].Name.ToLower().Equals("delbutton"))
                {
                    if (MessageBox.Show("确定从系统中删除以下客户？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        List<string> ids = new List<string>();
                        // Deletes only the clicked row's customer, through the same LogOffUser
                        // path as the checkbox delete, then reloads the current page.
                        ids.Add(dgvUser.Rows[e.RowIndex].Cells["UserIdUser"].Value.ToString());
                        userManage.LogOffUser(ids);
                        MessageBox.Show("操作成功");
                        UserBind();
                    }
                }
                else
                {
                    // Any other cell click shows that customer's cars and membership services.
                    GetUserDetail(dgvUser.Rows[e.RowIndex].Cells["UserIdUser"].Value.ToString(), dgvUser.Rows[e.RowIndex].Cells["UsertypeUser"].Value.ToString());
                    // The checkbox column is read-only, so a click toggles its value by hand
                    // between "True" and "False".
                    if (dgvUser.Columns[e.ColumnIndex].Name.ToLower().Equals("checkboxuser"))
                    {
                        if (dgvUser.Rows[e.RowIndex].Cells["checkboxuser"].Value != null && dgvUser.Rows[e.RowIndex].Cells["checkboxuser"].Value.ToString() == "True")
                        {
                            dgvUser.Rows[e.RowIndex].Cells["checkboxuser"].Value = "False";
                        }
                        else
                            dgvUser.Rows[e.RowIndex].Cells["checkboxuser"].Value = "True";
                    }
                }
        }

        /// <summary>
        /// Paging keeps the stored filters and stops at page 1; for example, from page 3 it goes to
        /// page 2 and rebinds.
        /// </summary>
        private void btnUserLast_Click(object sender, EventArgs e)
        {
            if (userManage.pageId == 1)
            {
                return;
            }
            userManage.pageId--;
            UserBind();
        }

        private void btnUserNext_Click(object sender, EventArgs e)
        {
            // Stops at the last page reported by the latest GetUser, so with pageCount 4 a click
            // on page 4 does nothing.
            if (userManage.pageId >= userManage.pageCount)
            {
                return;
            }
            userManage.pageId++;
            UserBind();
        }

        #endregion

        private delegate void ShowExMessage(string value);

        private void ThrowEx(string ex)
        {
            MessageBox.Show(ex);
            DialogResult = DialogResult.OK;
        }
    }
}
