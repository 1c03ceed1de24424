/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails6, keyed by its
 * ProductApplyDetails6ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails6 : DBBase<DBProductApplyDetails6, ProductApplyDetails6Info, ProductApplyDetails6FuzzyInfo>
    {
        public DBProductApplyDetails6() : base("ProductApplyDetails6ID") { }
    }
}
