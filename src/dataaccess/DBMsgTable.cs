/*
 * DBBase record operations and fuzzy search for table MsgTable, keyed by MsgID, not MsgTableID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBMsgTable : DBBase<DBMsgTable, MsgTableInfo, MsgTableFuzzyInfo>
    {
        public DBMsgTable() : base("MsgID") { }
    }
}
