/*
 * Pairs a nullable DetailsID with a ProjectID, and the subclass declares no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopNormInfo
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopNormFuzzyInfo : ProjectApplyECommerceDevelopNormInfo
    {
    }
}
