/*
 * Binds DBBase to ProjectApplyECommerceDevelopFundInfo and its FuzzyInfo type, passing the string
 * "DetailsID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDevelopFund : DBBase<DBProjectApplyECommerceDevelopFund, ProjectApplyECommerceDevelopFundInfo, ProjectApplyECommerceDevelopFundFuzzyInfo>
    {
        public DBProjectApplyECommerceDevelopFund() : base("DetailsID") { }
    }
}
