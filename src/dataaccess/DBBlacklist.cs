/*
 * DBBase record operations and fuzzy search for table Blacklist, keyed by BlacklistID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBBlacklist : DBBase<DBBlacklist, BlacklistInfo, BlacklistFuzzyInfo>
    {
        public DBBlacklist() : base("BlacklistID") { }
    }
}
