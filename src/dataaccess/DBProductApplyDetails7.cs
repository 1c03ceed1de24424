/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails7, keyed by its
 * ProductApplyDetails7ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails7 : DBBase<DBProductApplyDetails7, ProductApplyDetails7Info, ProductApplyDetails7FuzzyInfo>
    {
        public DBProductApplyDetails7() : base("ProductApplyDetails7ID") { }
    }
}
