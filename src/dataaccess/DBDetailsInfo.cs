/*
 * DBBase record operations and fuzzy search for table DetailsInfo, keyed by DetailsInfoID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBDetailsInfo : DBBase<DBDetailsInfo, DetailsInfoInfo, DetailsInfoFuzzyInfo>
    {
        public DBDetailsInfo() : base("DetailsInfoID") { }
    }
}
