/*
 * Holds a nullable DetailsID and ProjectID, and the empty subclass adds nothing further.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopOtherInfo
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopOtherFuzzyInfo : ProjectApplyECommerceDevelopOtherInfo
    {
    }
}
