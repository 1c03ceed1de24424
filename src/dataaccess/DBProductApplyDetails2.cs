/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails2, keyed by its
 * ProductApplyDetails2ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails2 : DBBase<DBProductApplyDetails2, ProductApplyDetails2Info, ProductApplyDetails2FuzzyInfo>
    {
        public DBProductApplyDetails2() : base("ProductApplyDetails2ID") { }
    }
}
