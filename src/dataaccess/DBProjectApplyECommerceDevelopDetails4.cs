/*
 * Binds DBBase to ProjectApplyECommerceDevelopDetails4Info and its FuzzyInfo type, passing the
 * string "ProjectApplyECommerceDevelopDetails4ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopDetails4 : DBBase<DBProjectApplyECommerceDevelopDetails4, ProjectApplyECommerceDevelopDetails4Info, ProjectApplyECommerceDevelopDetails4FuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopDetails4() : base("ProjectApplyECommerceDevelopDetails4ID") { }
    }
}
