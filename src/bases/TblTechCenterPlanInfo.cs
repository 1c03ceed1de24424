/*
 * Pairs a nullable ID with a ProID, with no derived class declared.
 */
namespace com.solletra.project.module.bases
{
    public class TblTechCenterPlanInfo
    {
        public int? TblTechCenterPlanID { get; set; }
        public int? ProID { get; set; }
    }
}
