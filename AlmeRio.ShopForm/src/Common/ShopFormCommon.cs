namespace AlmeRio.ShopForm.Common
{
    /// <summary>
    /// Namespace holder: ProForm imports AlmeRio.ShopForm.Common and uses nothing from it.
    /// </summary>
    internal static class ShopFormCommon
    {
    }
}
