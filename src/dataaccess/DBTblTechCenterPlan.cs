/*
 * Uses the two-argument DBBase form for TblTechCenterPlanInfo, passing "TblTechCenterPlanID" to
 * the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblTechCenterPlan : DBBase<DBTblTechCenterPlan, TblTechCenterPlanInfo>
    {
        public DBTblTechCenterPlan() : base("TblTechCenterPlanID") { }
    }
}
