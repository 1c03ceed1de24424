/*
 * Specializes DBBase for UnitUserInfo and UnitUserFuzzyInfo, passing "UnitUserID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitUser : DBBase<DBUnitUser, UnitUserInfo, UnitUserFuzzyInfo>
    {
        public DBUnitUser() : base("UnitUserID") { }
    }
}
