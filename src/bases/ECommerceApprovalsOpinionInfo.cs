/*
 * Holds one nullable ECommerceApprovalsOpinionID; the ECommerceApprovalsOpinionFuzzyInfo subclass
 * inherits it and declares no members.
 */
namespace com.solletra.project.module.bases
{
    public class ECommerceApprovalsOpinionInfo
    {
        public int? ECommerceApprovalsOpinionID { get; set; }
    }

    public class ECommerceApprovalsOpinionFuzzyInfo : ECommerceApprovalsOpinionInfo
    {
    }
}
