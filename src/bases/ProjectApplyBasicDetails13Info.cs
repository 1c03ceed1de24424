/*
 * Holds a nullable row ID and a ProjectID, which the empty subclass inherits unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails13Info
    {
        public int? ProjectApplyBasicDetails13ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails13FuzzyInfo : ProjectApplyBasicDetails13Info
    {
    }
}
