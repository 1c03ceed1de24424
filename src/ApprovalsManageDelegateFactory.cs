/*
 * Lazily creates one ApprovalsManageDelegateImpl on the first GetInstance call, then returns that
 * same delegate on every later call.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    public class ApprovalsManageDelegateFactory
    {
        private ApprovalsManageDelegateFactory()
        {
        }

        private static ApprovalsManageDelegate smd = null;

        public static ApprovalsManageDelegate GetInstance()
        {
            if (smd == null)
                smd = new ApprovalsManageDelegateImpl();

            return smd;
        }
    }
}
