/*
 * DBBase record operations and fuzzy search for table ECommerceUnitFundsSupport, keyed by its
 * ECommerceUnitFundsSupportID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBECommerceUnitFundsSupport : DBBase<DBECommerceUnitFundsSupport, ECommerceUnitFundsSupportInfo, ECommerceUnitFundsSupportFuzzyInfo>
    {
        public DBECommerceUnitFundsSupport() : base("ECommerceUnitFundsSupportID") { }
    }
}
