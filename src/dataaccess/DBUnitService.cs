/*
 * Specializes DBBase for UnitServiceInfo and UnitServiceFuzzyInfo, passing "MainNo" rather than a
 * class-based name.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitService : DBBase<DBUnitService, UnitServiceInfo, UnitServiceFuzzyInfo>
    {
        public DBUnitService() : base("MainNo") { }
    }
}
