/*
 * DBBase record operations and fuzzy search for table ProductApplyDetails1, keyed by its
 * ProductApplyDetails1ID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductApplyDetails1 : DBBase<DBProductApplyDetails1, ProductApplyDetails1Info, ProductApplyDetails1FuzzyInfo>
    {
        public DBProductApplyDetails1() : base("ProductApplyDetails1ID") { }
    }
}
