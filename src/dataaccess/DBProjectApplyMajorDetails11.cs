/*
 * Binds DBBase to ProjectApplyMajorDetails11Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails11ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails11 : DBBase<DBProjectApplyMajorDetails11, ProjectApplyMajorDetails11Info, ProjectApplyMajorDetails11FuzzyInfo>
    {
        public DBProjectApplyMajorDetails11() : base("ProjectApplyMajorDetails11ID") { }
    }
}
