/*
 * Holds a nullable row ID and a ProjectID, and the subclass inherits both without adding members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDetails3Info
    {
        public int? ProjectApplyECommerceDetails3ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDetails3FuzzyInfo : ProjectApplyECommerceDetails3Info
    {
    }
}
