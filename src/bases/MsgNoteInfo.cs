/*
 * Holds a nullable MsgNoteID; MsgNoteFuzzyInfo inherits it without adding members.
 */
namespace com.solletra.project.module.bases
{
    public class MsgNoteInfo
    {
        public int? MsgNoteID { get; set; }
    }

    public class MsgNoteFuzzyInfo : MsgNoteInfo
    {
    }
}
