/*
 * Binds DBBase to ProjectApplyTeckDetails11Info and its FuzzyInfo type, passing the string
 * "ProjectApplyTeckDetails11ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyTeckDetails11 : DBBase<DBProjectApplyTeckDetails11, ProjectApplyTeckDetails11Info, ProjectApplyTeckDetails11FuzzyInfo>
    {
        public DBProjectApplyTeckDetails11() : base("ProjectApplyTeckDetails11ID") { }
    }
}
