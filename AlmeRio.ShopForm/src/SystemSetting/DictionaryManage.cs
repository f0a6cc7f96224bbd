/*
 * Builds filter and sort text for enabled dictionary entries and passes it to the business layer,
 * or looks up a single entry by id.
 */
using System.Collections.Generic;

using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
namespace AlmeRio.ShopForm.SystemSetting
{
    public class DictionaryManage
    {
        private string where;
        /// <summary>
        /// An empty or null backing value reads back as " 1 = 1 ", so appended "AND ..." clauses
        /// always follow a valid head.
        /// </summary>
        private string Where
        {
            get
            {
                if (!string.IsNullOrEmpty(where))
                {
                    return where;
                }
                return " 1 = 1 ";
            }
            set
            {
                where = value;
            }
        }
        private string Order { get; set; }

        public IList<DictionaryEntity> GetDictionariesByPId(int pId)
        {
            // Clearing the value resets any filter left by an earlier call, and the next read
            // returns " 1 = 1 ". For pId 5 the text becomes " 1 = 1 AND Pid = 5 AND State = 1 ",
            // and a pId of 0 or below skips the Pid clause.
            Where = "";
            if (pId > 0)
            {
                Where += "AND Pid = " + pId;
            }
            //状态为启用
            Where += " AND State = 1 ";

            Order = " ID DESC";
            IList<DictionaryEntity> dictionaryList = BusinessLogicLayer.DictionaryBLLBase.Get_DictionaryMany(Where, Order, -1);
            return dictionaryList;

        }
        public DictionaryEntity GetDictionaryById(int id)
        {
            return Dictionary_BLLSub.Get_DictionaryById(id);
        }
    }
}
