/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyTeckDetails6Info
    {
        public int? ProjectApplyTeckDetails6ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyTeckDetails6FuzzyInfo : ProjectApplyTeckDetails6Info
    {
    }
}
