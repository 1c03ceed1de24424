/*
 * Holds a nullable DetailsID and a ProjectID, which the empty subclass inherits without any
 * change.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopDetails3Info
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopDetails3FuzzyInfo : ProjectApplyECommerceDevelopDetails3Info
    {
    }
}
