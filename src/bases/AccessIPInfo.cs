/*
 * Carries one nullable AccessIPID; the empty AccessIPFuzzyInfo subclass inherits only that.
 */
namespace com.solletra.project.module.bases
{
    public class AccessIPInfo
    {
        public int? AccessIPID { get; set; }
    }

    public class AccessIPFuzzyInfo : AccessIPInfo
    {
    }
}
