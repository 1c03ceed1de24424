/*
 * Holds one nullable HelpFundsID; HelpFundsFuzzyInfo inherits it and adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class HelpFundsInfo
    {
        public int? HelpFundsID { get; set; }
    }

    public class HelpFundsFuzzyInfo : HelpFundsInfo
    {
    }
}
