/*
 * Gives lazy single-instance access to the report delegate. The constructor is private, and
 * GetInstance creates a ReportManageDelegateImpl on first use, then returns that stored instance.
 */
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;
using System.Data.SqlClient;
using System.Web;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 文件实施代理工厂类
    /// </summary>
    public class ReportManageDelegateFactory
    {
        private ReportManageDelegateFactory()
        {
        }
        public static ReportManageDelegate GetInstance()
        {
            if (smd == null)
                smd = new ReportManageDelegateImpl();

            return smd;
        }

        private static ReportManageDelegate smd = null;
    }
}
