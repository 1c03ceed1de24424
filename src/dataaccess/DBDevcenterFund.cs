/*
 * DBBase record operations and fuzzy search for table DevcenterFund, keyed by DevcenterFundID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBDevcenterFund : DBBase<DBDevcenterFund, DevcenterFundInfo, DevcenterFundFuzzyInfo>
    {
        public DBDevcenterFund() : base("DevcenterFundID") { }
    }
}
