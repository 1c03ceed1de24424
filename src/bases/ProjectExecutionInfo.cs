/*
 * Holds one nullable ID, and the subclass declares nothing more.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectExecutionInfo
    {
        public int? ProjectExecutionID { get; set; }
    }

    public class ProjectExecutionFuzzyInfo : ProjectExecutionInfo
    {
    }
}
