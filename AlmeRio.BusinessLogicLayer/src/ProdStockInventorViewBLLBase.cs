namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 视图 ProdStockInventorView 的业务基类: nothing calls a member of it.
    /// </summary>
    public class ProdStockInventorViewBLLBase
    {
    }
}
