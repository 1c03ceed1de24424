/*
 * Holds a nullable row ID and a ProjectID, which the empty subclass inherits.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails5Info
    {
        public int? ProjectApplyMajorDetails5ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails5FuzzyInfo : ProjectApplyMajorDetails5Info
    {
    }
}
