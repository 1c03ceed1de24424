/*
 * Pairs a nullable row ID with a ProjectID, and the derived class declares no further members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopWorkInfo
    {
        public int? ProjectApplyECommerceDevelopWorkID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopWorkFuzzyInfo : ProjectApplyECommerceDevelopWorkInfo
    {
    }
}
