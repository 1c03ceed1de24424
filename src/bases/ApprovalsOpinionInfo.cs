/*
 * A single nullable ApprovalsOpinionID, shared unchanged by the empty ApprovalsOpinionFuzzyInfo
 * subclass.
 */
namespace com.solletra.project.module.bases
{
    public class ApprovalsOpinionInfo
    {
        public int? ApprovalsOpinionID { get; set; }
    }

    public class ApprovalsOpinionFuzzyInfo : ApprovalsOpinionInfo
    {
    }
}
