/*
 * Binds DBBase to ProjectApplyBasicDetails11Info and its FuzzyInfo type, passing the string
 * "ProjectApplyBasicDetails11ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasicDetails11 : DBBase<DBProjectApplyBasicDetails11, ProjectApplyBasicDetails11Info, ProjectApplyBasicDetails11FuzzyInfo>
    {
        public DBProjectApplyBasicDetails11() : base("ProjectApplyBasicDetails11ID") { }
    }
}
