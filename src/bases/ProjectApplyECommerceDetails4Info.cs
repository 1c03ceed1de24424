/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing of its own.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDetails4Info
    {
        public int? ProjectApplyECommerceDetails4ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDetails4FuzzyInfo : ProjectApplyECommerceDetails4Info
    {
    }
}
