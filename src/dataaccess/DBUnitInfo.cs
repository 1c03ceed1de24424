/*
 * Specializes DBBase for UnitInfoInfo and UnitInfoFuzzyInfo, passing "UnitInfoID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitInfo : DBBase<DBUnitInfo, UnitInfoInfo, UnitInfoFuzzyInfo>
    {
        public DBUnitInfo() : base("UnitInfoID") { }
    }
}
