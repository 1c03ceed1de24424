/*
 * Holds a nullable row ID and a ProjectID, and the subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails3Info
    {
        public int? ProjectApplyMajorDetails3ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyMajorDetails3FuzzyInfo : ProjectApplyMajorDetails3Info
    {
    }
}
