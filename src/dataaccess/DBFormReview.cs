using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBFormReview : DBBase<DBFormReview, FormReviewInfo, FormReviewFuzzyInfo>
    {
        public DBFormReview() : base("FormReviewID") { }
    }
}
