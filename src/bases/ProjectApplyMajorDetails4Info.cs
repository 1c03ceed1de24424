/*
 * Pairs a nullable row ID with a ProjectID, and the empty subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails4Info
    {
        public int? ProjectApplyMajorDetails4ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails4FuzzyInfo : ProjectApplyMajorDetails4Info
    {
    }
}
