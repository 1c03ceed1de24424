/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails10, keyed by its
 * ProductApplyDetails10ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails10 : DBBase<DBProductApplyDetails10, ProductApplyDetails10Info, ProductApplyDetails10FuzzyInfo>
    {
        public DBProductApplyDetails10() : base("ProductApplyDetails10ID") { }
    }
}
