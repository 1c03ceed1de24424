/*
 * Uses the two-argument DBBase form for TblDevCenterBudgetInfo, passing "TblDevCenterBudgetID" to
 * the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTblDevCenterBudget : DBBase<DBTblDevCenterBudget, TblDevCenterBudgetInfo>
    {
        public DBTblDevCenterBudget() : base("TblDevCenterBudgetID") { }
    }
}
