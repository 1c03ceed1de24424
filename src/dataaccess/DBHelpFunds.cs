/*
 * DBBase record operations and fuzzy search for table HelpFunds, keyed by HelpFundsID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBHelpFunds : DBBase<DBHelpFunds, HelpFundsInfo, HelpFundsFuzzyInfo>
    {
        public DBHelpFunds() : base("HelpFundsID") { }
    }
}
