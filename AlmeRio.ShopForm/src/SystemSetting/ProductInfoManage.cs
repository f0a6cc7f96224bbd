/*
 * Declares an empty ProductInfoManage class in the system settings namespace.
 */
namespace AlmeRio.ShopForm.SystemSetting
{
    public class ProductInfoManage
    {

    }
}
