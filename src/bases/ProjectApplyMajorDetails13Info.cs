/*
 * Holds a nullable row ID and a ProjectID, which the empty subclass inherits unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails13Info
    {
        public int? ProjectApplyMajorDetails13ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails13FuzzyInfo : ProjectApplyMajorDetails13Info
    {
    }
}
