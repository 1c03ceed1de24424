/*
 * Hands every caller one shared ApplyManageDelegateImpl, created on the first GetInstance call and
 * stored in smd; the private constructor stops anyone instantiating the factory.
 */
namespace com.solletra.project.module.service
{
    /// <summary>
    /// 代理类工厂
    /// </summary>
    public class ApplyManageDelegateFactory
    {
        private ApplyManageDelegateFactory() { }

        /// <summary>
        /// 获得代理类实例
        /// </summary>
        public static ApplyManageDelegate GetInstance()
        {
            if (smd == null) smd = new ApplyManageDelegateImpl();
            return smd;
        }

        private static ApplyManageDelegate smd = null;
    }
}
