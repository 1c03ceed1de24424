/*
 * Binds DBBase to ProjectApplyECommerceDetails1Info and its FuzzyInfo type, passing the
 * constructor's string literal through to DBBase unchanged.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyECommerceDetails1 : DBBase<DBProjectApplyECommerceDetails1, ProjectApplyECommerceDetails1Info, ProjectApplyECommerceDetails1FuzzyInfo>
    {
        public DBProjectApplyECommerceDetails1() : base("ProjectApplyECommerceDetails3ID") { }
    }
}
