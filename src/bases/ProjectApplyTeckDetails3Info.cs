/*
 * Pairs a nullable row ID with a ProjectID, and the empty subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails3Info
    {
        public int? ProjectApplyTeckDetails3ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyTeckDetails3FuzzyInfo : ProjectApplyTeckDetails3Info
    {
    }
}
