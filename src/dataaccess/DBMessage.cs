using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBMessage : DBBase<DBMessage, MessageInfo, MessageFuzzyInfo>
    {
        public DBMessage() : base("MessageID") { }
    }
}
