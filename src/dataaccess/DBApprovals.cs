/*
 * DBBase record operations and fuzzy search for table Approvals, keyed by ApprovalsID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBApprovals : DBBase<DBApprovals, ApprovalsInfo, ApprovalsFuzzyInfo>
    {
        public DBApprovals() : base("ApprovalsID") { }
    }
}
