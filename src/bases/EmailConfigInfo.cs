/*
 * Groups a nullable EmailConfigID with three string settings, EmailIp, EmailAccrount and
 * EmailPassword; EmailConfigFuzzyInfo inherits all four unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class EmailConfigInfo
    {
        public int? EmailConfigID { get; set; }
        public string EmailIp { get; set; }
        public string EmailAccrount { get; set; }
        public string EmailPassword { get; set; }
    }

    public class EmailConfigFuzzyInfo : EmailConfigInfo
    {
    }
}
