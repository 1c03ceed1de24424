/*
 * Binds DBBase to ProjectApplyECommerceDevelopDetails3Info and its FuzzyInfo type, passing the
 * string "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopDetails3 : DBBase<DBProjectApplyECommerceDevelopDetails3, ProjectApplyECommerceDevelopDetails3Info, ProjectApplyECommerceDevelopDetails3FuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopDetails3() : base("DetailsID") { }
    }
}
