/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails8, keyed by its
 * ProductApplyDetails8ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails8 : DBBase<DBProductApplyDetails8, ProductApplyDetails8Info, ProductApplyDetails8FuzzyInfo>
    {
        public DBProductApplyDetails8() : base("ProductApplyDetails8ID") { }
    }
}
