/*
 * DBBase record operations and fuzzy search for table MsgNote, keyed by MsgNoteID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBMsgNote : DBBase<DBMsgNote, MsgNoteInfo, MsgNoteFuzzyInfo>
    {
        public DBMsgNote() : base("MsgNoteID") { }
    }
}
