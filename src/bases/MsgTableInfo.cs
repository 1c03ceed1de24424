/*
 * Holds one message record: nullable MsgID, MsgDate and MsgFromUserID, with title, content, type,
 * MsgToAdd, state and MsgToUser as strings; MsgTableFuzzyInfo inherits all nine.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class MsgTableInfo
    {
        public int? MsgID { get; set; }
        public string MsgTitle { get; set; }
        public string MsgContent { get; set; }
        /// <summary>
        /// Nullable, so an unset date reads as null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? MsgDate { get; set; }
        public string MsgType { get; set; }
        public string MsgToAdd { get; set; }
        public string MsgState { get; set; }
        public string MsgToUser { get; set; }
        public int? MsgFromUserID { get; set; }
    }

    public class MsgTableFuzzyInfo : MsgTableInfo
    {
    }
}
