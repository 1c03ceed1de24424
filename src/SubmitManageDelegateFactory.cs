/*
 * Creates one SubmitManageDelegateImpl on first request and returns that same stored object to
 * later GetInstance callers.
 */
namespace com.solletra.project.module.service
{
   public class SubmitManageDelegateFactory
    {
       private static SubmitManageDelegate smd = null;
       private SubmitManageDelegateFactory()
       { }

        public static  SubmitManageDelegate  GetInstance()
       {
           if (smd == null)
               smd = new SubmitManageDelegateImpl();
           return smd;
       }
       
    }
}
