/*
 * Pairs a nullable row ID named after the class with a ProjectID, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyECommerceDevelopDetails4Info
    {
        public int? ProjectApplyECommerceDevelopDetails4ID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyECommerceDevelopDetails4FuzzyInfo : ProjectApplyECommerceDevelopDetails4Info
    {
    }
}
