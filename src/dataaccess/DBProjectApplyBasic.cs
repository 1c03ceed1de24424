using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasic : DBBase<DBProjectApplyBasic, ProjectApplyBasicInfo, ProjectApplyBasicFuzzyInfo>
    {
        public DBProjectApplyBasic() : base("ProjectID") { }
    }
}
