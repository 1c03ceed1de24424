/*
 * Carries one nullable FinancialID; the empty FinancialFuzzyInfo subclass inherits it unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class FinancialInfo
    {
        public int? FinancialID { get; set; }
    }

    public class FinancialFuzzyInfo : FinancialInfo
    {
    }
}
