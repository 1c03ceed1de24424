/*
 * DBBase record operations and fuzzy search for table BureauUser, keyed by BureauUserID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBBureauUser : DBBase<DBBureauUser, BureauUserInfo, BureauUserFuzzyInfo>
    {
        public DBBureauUser() : base("BureauUserID") { }
    }
}
