/*
 * Specializes DBBase for UnitCodeInfo and UnitCodeFuzzyInfo, passing "UnitCodeID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitCode : DBBase<DBUnitCode, UnitCodeInfo, UnitCodeFuzzyInfo>
    {
        public DBUnitCode() : base("UnitCodeID") { }
    }
}
