/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails9, keyed by its
 * ProductApplyDetails9ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails9 : DBBase<DBProductApplyDetails9, ProductApplyDetails9Info, ProductApplyDetails9FuzzyInfo>
    {
        public DBProductApplyDetails9() : base("ProductApplyDetails9ID") { }
    }
}
