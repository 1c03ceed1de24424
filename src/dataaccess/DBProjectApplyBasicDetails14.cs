/*
 * Binds DBBase to ProjectApplyBasicDetails14Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails14ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails14 : DBBase<DBProjectApplyBasicDetails14, ProjectApplyBasicDetails14Info, ProjectApplyBasicDetails14FuzzyInfo>
    {
        public DBProjectApplyBasicDetails14() : base("ProjectApplyBasicDetails14ID") { }
    }
}
