/*
 * Carries a nullable ECommerceFormReviewID only; ECommerceFormReviewFuzzyInfo inherits it without
 * additions.
 */
namespace com.solletra.project.module.bases
{
    public class ECommerceFormReviewInfo
    {
        public int? ECommerceFormReviewID { get; set; }
    }

    public class ECommerceFormReviewFuzzyInfo : ECommerceFormReviewInfo
    {
    }
}
