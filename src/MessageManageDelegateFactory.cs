namespace com.solletra.project.module.service
{
    /// <summary>
    /// 留言管理接口工厂类
    /// </summary>
    public class MessageManageDelegateFactory
    {
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private MessageManageDelegateFactory()
        {
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static MessageManageDelegate GetInstance()
        {
            // Lazy singleton with no locking, so concurrent first calls can each create an
            // instance; the implementation is assumed to be stateless.
            if (smd == null)
                smd = new MessageManageDelegateImpl();
            return smd;
        }


        /// <summary>
        /// 留言管理类对象
        /// </summary>
        private static MessageManageDelegate smd = null;
    }
}
