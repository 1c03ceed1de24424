/*
 * Pairs a nullable row ID with a ProjectID, and the empty subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails3Info
    {
        public int? ProjectApplyBasicDetails3ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails3FuzzyInfo : ProjectApplyBasicDetails3Info
    {
    }
}
