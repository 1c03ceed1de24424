/*
 * Holds a nullable ID and a ProID, and no subclass is declared for it.
 */
namespace com.solletra.project.module.bases
{
    public class TblDevCenterBudgetInfo
    {
        public int? TblDevCenterBudgetID { get; set; }
        public int? ProID { get; set; }
    }
}
