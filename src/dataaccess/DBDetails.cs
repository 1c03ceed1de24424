/*
 * DBBase record operations and fuzzy search for table Details, keyed by DetailsID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBDetails : DBBase<DBDetails, DetailsInfo, DetailsFuzzyInfo>
    {
        public DBDetails() : base("DetailsID") { }
    }
}
