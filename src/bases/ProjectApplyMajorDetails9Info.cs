/*
 * Pairs a nullable row ID with a ProjectID, and the empty subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails9Info
    {
        public int? ProjectApplyMajorDetails9ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails9FuzzyInfo : ProjectApplyMajorDetails9Info
    {
    }
}
