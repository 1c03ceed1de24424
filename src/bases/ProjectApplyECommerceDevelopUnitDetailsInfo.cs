/*
 * Holds a nullable DetailsID and a ProjectID, and the empty subclass inherits both unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopUnitDetailsInfo
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopUnitDetailsFuzzyInfo : ProjectApplyECommerceDevelopUnitDetailsInfo
    {
    }
}
