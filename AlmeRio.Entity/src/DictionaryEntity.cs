using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 Dictionary 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class DictionaryEntity
    {
        public int ID { get; set; }
        public string DicName { get; set; }
        public int Pid { get; set; }
        public int State { get; set; }
        public string DicValue { get; set; }
        public string DicType { get; set; }
        public string SearchCode { get; set; }
    }
}
