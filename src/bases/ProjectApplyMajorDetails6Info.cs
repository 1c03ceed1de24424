/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing further.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails6Info
    {
        public int? ProjectApplyMajorDetails6ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails6FuzzyInfo : ProjectApplyMajorDetails6Info
    {
    }
}
