using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBCodeMaster : DBBase<DBCodeMaster, CodeMasterInfo, CodeMasterFuzzyInfo>
    {
        public DBCodeMaster() : base("CodeKey") { }
    }
}
