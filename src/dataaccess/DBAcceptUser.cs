/*
 * DBBase record operations and fuzzy search for table AcceptUser, keyed by AcceptUserID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBAcceptUser : DBBase<DBAcceptUser, AcceptUserInfo, AcceptUserFuzzyInfo>
    {
        public DBAcceptUser() : base("AcceptUserID") { }
    }
}
