/*
 * Holds a nullable DetailsID and ProjectID, and the empty subclass can stand wherever this type is
 * expected.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopDetails1Info
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopDetails1FuzzyInfo : ProjectApplyECommerceDevelopDetails1Info
    {
    }
}
