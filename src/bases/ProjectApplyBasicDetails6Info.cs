/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails6Info
    {
        public int? ProjectApplyBasicDetails6ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails6FuzzyInfo : ProjectApplyBasicDetails6Info
    {
    }
}
