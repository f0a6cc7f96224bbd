/*
 * Event data that carries a current page number for paging, with no check on its range. It is
 * marked serializable, so its single field can be stored or sent along with it.
 */
using System;

namespace AlmeRio.Common
{
    /// <summary>分页数据包/// <remarks>分页数据包</remarks>.
    /// </summary>
    [global::System.Serializable]
    public class PageArgs : EventArgs
    {
        private int _curPage;


        /// <summary>初始化本类的新实例/// <remarks>初始化本类的新实例</remarks>.
        /// </summary>
        public PageArgs()
        {
        }
        public int CurPage
        {
            get { return _curPage; }
            set { _curPage = value; }
        }
    }
}
