/*
 * DBBase record operations and fuzzy search for table Productcq, keyed by ProductcqID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductcq : DBBase<DBProductcq, ProductcqInfo, ProductcqFuzzyInfo>
    {
        public DBProductcq() : base("ProductcqID") { }
    }
}
