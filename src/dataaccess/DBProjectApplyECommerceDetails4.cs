/*
 * Binds DBBase to ProjectApplyECommerceDetails4Info and its FuzzyInfo type, passing the string
 * "ProjectApplyECommerceDetails4ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDetails4 : DBBase<DBProjectApplyECommerceDetails4, ProjectApplyECommerceDetails4Info, ProjectApplyECommerceDetails4FuzzyInfo>
    {
        public DBProjectApplyECommerceDetails4() : base("ProjectApplyECommerceDetails4ID") { }
    }
}
