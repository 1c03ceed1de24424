/*
 * Carries a single nullable ID, and the derived class adds no members.
 */
namespace com.solletra.project.module.bases
{
    public class ProjectExecVefityFlowInfo
    {
        public int? ProjectExecVefityFlowID { get; set; }
    }

    public class ProjectExecVefityFlowFuzzyInfo : ProjectExecVefityFlowInfo
    {
    }
}
