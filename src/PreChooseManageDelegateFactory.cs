/*
 * Lazily creates one shared PreChooseManageDelegateImpl on the first GetInstance call and returns
 * it every time after that; the private constructor blocks outside instances.
 */
namespace com.solletra.project.module.service
{
    public class PreChooseManageDelegateFactory
    {
        private static PreChooseManageDelegate smd = null;

        private PreChooseManageDelegateFactory() { }

        public static PreChooseManageDelegate GetInstance() {

            if (smd == null)
                smd = new PreChooseManageDelegateImpl();
            return smd;
            
        }

    }
}
