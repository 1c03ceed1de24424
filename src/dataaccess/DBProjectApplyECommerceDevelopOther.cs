/*
 * Binds DBBase to ProjectApplyECommerceDevelopOtherInfo and its FuzzyInfo type, passing the string
 * "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopOther : DBBase<DBProjectApplyECommerceDevelopOther, ProjectApplyECommerceDevelopOtherInfo, ProjectApplyECommerceDevelopOtherFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopOther() : base("DetailsID") { }
    }
}
