/*
 * Holds a nullable DetailsID and ProjectID, and the empty subclass can be used wherever this type
 * is.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopDetails5Info
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopDetails5FuzzyInfo : ProjectApplyECommerceDevelopDetails5Info
    {
    }
}
