/*
 * Creates one FormReviewManageDelegateImpl on the first GetInstance call and then returns it
 * cached; the private constructor stops the factory itself being instantiated.
 */
namespace com.solletra.project.module.service
{
    /// <summary>
    /// 项目审核业务层代理工厂类
    /// </summary>
    public class FormReviewManageDelegateFactory
    {
        private FormReviewManageDelegateFactory()
        {
        }

        private static FormReviewManageDelegate smd = null;

        public static FormReviewManageDelegate GetInstance()
        {
            if (smd == null)
                smd = new FormReviewManageDelegateImpl();
            return smd;
        }
    }
}
