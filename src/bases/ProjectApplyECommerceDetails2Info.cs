/*
 * Pairs a nullable row ID with a ProjectID, and the empty derived class adds nothing further.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDetails2Info
    {
        public int? ProjectApplyECommerceDetails2ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDetails2FuzzyInfo : ProjectApplyECommerceDetails2Info
    {
    }
}
