/*
 * Binds DBBase to ProjectApplyECommerceDevelopDetails2Info and its FuzzyInfo type, passing the
 * string "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopDetails2 : DBBase<DBProjectApplyECommerceDevelopDetails2, ProjectApplyECommerceDevelopDetails2Info, ProjectApplyECommerceDevelopDetails2FuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopDetails2() : base("DetailsID") { }
    }
}
