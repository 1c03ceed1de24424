/*
 * Binds DBBase to ProjectRecomm_ViewInfo and its FuzzyInfo type, passing "ProjectRecomm_ViewID" to
 * the base constructor.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectRecomm_View : DBBase<DBProjectRecomm_View, ProjectRecomm_ViewInfo, ProjectRecomm_ViewFuzzyInfo>
    {
        public DBProjectRecomm_View() : base("ProjectRecomm_ViewID") { }
    }
}
