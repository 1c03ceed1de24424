using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApply : DBBase<DBProjectApply, ProjectApplyInfo, ProjectApplyFuzzyInfo>
    {
        public DBProjectApply() : base("ProjectID") { }
    }
}
