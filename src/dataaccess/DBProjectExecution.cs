/*
 * Binds DBBase to ProjectExecutionInfo and its FuzzyInfo type, passing "ProjectExecutionID" to the
 * base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectExecution : DBBase<DBProjectExecution, ProjectExecutionInfo, ProjectExecutionFuzzyInfo>
    {
        public DBProjectExecution() : base("ProjectExecutionID") { }
    }
}
