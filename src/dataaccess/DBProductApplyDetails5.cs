/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails5, keyed by its
 * ProductApplyDetails5ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails5 : DBBase<DBProductApplyDetails5, ProductApplyDetails5Info, ProductApplyDetails5FuzzyInfo>
    {
        public DBProductApplyDetails5() : base("ProductApplyDetails5ID") { }
    }
}
