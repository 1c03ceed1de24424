/*
 * Binds DBBase to ProjectApplyMajorDetails5Info and its FuzzyInfo type, passing the string
 * "ProjectApplyMajorDetails5ID" to the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyMajorDetails5 : DBBase<DBProjectApplyMajorDetails5, ProjectApplyMajorDetails5Info, ProjectApplyMajorDetails5FuzzyInfo>
    {
        public DBProjectApplyMajorDetails5() : base("ProjectApplyMajorDetails5ID") { }
    }
}
