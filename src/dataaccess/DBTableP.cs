/*
 * Specializes DBBase for TablePInfo and TablePFuzzyInfo, handing it "TablePID".
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTableP : DBBase<DBTableP, TablePInfo, TablePFuzzyInfo>
    {
        public DBTableP() : base("TablePID") { }
    }
}
