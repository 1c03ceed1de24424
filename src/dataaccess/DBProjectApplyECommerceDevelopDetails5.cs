/*
 * Binds DBBase to ProjectApplyECommerceDevelopDetails5Info and its FuzzyInfo type, passing the
 * string "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopDetails5 : DBBase<DBProjectApplyECommerceDevelopDetails5, ProjectApplyECommerceDevelopDetails5Info, ProjectApplyECommerceDevelopDetails5FuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopDetails5() : base("DetailsID") { }
    }
}
