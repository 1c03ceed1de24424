/*
 * Pairs a nullable DetailsID with a ProjectID, and the derived class adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopFundInfo
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopFundFuzzyInfo : ProjectApplyECommerceDevelopFundInfo
    {
    }
}
