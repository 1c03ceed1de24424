/*
 * Carries a single nullable ID, and the derived class adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ProductApplyInfo
    {
        public int? ProductApplyID { get; set; }
    }

    public class ProductApplyFuzzyInfo : ProductApplyInfo
    {
    }
}
