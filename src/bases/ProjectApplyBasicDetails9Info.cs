/*
 * Pairs a nullable row ID with a ProjectID, and the empty subclass adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails9Info
    {
        public int? ProjectApplyBasicDetails9ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails9FuzzyInfo : ProjectApplyBasicDetails9Info
    {
    }
}
