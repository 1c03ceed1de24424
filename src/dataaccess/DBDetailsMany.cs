/*
 * DBBase record operations and fuzzy search for table DetailsMany, keyed by DetailsManyID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBDetailsMany : DBBase<DBDetailsMany, DetailsManyInfo, DetailsManyFuzzyInfo>
    {
        public DBDetailsMany() : base("DetailsManyID") { }
    }
}
