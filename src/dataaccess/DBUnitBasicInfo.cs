/*
 * Specializes DBBase for UnitBasicInfoInfo and UnitBasicInfoFuzzyInfo, passing "UnitBasicInfoID"
 * to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitBasicInfo : DBBase<DBUnitBasicInfo, UnitBasicInfoInfo, UnitBasicInfoFuzzyInfo>
    {
        public DBUnitBasicInfo() : base("UnitBasicInfoID") { }
    }
}
