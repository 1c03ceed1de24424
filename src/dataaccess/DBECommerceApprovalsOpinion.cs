/*
 * DBBase record operations and fuzzy search for table ECommerceApprovalsOpinion, keyed by its
 * ECommerceApprovalsOpinionID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBECommerceApprovalsOpinion : DBBase<DBECommerceApprovalsOpinion, ECommerceApprovalsOpinionInfo, ECommerceApprovalsOpinionFuzzyInfo>
    {
        public DBECommerceApprovalsOpinion() : base("ECommerceApprovalsOpinionID") { }
    }
}
