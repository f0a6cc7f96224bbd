/*
 * Loads dictionary rows and turns them into WinForms tree nodes, and passes dictionary reads and
 * writes to the business layer. InitTree reads the DataSet that GetTreeViewData fills, loading it
 * on first use and reusing it after that. The query methods share the Where and Order fields, and
 * each query method resets them before building its filter.
 */
using System.Windows.Forms;
using System.Data;
using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;

namespace AlmeRio.ShopForm.PopControl.Manage
{
    class DictionaryManageControl
    {
        DataSet ds;

        private string where;
        /// <summary>
        /// An empty filter reads back as " 1 = 1 ", so appended "AND ..." clauses always follow a
        /// valid condition.
        /// </summary>
        private string Where
        {
            get
            {
                if (!string.IsNullOrEmpty(where))
                {
                    return where;
                }
                else
                {
                    return " 1 = 1 ";
                }
            }
            set { where = value; }
        }
        private string Order { get; set; }
        public int ParentId { get; set; }
        public int Id { get; set; }
        public string DicName { get; set; }

        public void GetTreeViewData()
        {
            string sql = "SELECT ID,DicName,DicValue, DicType,SearchCode,Pid FROM Dictionary";

            using (ds = AlmeRio.DataAccessLayerAccess.AccessHelper.ExecuteDataSet(sql)) { }
        }
        public void DictionaryUpdate(DictionaryEntity dictionary)
        {
            DictionaryBLLBase.Create_DictionaryUpdate(dictionary);
        }

        public void InitTree(TreeNodeCollection nodes, string parentId)
        {
            // Non-numeric text makes int.Parse throw. Ids outside 0 to 999 add no nodes and stop
            // the recursion under that id.
            int parentnodeid = int.Parse(parentId);
            if (parentnodeid < 0 || parentnodeid >= 1000)
            {
                return;
            }

            if (ds == null)
                GetTreeViewData();

            DataView dv;
            dv = new DataView();
            dv.Table = ds.Tables[0];
            // Picks the direct children of parentId. For example, "0" selects rows whose Pid is 0.
            dv.RowFilter = "Pid = " + int.Parse(parentId);

            TreeNode tn;
            foreach (DataRowView drv in dv)
            {
                tn = new TreeNode();
                tn.Tag = drv["ID"].ToString();
                tn.Text = drv["DicName"].ToString();
                nodes.Add(tn);

                // Depth-first recursion: each child's ID becomes the parent filter for the next
                // level.
                InitTree(tn.Nodes, tn.Tag.ToString());
            }
        }


        public DictionaryEntity GetDictionaryEntityById(int id)
        {
            return Dictionary_BLLSub.Get_DictionaryById(id);
        }

        public System.Collections.Generic.IList<DictionaryEntity> GetDictionariesByPId(int pId)
        {
            // Clearing Where makes the getter return " 1 = 1 ", so for pId 5 the filter becomes "
            // 1 = 1 AND Pid = 5 AND State = 1 ". A pId of 0 or less adds no Pid clause.
            Where = "";
            if (pId > 0 )
            {
                Where += "AND Pid = " + pId;
            }

            Where += " AND State = 1 ";

            Order = " ID DESC";
            return DictionaryBLLBase.Get_DictionaryMany(Where, Order, -1);
        }
        /// <summary>
        /// Returns the highest-ID entry under pId, or null if there is none. Unlike
        /// GetDictionariesByPId, it applies no State filter.
        /// </summary>
        public DictionaryEntity GetMaxDictionaryByPId(int pId)
        {
            Where = "";
            if (pId > 0)
            {
                Where += "AND Pid = " + pId;
            }

            Order = " ID DESC";
            System.Collections.Generic.IList<DictionaryEntity> myDic = DictionaryBLLBase.Get_DictionaryMany(Where, Order, -1);

            if (myDic != null && myDic.Count > 0)
            {
                return myDic[0];
            }
            return null;
        }

        public bool InsertDictionary(DictionaryEntity dictionary)
        {
            int flag = DictionaryBLLBase.Create_DictionaryInsert(dictionary);
            // A positive count from the business layer counts as success.
            return flag > 0;
        }

        public void UpdateDictionary(DictionaryEntity dictionary)
        {
            DictionaryBLLBase.Create_DictionaryUpdate(dictionary);
        }
    }
}
