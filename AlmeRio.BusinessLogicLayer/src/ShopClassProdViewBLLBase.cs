namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 视图 ShopClassProdView 的业务基类: nothing calls a member of it.
    /// </summary>
    public class ShopClassProdViewBLLBase
    {
    }
}
