/*
 * Holds a nullable DetailsID and a ProjectID, both inherited unchanged by the subclass.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopHtmlInfo
    {
        public int? DetailsID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopHtmlFuzzyInfo : ProjectApplyECommerceDevelopHtmlInfo
    {
    }
}
