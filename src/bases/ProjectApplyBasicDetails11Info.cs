/*
 * Pairs a nullable row ID with a nullable ProjectID, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails11Info
    {
        public int? ProjectApplyBasicDetails11ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails11FuzzyInfo : ProjectApplyBasicDetails11Info
    {
    }
}
