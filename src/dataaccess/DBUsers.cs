using System.Collections.Generic;
using System.Data.SqlClient;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUsers : DBBase<DBUsers, UsersInfo, UsersFuzzyInfo>
    {
        public DBUsers() : base("UserID") { }

        /// <summary>
        /// The user whose name and password match, else null.
        /// </summary>
        public UsersInfo Login(string userName, string password, string ip)
        {
            UsersInfo info = new UsersInfo();
            info.UserName = userName;
            info.Password = password;
            List<UsersInfo> list = Search(info, 1, 1, null, false, null);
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
