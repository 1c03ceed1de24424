/*
 * A nullable DetailsManyID is the only member; DetailsManyFuzzyInfo inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class DetailsManyInfo
    {
        public int? DetailsManyID { get; set; }
    }

    public class DetailsManyFuzzyInfo : DetailsManyInfo
    {
    }
}
