/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails3, keyed by its
 * ProductApplyDetails3ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails3 : DBBase<DBProductApplyDetails3, ProductApplyDetails3Info, ProductApplyDetails3FuzzyInfo>
    {
        public DBProductApplyDetails3() : base("ProductApplyDetails3ID") { }
    }
}
