/*
 * Binds DBBase to ProjectApplyECommerceDetails3Info and its FuzzyInfo type, passing the string
 * "ProjectApplyECommerceDetails3ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDetails3 : DBBase<DBProjectApplyECommerceDetails3, ProjectApplyECommerceDetails3Info, ProjectApplyECommerceDetails3FuzzyInfo>
    {
        public DBProjectApplyECommerceDetails3() : base("ProjectApplyECommerceDetails3ID") { }
    }
}
