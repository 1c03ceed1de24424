/*
 * DBBase record operations and fuzzy search for table ApprovalsProduct, keyed by the
 * ApprovalsProductID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBApprovalsProduct : DBBase<DBApprovalsProduct, ApprovalsProductInfo, ApprovalsProductFuzzyInfo>
    {
        public DBApprovalsProduct() : base("ApprovalsProductID") { }
    }
}
