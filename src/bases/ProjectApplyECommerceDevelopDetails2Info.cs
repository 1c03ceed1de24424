/*
 * Pairs a nullable DetailsID with a ProjectID, and the derived class adds no members at all.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopDetails2Info
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopDetails2FuzzyInfo : ProjectApplyECommerceDevelopDetails2Info
    {
    }
}
