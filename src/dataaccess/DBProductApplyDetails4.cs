/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails4, keyed by its
 * ProductApplyDetails4ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails4 : DBBase<DBProductApplyDetails4, ProductApplyDetails4Info, ProductApplyDetails4FuzzyInfo>
    {
        public DBProductApplyDetails4() : base("ProductApplyDetails4ID") { }
    }
}
