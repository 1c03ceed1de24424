/*
 * Holds a nullable row ID and a ProjectID, which the empty subclass inherits.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails5Info
    {
        public int? ProjectApplyBasicDetails5ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails5FuzzyInfo : ProjectApplyBasicDetails5Info
    {
    }
}
