namespace com.solletra.project.module.service
{
    /// <summary>
    /// 单位管理接口工厂类
    /// </summary>
    public class UnitManageDelegateFactory
    {
        /// <summary>
        /// 私有构造函数
        /// </summary>
        private UnitManageDelegateFactory()
        {
        }

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static UnitManageDelegate GetInstance()
        {
            // Lazy singleton with no locking, so concurrent first calls can each create an
            // instance; the implementation is assumed to be stateless.
            if (smd == null)
                smd = new UnitManageDelegateImpl();
            return smd;
        }


        /// <summary>
        /// 单位管理类对象
        /// </summary>
        private static UnitManageDelegate smd = null;
    }
}
