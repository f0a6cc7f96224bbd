namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 视图 CusMembeUserView 的业务基类: nothing calls a member of it.
    /// </summary>
    public class CusMembeUserViewBLLBase
    {
    }
}
