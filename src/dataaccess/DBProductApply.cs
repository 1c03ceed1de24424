/*
 * DBBase record operations and fuzzy search for table ProductApply, keyed by ProductApplyID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApply : DBBase<DBProductApply, ProductApplyInfo, ProductApplyFuzzyInfo>
    {
        public DBProductApply() : base("ProductApplyID") { }
    }
}
