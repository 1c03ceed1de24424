/*
 * Carries a nullable ContractID only; ContractFuzzyInfo inherits it and adds nothing.
 */
namespace com.solletra.project.module.bases
{
    public class ContractInfo
    {
        public int? ContractID { get; set; }
    }

    public class ContractFuzzyInfo : ContractInfo
    {
    }
}
