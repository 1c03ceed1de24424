/*
 * Holds a nullable row ID and a ProjectID, both inherited unchanged by the empty subclass.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDetails5Info
    {
        public int? ProjectApplyECommerceDetails5ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDetails5FuzzyInfo : ProjectApplyECommerceDetails5Info
    {
    }
}
