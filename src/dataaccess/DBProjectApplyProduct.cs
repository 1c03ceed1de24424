/*
 * Binds DBBase to ProjectApplyProductInfo and its FuzzyInfo type, passing "ProjectApplyProductID"
 * to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyProduct : DBBase<DBProjectApplyProduct, ProjectApplyProductInfo, ProjectApplyProductFuzzyInfo>
    {
        public DBProjectApplyProduct() : base("ProjectApplyProductID") { }
    }
}
