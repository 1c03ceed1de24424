using System.Collections.Generic;
using System.Data.SqlClient;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUsers : DBBase<DBUsers, UsersInfo, UsersFuzzyInfo>
    {
        public DBUsers() : base("UserID") { }

        /// <summary>
        /// The user whose name and password match as given, else null (a null name or password matches nobody).
        /// </summary>
        public UsersInfo Login(string userName, string password, string ip)
        {
            List<UsersInfo> list = Read("SELECT * FROM [Users] WHERE [UserName]=@UserName AND [Password]=@Password",
                new List<SqlParameter> { new SqlParameter("@UserName", userName), new SqlParameter("@Password", password) });
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Users linked to the unit through ProjectUser, filtered on the members of info that are set.
        /// </summary>
        public List<UsersInfo> SearchUserByProjectUnitInfoID(UsersInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int unitInfoID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return Read(DBHelper.Page(ByUnit(info, unitInfoID, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetCountByProjectUnitInfoID(UsersInfo info, string userRole, int unitInfoID)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(ByUnit(info, unitInfoID, ps), ps);
        }

        private static string ByUnit(UsersInfo info, int unitInfoID, List<SqlParameter> ps)
        {
            ps.Add(new SqlParameter("@ProjectUnitInfoID", unitInfoID));
            return "SELECT * FROM [Users]" + Where(info, false, ps, "[UserID] IN (SELECT [UserID] FROM [ProjectUser] WHERE [UnitInfoID]=@ProjectUnitInfoID)");
        }
    }
}
