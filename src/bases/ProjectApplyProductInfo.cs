/*
 * Holds a nullable row ID and a ProjectID, and the subclass adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectApplyProductInfo
    {
        public int? ProjectApplyProductID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ProjectApplyProductFuzzyInfo : ProjectApplyProductInfo
    {
    }
}
