/*
 * Lays out a seven-field form for a new part, checks it on 保存, stores it through the business
 * layer and reports back through events. The host subscribes to SaveComplete and reads ProId in
 * the handler, since ProId is assigned just before the event is raised. CloseControl only signals
 * 取消. The class list is read once in the constructor, so classes added later appear only in a new
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.SystemSettingControl
{
    /// <summary>
    /// 添加新配件: a small panel that stores a new part (ShopProduct) and reports its id.
    /// </summary>
    public class AddProductControl : UserControl
    {
        /// <summary>
        /// Both events use this signature, and this control always passes EventArgs.Empty.
        /// </summary>
        public delegate void UserHandler(object sender, EventArgs e);

        /// <summary>Raised after the part is stored; ProId holds its id.</summary>
        public event UserHandler SaveComplete;
        /// <summary>Raised on 取消.</summary>
        public event UserHandler CloseControl;

        /// <summary>The id of the part stored last.</summary>
        public int ProId { get; set; }

        private readonly TextBox txtProName = new TextBox();
        private readonly TextBox txtProNo = new TextBox();
        private readonly TextBox txtProBrand = new TextBox();
        private readonly TextBox txtProUnit = new TextBox();
        private readonly TextBox txtInPrice = new TextBox();
        private readonly TextBox txtProPrice = new TextBox();
        private readonly ComboBox cboProClass = new ComboBox();
        private readonly Button btnProSave = new Button();
        private readonly Button btnProCancel = new Button();

        /// <summary>
        /// Each Row call moves y down 34 from 30, so after the seven rows y is 268 and both buttons
        /// sit at y 278.
        /// </summary>
        public AddProductControl()
        {
            BackColor = SystemColors.Control;
            Size = new Size(800, 560);
            int y = 30;
            Row("配件名称", txtProName, "txtProName", ref y);
            Row("配件编号", txtProNo, "txtProNo", ref y);
            Row("配件分类", cboProClass, "cboProClass", ref y);
            Row("品牌", txtProBrand, "txtProBrand", ref y);
            Row("单位", txtProUnit, "txtProUnit", ref y);
            Row("进货价", txtInPrice, "txtInPrice", ref y);
            Row("销售价", txtProPrice, "txtProPrice", ref y);
            cboProClass.DropDownStyle = ComboBoxStyle.DropDownList;
            List<ShopProductClassEntity> classes = new List<ShopProductClassEntity>(
                ShopProductClassBLLBase.Get_ShopProductClassMany("ProClassLevel=2", "ShopProClassId", 0));
            // A placeholder with id 0 heads the list; the save check rejects any id of 0 or less,
            // so a class must be picked.
            classes.Insert(0, new ShopProductClassEntity { ShopProClassId = 0, ProductName = "--请选择分类--" });
            cboProClass.DisplayMember = "ProductName";
            cboProClass.ValueMember = "ShopProClassId";
            // DisplayMember and ValueMember are set before the data, so the list shows names and
            // SelectedValue yields ShopProClassId.
            cboProClass.DataSource = classes;
            btnProSave.Name = "btnProSave";
            btnProSave.Text = "保存";
            btnProSave.Location = new Point(120, y + 10);
            btnProSave.Click += btnProSave_Click;
            btnProCancel.Name = "btnProCancel";
            btnProCancel.Text = "取消";
            btnProCancel.Location = new Point(220, y + 10);
            // Only raises CloseControl; removing or hiding the control is up to whoever handles
            // it.
            btnProCancel.Click += (s, e) => { if (CloseControl != null) CloseControl(this, EventArgs.Empty); };
            Controls.Add(btnProSave);
            Controls.Add(btnProCancel);
        }

        /// <summary>
        /// The label sits at x 30, 4 pixels lower to line up with the box at x 120; each row
        /// advances y by 34.
        /// </summary>
        private void Row(string label, Control box, string name, ref int y)
        {
            Controls.Add(new Label { Text = label + "：", Location = new Point(30, y + 4), AutoSize = true });
            box.Name = name;
            box.Location = new Point(120, y);
            box.Width = 240;
            Controls.Add(box);
            y += 34;
        }

        private void btnProSave_Click(object sender, EventArgs e)
        {
            decimal inPrice = 0, price = 0;
            // Checks run in the order name, class, prices, and each stops with a message.
            if (txtProName.Text.Trim() == "")
            {
                MessageBox.Show("请输入配件名称");
                return;
            }
            if (Convert.ToInt32(cboProClass.SelectedValue) <= 0)
            {
                MessageBox.Show("请选择配件分类");
                return;
            }
            // A blank price stays 0, while text that decimal.TryParse rejects stops the save.
            if ((txtInPrice.Text.Trim() != "" && !decimal.TryParse(txtInPrice.Text.Trim(), out inPrice))
                || (txtProPrice.Text.Trim() != "" && !decimal.TryParse(txtProPrice.Text.Trim(), out price)))
            {
                MessageBox.Show("价格输入有误，请重新输入。");
                return;
            }
            // Stock starts at 0 and the part is enabled; ProId takes the id the insert returns.
            ProId = ShopProductBLLBase.Create_ShopProductInsert(new ShopProductEntity
            {
                ProductName = txtProName.Text.Trim(),
                ProductNo = txtProNo.Text.Trim(),
                ProductBrand = txtProBrand.Text.Trim(),
                ProductUnit = txtProUnit.Text.Trim(),
                InPrice = inPrice,
                ProductPrice = price,
                ShopProClassId = Convert.ToInt32(cboProClass.SelectedValue),
                StockNum = 0,
                State = 1,
                CreateDate = DateTime.Now,
                ShopId = ShopParameter.ShopId
            });
            // The fields keep their text after saving; this control doesn't clear them.
            if (SaveComplete != null)
            {
                SaveComplete(this, EventArgs.Empty);
            }
        }
    }
}
