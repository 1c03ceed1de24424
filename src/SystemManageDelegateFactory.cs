/*
 * Lazily creates one shared SystemManageDelegateImpl on the first GetInstance call and returns it
 * afterwards; the private constructor blocks other instances.
 */
namespace com.solletra.project.module.service
{
    public class SystemManageDelegateFactory
    {

        private SystemManageDelegateFactory()
        {
        }
        private static SystemManageDelegate smd = null;

        public static SystemManageDelegate GetInstance()
        {
            if (smd == null)
                smd = new SystemManageDelegateImpl();

            return smd;
        }


    }
}
