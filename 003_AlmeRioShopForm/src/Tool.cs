namespace AlmeRio.ShopForm
{
    /// <summary>
    /// Helpers the forms call as Tool.X. It lives in AlmeRio.ShopForm so that, inside this namespace, it wins over
    /// ListText.Tool from the forms' using lines.
    /// </summary>
    public static class Tool
    {
        /// <summary>拼音首字母: the same as Cn2Py.GetPinyinToJm.</summary>
        public static string GetPinyinToJm(string text)
        {
            return Cn2Py.GetPinyinToJm(text);
        }
    }
}
