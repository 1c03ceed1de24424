/*
 * Binds DBBase to ProjectApplyECommerceDetails5Info and its FuzzyInfo type, passing the string
 * "ProjectApplyECommerceDetails5ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDetails5 : DBBase<DBProjectApplyECommerceDetails5, ProjectApplyECommerceDetails5Info, ProjectApplyECommerceDetails5FuzzyInfo>
    {
        public DBProjectApplyECommerceDetails5() : base("ProjectApplyECommerceDetails5ID") { }
    }
}
