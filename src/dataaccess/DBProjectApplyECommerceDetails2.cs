/*
 * Binds DBBase to ProjectApplyECommerceDetails2Info and its FuzzyInfo type, passing the string
 * "ProjectApplyECommerceDetails2ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDetails2 : DBBase<DBProjectApplyECommerceDetails2, ProjectApplyECommerceDetails2Info, ProjectApplyECommerceDetails2FuzzyInfo>
    {
        public DBProjectApplyECommerceDetails2() : base("ProjectApplyECommerceDetails2ID") { }
    }
}
