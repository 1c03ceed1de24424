/*
 * Specializes DBBase for Tb_RecordInfo and Tb_RecordFuzzyInfo, passing "Tb_RecordID" to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBTb_Record : DBBase<DBTb_Record, Tb_RecordInfo, Tb_RecordFuzzyInfo>
    {
        public DBTb_Record() : base("Tb_RecordID") { }
    }
}
