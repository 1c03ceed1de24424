/*
 * Holds nullable FormReviewID and ProjectID; FormReviewFuzzyInfo inherits both without adding
 * members.
 */
namespace com.solletra.project.module.bases
{
    public class FormReviewInfo
    {
        public int? FormReviewID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class FormReviewFuzzyInfo : FormReviewInfo
    {
    }
}
