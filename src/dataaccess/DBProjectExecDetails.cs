/*
 * Binds DBBase to ProjectExecDetailsInfo and its FuzzyInfo type, passing "ProjectExecDetailsID" to
 * the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectExecDetails : DBBase<DBProjectExecDetails, ProjectExecDetailsInfo, ProjectExecDetailsFuzzyInfo>
    {
        public DBProjectExecDetails() : base("ProjectExecDetailsID") { }
    }
}
