/*
 * Holds a single nullable ECommerceUnitFundsSupportID, null until assigned; its Fuzzy subclass
 * adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ECommerceUnitFundsSupportInfo
    {
        public int? ECommerceUnitFundsSupportID { get; set; }
    }

    public class ECommerceUnitFundsSupportFuzzyInfo : ECommerceUnitFundsSupportInfo
    {
    }
}
