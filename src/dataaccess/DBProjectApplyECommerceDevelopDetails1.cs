/*
 * Binds DBBase to ProjectApplyECommerceDevelopDetails1Info and its FuzzyInfo type, passing the
 * string "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopDetails1 : DBBase<DBProjectApplyECommerceDevelopDetails1, ProjectApplyECommerceDevelopDetails1Info, ProjectApplyECommerceDevelopDetails1FuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopDetails1() : base("DetailsID") { }
    }
}
