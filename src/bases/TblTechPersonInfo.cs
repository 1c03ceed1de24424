/*
 * Holds a nullable ID and a ProID, and no subclass is declared for it.
 */
namespace com.solletra.project.module.bases
{
    public class TblTechPersonInfo
    {
        public int? TblTechPersonID { get; set; }
        public int? ProID { get; set; }
    }
}
