/*
 * Pairs a nullable row ID with a nullable ProjectID, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails11Info
    {
        public int? ProjectApplyMajorDetails11ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails11FuzzyInfo : ProjectApplyMajorDetails11Info
    {
    }
}
