/*
 * Holds a nullable row ID and a ProjectID, which the empty subclass inherits.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails5Info
    {
        public int? ProjectApplyTeckDetails5ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyTeckDetails5FuzzyInfo : ProjectApplyTeckDetails5Info
    {
    }
}
