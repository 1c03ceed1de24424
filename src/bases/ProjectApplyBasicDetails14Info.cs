/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails14Info
    {
        public int? ProjectApplyBasicDetails14ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyBasicDetails14FuzzyInfo : ProjectApplyBasicDetails14Info
    {
    }
}
