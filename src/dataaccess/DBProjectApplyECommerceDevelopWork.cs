/*
 * Binds DBBase to ProjectApplyECommerceDevelopWorkInfo and its FuzzyInfo type, passing the string
 * "ProjectApplyECommerceDevelopWorkID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopWork : DBBase<DBProjectApplyECommerceDevelopWork, ProjectApplyECommerceDevelopWorkInfo, ProjectApplyECommerceDevelopWorkFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopWork() : base("ProjectApplyECommerceDevelopWorkID") { }
    }
}
