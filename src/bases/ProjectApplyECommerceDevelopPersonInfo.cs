/*
 * Pairs a nullable row ID named after the class with a ProjectID, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopPersonInfo
    {
        public int? ProjectApplyECommerceDevelopPersonID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopPersonFuzzyInfo : ProjectApplyECommerceDevelopPersonInfo
    {
    }
}
