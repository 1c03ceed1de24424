/*
 * Holds a nullable row ID and a ProjectID, which the empty subclass inherits unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails13Info
    {
        public int? ProjectApplyTeckDetails13ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyTeckDetails13FuzzyInfo : ProjectApplyTeckDetails13Info
    {
    }
}
