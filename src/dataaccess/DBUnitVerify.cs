/*
 * Specializes DBBase for UnitVerifyInfo and UnitVerifyFuzzyInfo, passing "UnitVerifyID" to the
 * base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitVerify : DBBase<DBUnitVerify, UnitVerifyInfo, UnitVerifyFuzzyInfo>
    {
        public DBUnitVerify() : base("UnitVerifyID") { }
    }
}
