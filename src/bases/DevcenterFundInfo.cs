/*
 * Holds nullable DevcenterFundID and ProID, both null until set; DevcenterFundFuzzyInfo inherits
 * both unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class DevcenterFundInfo
    {
        public int? DevcenterFundID { get; set; }
        public int? ProID { get; set; }
    }

    public class DevcenterFundFuzzyInfo : DevcenterFundInfo
    {
    }
}
