/*
 * Holds a nullable ID property, a ProjectID and a ProjectType string, and the subclass inherits
 * all three.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDetails1Info
    {
        public int? ProjectApplyECommerceDetails3ID { get; set; }
        public int? ProjectID { get; set; }
        public string ProjectType { get; set; }
    }

    public class ProjectApplyECommerceDetails1FuzzyInfo : ProjectApplyECommerceDetails1Info
    {
    }
}
