/*
 * A plain pair of display text and value for one selectable option, both held as strings with no
 * checks.
 */
namespace AlmeRio.ShopForm
{
   public class SelectListItem
   {
        /// <summary>
        /// 文本
        /// </summary>
        public string Text
        {
            set;
            get;
        }
        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            set;
            get;
        }
    }
}
