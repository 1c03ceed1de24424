/*
 * Carries one nullable ID, and the empty subclass inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectRecomm_ViewInfo
    {
        public int? ProjectRecomm_ViewID { get; set; }
    }

    public class ProjectRecomm_ViewFuzzyInfo : ProjectRecomm_ViewInfo
    {
    }
}
