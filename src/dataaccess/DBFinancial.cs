/*
 * DBBase record operations and fuzzy search for table Financial, keyed by FinancialID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBFinancial : DBBase<DBFinancial, FinancialInfo, FinancialFuzzyInfo>
    {
        public DBFinancial() : base("FinancialID") { }
    }
}
