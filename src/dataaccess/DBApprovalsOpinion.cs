/*
 * DBBase record operations and fuzzy search for table ApprovalsOpinion, keyed by the
 * ApprovalsOpinionID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBApprovalsOpinion : DBBase<DBApprovalsOpinion, ApprovalsOpinionInfo, ApprovalsOpinionFuzzyInfo>
    {
        public DBApprovalsOpinion() : base("ApprovalsOpinionID") { }
    }
}
