/*
 * Binds DBBase to ProjectExecVefityFlowInfo and its FuzzyInfo type, passing
 * "ProjectExecVefityFlowID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectExecVefityFlow : DBBase<DBProjectExecVefityFlow, ProjectExecVefityFlowInfo, ProjectExecVefityFlowFuzzyInfo>
    {
        public DBProjectExecVefityFlow() : base("ProjectExecVefityFlowID") { }
    }
}
