/*
 * Lists, loads, saves and enables or disables shop employees and their module permissions by
 * building filter text for the business layer. Callers set pageId and pageSize before GetEmp,
 * which fills rowCount and pageCount. SaveEmp writes the employee before its permission rows so
 * that new rows carry its id.
 */
using System;
using System.Collections.Generic;
using System.Data;

using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
namespace AlmeRio.ShopForm.SystemSetting
{
    public class EmpManage
    {
        /// <summary>
        /// GetEmp appends to this instance field, so each call adds another " and EmpType=1"
        /// clause.
        /// </summary>
        public string where = " 1=1 ";
        public int pageId = 1;
        public int pageSize = 15;
        public int rowCount;
        public int pageCount;
        public ShopEmployeeEntity empEdit;

        public DataTable GetEmp()
        {
            where += " and EmpType=1";
            // The query is limited to the current shop and sorted by ShopEmpId. The out parameters
            // receive the totals for the current page settings.
            IList<ShopEmployeeEntity> list = ShopEmployeeBLLBase.Get_ShopEmployeePage("shopid=" + ShopParameter.ShopId.ToString() + " and " + where, "ShopEmpId", pageId, pageSize, out pageCount, out rowCount);
            if (list.Count > 0)
            {
                // The state column becomes text, so it is retyped before the rows are copied in.
                DataTable typed = ObjToDataTable<ShopEmployeeEntity>.ToDataTable(list);
                DataTable dt = typed.Clone();
                dt.Columns["state"].DataType = typeof(string);
                foreach (DataRow row in typed.Rows) dt.ImportRow(row);
                for (int index = 0; index < dt.Rows.Count; index++)
                {
                    // "0" shows as 禁用 (disabled), and any other value, such as 1, shows as 启用.
                    dt.Rows[index]["state"] = dt.Rows[index]["state"].ToString().Equals("0") ? "禁用" : "启用";
                }
                return dt;
            }
            // Callers get null, not an empty table, when no rows match.
            return null;
        }
        public ShopEmployeeEntity GetEmpById(string id)
        {
            return ShopEmployeeBLLBase.Get_ShopEmployeeEntity(Convert.ToInt32(id));
        }

        public DataTable GetModule(int id)
        {
            return ShopEmployee_BLLSub.GetEmpModule(id);
        }

        public void UpdateEmpState(List<string> listId, string state)
        {
            if (listId.Count > 0)
            {
                string nos = "";
                for (int index = 0; index < listId.Count; index++)
                {
                    int id;
                    if (int.TryParse(listId[index], out id))
                    {
                        nos += id + ",";
                    }
                }
                if (nos.Length == 0)
                {
                    return;
                }
                // Non-numeric ids are dropped, so ["3","x","7"] gives "ShopEmpId in(3,7)". If none
                // parse, nothing is updated.
                nos = string.Format("ShopEmpId in({0})", nos.Substring(0, nos.Length - 1));

                ShopEmployee_BLLSub.UpdateEmpModule(nos, state);
            }
        }
        public void SaveEmp(ShopEmployeeEntity emp, DataTable dtDetail)
        {
            if (emp.ShopEmpId > 0)
            {
                ShopEmployeeBLLBase.Create_ShopEmployeeUpdate(emp);
                //清空员工对应的权限
                EmpDetailBLLBase.EmpDetailPatchDelete("ShopEmpId=" + emp.ShopEmpId);
            }
            else
            {
                // The new id is written back so the permission rows below reference it.
                emp.ShopEmpId = ShopEmployeeBLLBase.Create_ShopEmployeeInsert(emp);
            }
            //保存对应员工的权限
            if (dtDetail != null && dtDetail.Rows.Count > 0)
            {
                for (int index = 0; index < dtDetail.Rows.Count; index++)
                {
                    // Each row must have an EmpModuleId column and becomes an enabled permission
                    // stamped with the current time.
                    EmpDetailBLLBase.Create_EmpDetailInsert(new EmpDetailEntity { CreateDate = DateTime.Now, EmpModuleId = Convert.ToInt32(dtDetail.Rows[index]["EmpModuleId"]), State = 1, ShopEmpId = emp.ShopEmpId });
                }
            }
        }

        public bool CheckLoginName(string name)
        {
            // Single quotes are doubled and null is matched as empty. The lookup has no shop
            // filter, and a false result means the name is taken.
            IList<ShopEmployeeEntity> list = ShopEmployeeBLLBase.Get_ShopEmployeeMany("ShopEmpLName='" + (name ?? "").Replace("'", "''") + "'", "ShopEmpLName", 0);
            if (list.Count > 0)
            {
                return false;
            }
            return true;

        }
    }
}
