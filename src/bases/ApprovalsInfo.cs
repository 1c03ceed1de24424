/*
 * Holds one nullable ApprovalsID; ApprovalsFuzzyInfo inherits it and declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ApprovalsInfo
    {
        public int? ApprovalsID { get; set; }
    }

    public class ApprovalsFuzzyInfo : ApprovalsInfo
    {
    }
}
