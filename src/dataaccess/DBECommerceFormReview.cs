/*
 * DBBase record operations and fuzzy search for table ECommerceFormReview, keyed by the
 * ECommerceFormReviewID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBECommerceFormReview : DBBase<DBECommerceFormReview, ECommerceFormReviewInfo, ECommerceFormReviewFuzzyInfo>
    {
        public DBECommerceFormReview() : base("ECommerceFormReviewID") { }
    }
}
