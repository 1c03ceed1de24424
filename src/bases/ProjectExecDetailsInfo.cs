/*
 * Holds one nullable ID, and the empty subclass inherits it without change.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectExecDetailsInfo
    {
        public int? ProjectExecDetailsID { get; set; }
    }

    public class ProjectExecDetailsFuzzyInfo : ProjectExecDetailsInfo
    {
    }
}
