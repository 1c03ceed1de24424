/*
 * DBBase record operations and fuzzy search for table Contract, keyed by ContractID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBContract : DBBase<DBContract, ContractInfo, ContractFuzzyInfo>
    {
        public DBContract() : base("ContractID") { }
    }
}
