namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class CustomerConView_BLLSub : CustomerConViewBLLBase
    { }
}
