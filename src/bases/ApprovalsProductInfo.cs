/*
 * Carries only a nullable ApprovalsProductID; ApprovalsProductFuzzyInfo inherits it without
 * additions.
 */
namespace com.solletra.project.module.bases
{
    public class ApprovalsProductInfo
    {
        public int? ApprovalsProductID { get; set; }
    }

    public class ApprovalsProductFuzzyInfo : ApprovalsProductInfo
    {
    }
}
