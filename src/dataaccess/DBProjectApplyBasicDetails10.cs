/*
 * Binds DBBase to ProjectApplyBasicDetails10Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails10ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails10 : DBBase<DBProjectApplyBasicDetails10, ProjectApplyBasicDetails10Info, ProjectApplyBasicDetails10FuzzyInfo>
    {
        public DBProjectApplyBasicDetails10() : base("ProjectApplyBasicDetails10ID") { }
    }
}
