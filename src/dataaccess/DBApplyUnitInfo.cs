/*
 * DBBase record operations and fuzzy search for table ApplyUnitInfo, keyed by ApplyUnitInfoID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBApplyUnitInfo : DBBase<DBApplyUnitInfo, ApplyUnitInfoInfo, ApplyUnitInfoFuzzyInfo>
    {
        public DBApplyUnitInfo() : base("ApplyUnitInfoID") { }
    }
}
