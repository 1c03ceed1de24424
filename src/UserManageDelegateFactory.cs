/*
 * Hands every caller one shared UserManageDelegateImpl, created on the first GetInstance call and
 * stored in smd; the private constructor stops anyone instantiating the factory.
 */
namespace com.solletra.project.module.service
{
    /// <summary>
    /// 代理类工厂
    /// </summary>
    public class UserManageDelegateFactory
    {
        private UserManageDelegateFactory() { }

        /// <summary>
        /// 获得代理类实例
        /// </summary>
        public static UserManageDelegate GetInstance()
        {
            if (smd == null) smd = new UserManageDelegateImpl();
            return smd;
        }

        private static UserManageDelegate smd = null;
    }
}
