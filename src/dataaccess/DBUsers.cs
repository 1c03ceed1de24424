using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUsers : DBBase<DBUsers, UsersInfo, UsersFuzzyInfo>
    {
        public DBUsers() : base("UserID") { }
    }
}
