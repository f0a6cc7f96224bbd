/*
 * Backs VIP type management for the current shop through the business layer. It can page VIP types
 * into a display table, save one by insert or update, enable or disable many at once, and load one
 * by id. Paging state lives in public fields: callers set where, pageId and pageSize before
 * calling GetVipType, which then fills rowCount and pageCount.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using System.Data;
using AlmeRio.DataAccessLayerAccess;
namespace AlmeRio.ShopForm.SystemSetting
{
    public class VipTypeManage
    {
        /// <summary>
        /// Extra filter joined after the shop condition with "and". The default 1=1 keeps the
        /// combined clause valid when no filter is set.
        /// </summary>
        public string where = " 1=1 ";
        public int pageId = 1;
        public int pageSize =30;
        public int rowCount;
        public int pageCount;
        public VipTypeEntity vipTypeEdit;

        public DataTable GetVipType()
        {

            var list = VipTypeBLLBase.Get_VipTypePage("shopid=" + ShopParameter.ShopId + " and " + where, "vipTypeID", pageId, pageSize, out pageCount, out rowCount);
            // An empty page gives null rather than an empty table.
            if (list.Count > 0)
            {

                // These columns become text, so they are retyped before the rows are copied in.
                DataTable typed = ObjToDataTable<VipTypeEntity>.ToDataTable(list);
                DataTable dt = typed.Clone();
                foreach (string name in new[] { "state", "SerDisCount", "ProDiscount" }) dt.Columns[name].DataType = typeof(string);
                foreach (DataRow row in typed.Rows) dt.ImportRow(row);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // A state of 0 shows as 禁用 and any other value as 启用. Each discount gets a
                    // percent sign added, so 90 becomes "90%".
                    dt.Rows[i]["state"] = dt.Rows[i]["state"].ToString().Equals("0") ? "禁用" : "启用";
                    dt.Rows[i]["SerDisCount"] = dt.Rows[i]["SerDisCount"].ToString() + "%";
                    dt.Rows[i]["ProDiscount"] = dt.Rows[i]["ProDiscount"].ToString() + "%";
                }
                return dt;
            }
            else
                return null;
        }

        public void SaveVipType(VipTypeEntity obj)
        {
            // An id above zero means an existing record to update. Zero or a negative id means a
            // new record to insert.
            if (obj.VipTypeId > 0)
            {
                VipTypeBLLBase.Create_VipTypeUpdate(obj);
            }
            else
            {
                VipTypeBLLBase.Create_VipTypeInsert(obj);
            }
        }

        /// <summary>
        /// 批量启用禁用
        /// </summary>
        /// <param name="listId"></param>
        /// <param name="state"></param>
        public void LogOffOrOn(List<string> listId,string state)
        {
            if (listId.Count>0)
            {
                string strId = "";
                for (int i = 0; i < listId.Count; i++)
                {
                    int id;
                    // Ids that do not parse as integers are dropped, so only numbers reach the IN
                    // list. If none are valid, nothing is updated.
                    if (int.TryParse(listId[i], out id))
                        strId += id + ",";
                }
                if (strId.Length == 0)
                    return;
                // The trailing comma is cut off: ids "3" and "7" give "VipTypeId in(3,7)".
                strId = String.Format("VipTypeId in({0})", strId.Substring(0, strId.Length - 1));
                VipType_BLLSub.UpdateMany(strId, state);
            }
        }

        public VipTypeEntity GetVipTypeById(string id)
        {
            return VipTypeBLLBase.Get_VipTypeEntity(Convert.ToInt32(id));
        }
    }
}
