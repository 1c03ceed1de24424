/*
 * Serves as the user-management service layer. Most methods forward unchanged to one of five
 * data-access singletons, DBUsers, DBAcceptUser, DBBureauUser, DBProjectUser and DBUnitUser. The
 * rest are lookup helpers built on those forwards: each fills a fresh filter object with one
 * field, then either counts matches or asks for page 1 of size 1 with no ordering and no role. On
 * a match it takes the first row, and otherwise it returns null, 0 or false. Some helpers run
 * their search through UserManageDelegateFactory.GetInstance(), while others call this instance's
 * own Search and GetCount.
 */
using System;
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using System.Web;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.utility;

namespace com.solletra.project.module.service
{
   /// <summary>
   /// Internal, so code outside the assembly reaches it only through the UserManageDelegate type.
   /// </summary>
   internal class UserManageDelegateImpl:UserManageDelegate
    {
   
       /// <summary>
       /// Returns false without writing when any user already has userName. Renaming a user to the
       /// name they already hold also returns false, because their own row is counted.
       /// </summary>
       public bool UpdateUserName(int userID, string userName)
       {
           UsersInfo _uis = new UsersInfo();
           _uis.UserName = userName;
           // The filter sets only UserName and passes a null role, so the count covers all users
           // with that exact name.
           if (GetCount(_uis, null) != 0)
               return false;
           else
           {
               // A new object carries just UserID and UserName into the update, so the name probe
               // above is not reused as the update payload.
               _uis = new UsersInfo();
               _uis.UserID = userID;
               _uis.UserName = userName;
               // The write goes through the factory's delegate rather than this instance.
               UserManageDelegateFactory.GetInstance().UpdateUsers(_uis);
               return true;
           }
       }

       /// <summary>
       /// Looks up the accept-user row for a user by asking for one row on page 1; with several
       /// matches the row returned is whichever the data layer lists first, since orderBy is null.
       /// </summary>
       public AcceptUserInfo GetAcceptUserInfoByUserID(int userID)
       {
           AcceptUserInfo _aui = new AcceptUserInfo();

           _aui.UserID = userID;
           List<AcceptUserInfo> _list = UserManageDelegateFactory.GetInstance().Search(_aui, 1, 1, null, false, null);
           // An empty list means no row for this user, and the caller gets null.
           if (_list.ToArray().Length != 0)
               return _list.ToArray()[0];
           else
               return null;
       }
       /// <summary>
       /// Same one-row lookup as above, against the bureau-user records.
       /// </summary>
       public BureauUserInfo GetBureauUserInfoByUserID(int userID)
       {
           BureauUserInfo _bui = new BureauUserInfo();

           _bui.UserID = userID;
           List<BureauUserInfo> _list = UserManageDelegateFactory.GetInstance().Search(_bui, 1, 1, null, false, null);
           if (_list.ToArray().Length != 0)
               return _list.ToArray()[0];
           else
               return null;
       }
       /// <summary>
       /// Same one-row lookup again, against the project-user records.
       /// </summary>
       public ProjectUserInfo GetProjectUserInfoByUserID(int userID)
       {
           ProjectUserInfo _pui = new ProjectUserInfo();

           _pui.UserID = userID;
           List<ProjectUserInfo> _list = UserManageDelegateFactory.GetInstance().Search(_pui, 1, 1, null, false, null);
           if (_list.ToArray().Length != 0)
               return _list.ToArray()[0];
           else
               return null;
       }
       #region IUserManage 成员

       /// <summary>
       /// Accept-user methods forward unchanged to DBAcceptUser.
       /// </summary>
       public int InsertAcceptUser(AcceptUserInfo info)
       {
           return DBAcceptUser.GetInstance().Insert(info);
       }

       public void UpdateAcceptUser(AcceptUserInfo info)
       {
           DBAcceptUser.GetInstance().Update(info);
       }

       public AcceptUserInfo GetAcceptUserByID(int id)
       {
           return DBAcceptUser.GetInstance().GetByID(id);
       }

       public void DeleteAcceptUser(int id)
       {
           DBAcceptUser.GetInstance().Delete(id);
       }

       public List<AcceptUserInfo> Search(AcceptUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
       {
           return DBAcceptUser.GetInstance().Search(info,pageIndex,pageSize,orderBy,isDesc,userRole);
       }

       public List<AcceptUserInfo> FuzzySearch(AcceptUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
       {
           return DBAcceptUser.GetInstance().FuzzySearch(info,pageIndex,pageSize,orderBy,isDesc,userRole);
       }

       public int GetFuzzyCount(AcceptUserFuzzyInfo info, string userRole)
       {
           return DBAcceptUser.GetInstance().GetFuzzyCount(info,userRole);
       }

       public int GetCount(AcceptUserInfo info, string userRole)
       {
           return DBAcceptUser.GetInstance().GetCount(info,userRole);
       }
       #endregion

       #region IUserManage 成员


       /// <summary>
       /// Filters users by a project unit id in addition to info; pair it with
       /// GetCountByProjectUnitInfoID using the same info, userRole and unitInfoID.
       /// </summary>
       public List<UsersInfo> SearchUserByProjectUnitInfoID(UsersInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int unitInfoID)
       {
           return DBUsers.GetInstance().SearchUserByProjectUnitInfoID(info, pageIndex, pageSize, orderBy, isDesc, userRole, unitInfoID);

       }

       /// <summary>
       /// Total for the matching SearchUserByProjectUnitInfoID call, for paging.
       /// </summary>
       public int GetCountByProjectUnitInfoID(UsersInfo info, string userRole, int unitInfoID)
       {
           return DBUsers.GetInstance().GetCountByProjectUnitInfoID(info, userRole, unitInfoID);
           
       }
        #endregion

        #region IUserManage 成员


        /// <summary>
        /// Users methods forward to DBUsers; the helpers below build on Search and GetCount from
        /// this group.
        /// </summary>
        public int InsertUsers(UsersInfo info)
        {
            return DBUsers.GetInstance().Insert(info);
        }

        public void UpdateUsers(UsersInfo info)
        {
            DBUsers.GetInstance().Update(info);
        }

        public UsersInfo GetUsersByID(int id)
        {
            return DBUsers.GetInstance().GetByID(id);
        }

        public void DeleteUsers(int id)
        {
            DBUsers.GetInstance().Delete(id);
        }

        /// <summary>
        /// Exact-match search used by GetUserIDByUserName with a one-row page.
        /// </summary>
        public List<UsersInfo> Search(UsersInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUsers.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<UsersInfo> FuzzySearch(UsersFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUsers.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(UsersFuzzyInfo info, string userRole)
        {
            return DBUsers.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(UsersInfo info, string userRole)
        {
            return DBUsers.GetInstance().GetCount(info,userRole);
        }

        #endregion

        #region IUserManage 成员

       
        /// <summary>
        /// 根据用户输入的信息进行验证是否成功
        /// </summary>
        /// <param name="userName">用户输入的用户名</param>
        /// <param name="password">用户输入的登陆密码</param>
        /// <returns>验证信息</returns>
        public UsersInfo Login(string userName, string password,string ip)
        {
            // Checking the credentials and any use of ip happen entirely in DBUsers.Login; the
            // result is returned unchanged.
            return DBUsers.GetInstance().Login(userName, password,ip);
        }

        #endregion

        #region IUserManage 成员


        /// <summary>
        /// Counts users with exactly this name and no role filter.
        /// </summary>
        public bool IsUserNameExit(string userName)
        {
            UsersInfo _uis = new UsersInfo();
            _uis.UserName = userName;
            // Any count above zero, even a duplicate name counted twice, gives true.
            return (GetCount(_uis, null) == 0) ? false : true;
        }

        #endregion

        #region IUserManage 成员

        /// <summary>
        /// Returns 0 when the name is null or no user has it, so 0 doubles as "not found".
        /// </summary>
        public int GetUserIDByUserName(string userName)
        {
            // A null name would set no filter on the search below and match every user.
            if (userName == null) return 0;
            UsersInfo uf = new UsersInfo();
            uf.UserName = userName;
            // Takes only the first matching row; with duplicate names, which user's id comes back
            // depends on the data layer's order.
            List<UsersInfo> _list = Search(uf, 1, 1, null, false, null);
            if (_list.ToArray().Length != 0)
                return Convert.ToInt32(_list.ToArray()[0].UserID);
            else
                return 0;
         

        }

        #endregion

        #region IUserManage 成员


        /// <summary>
        /// Goes through two steps: the unit-user link for unitInfoID gives a UserID, and that id is
        /// then loaded as a UsersInfo.
        /// </summary>
        public UsersInfo GetUsersInfoByUnitInfoID(int unitInfoID)
        {
            UnitUserInfo _uui = new UnitUserInfo();
            _uui.UnitInfoID = unitInfoID;
            // Fetches at most one link row, so a unit linked to several users yields only the
            // first one returned.
            List<UnitUserInfo> _list = UserManageDelegateFactory.GetInstance().Search(_uui, 1, 1, null, false, null);
            if (_list.ToArray().Length != 0)
            {
                int userID = Convert.ToInt32(_list.ToArray()[0].UserID);
                UsersInfo user=null;
                // Any exception from GetUsersByID is caught and discarded, so a failed load
                // returns null the same as a missing link.
                try
                {
                    user = GetUsersByID(userID);
                }
                catch
                { }
                // Also null when GetUsersByID itself returns null for that id.
                return user;
            }
            else
                return null;
        }

        #endregion

        #region IBureauUserManage 成员

        /// <summary>
        /// Bureau-user methods forward unchanged to DBBureauUser.
        /// </summary>
        public int InsertBureauUser(BureauUserInfo info)
        {
            return DBBureauUser.GetInstance().Insert(info);
        }

        public void UpdateBureauUser(BureauUserInfo info)
        {
            DBBureauUser.GetInstance().Update(info);
        }

        public BureauUserInfo GetBureauUserByID(int id)
        {
            return DBBureauUser.GetInstance().GetByID(id);
        }

        public void DeleteBureauUser(int id)
        {
            DBBureauUser.GetInstance().Delete(id);
        }

        /// <summary>
        /// Picked over the other Search overloads only when info has static type BureauUserInfo.
        /// </summary>
        public List<BureauUserInfo> Search(BureauUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBBureauUser.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<BureauUserInfo> FuzzySearch(BureauUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBBureauUser.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public int GetFuzzyCount(BureauUserFuzzyInfo info,string userRole)
        {
            return DBBureauUser.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(BureauUserInfo info,string userRole)
        {
            return DBBureauUser.GetInstance().GetCount(info,userRole);
        }

        #endregion

        #region IProjectUserManage 成员

        /// <summary>
        /// Project-user methods forward unchanged to DBProjectUser.
        /// </summary>
        public int InsertProjectUser(ProjectUserInfo info)
        {
            return DBProjectUser.GetInstance().Insert(info);
        }

        public void UpdateProjectUser(ProjectUserInfo info)
        {
            DBProjectUser.GetInstance().Update(info);
        }

        public ProjectUserInfo GetProjectUserByID(int id)
        {
            return DBProjectUser.GetInstance().GetByID(id);
        }

        public void DeleteProjectUser(int id)
        {
            DBProjectUser.GetInstance().Delete(id);
        }

        public List<ProjectUserInfo> Search(ProjectUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectUser.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        public List<ProjectUserInfo> FuzzySearch(ProjectUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectUser.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectUserFuzzyInfo info,string userRole)
        {
            return DBProjectUser.GetInstance().GetFuzzyCount(info,userRole);
        }

        public int GetCount(ProjectUserInfo info,string userRole)
        {
            return DBProjectUser.GetInstance().GetCount(info,userRole);
        }
        #endregion

        #region IUnitUserManage 成员

        /// <summary>
        /// Unit-user methods forward to DBUnitUser; the unit lookups below rely on this group's
        /// Search and GetCount.
        /// </summary>
        public int InsertUnitUser(UnitUserInfo info)
        {
            return DBUnitUser.GetInstance().Insert(info);
        }

        public void UpdateUnitUser(UnitUserInfo info)
        {
            DBUnitUser.GetInstance().Update(info);
        }

        public UnitUserInfo GetUnitUserByID(int id)
        {
            return DBUnitUser.GetInstance().GetByID(id);
        }

        public void DeleteUnitUser(int id)
        {
            DBUnitUser.GetInstance().Delete(id);
        }

        public List<UnitUserInfo> Search(UnitUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitUser.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<UnitUserInfo> FuzzySearch(UnitUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBUnitUser.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(UnitUserFuzzyInfo info, string userRole)
        {
            return DBUnitUser.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(UnitUserInfo info, string userRole)
        {
            return DBUnitUser.GetInstance().GetCount(info, userRole);
        }
        #endregion

        #region IUserManage 成员


        /// <summary>
        /// Returns 0 when no unit-user row has this unitInfoID.
        /// </summary>
        public int GetUnitUserIDByUnitInfoID(int unitInfoID)
        {
            UnitUserInfo _uui = new UnitUserInfo();
            _uui.UnitInfoID = unitInfoID;
            // Counting first means a match costs two queries, one count and one single-row search.
            if (GetCount(_uui, null) != 0)
            {
                // Reads UnitUserID through .Value, which throws InvalidOperationException if the
                // matched row has no UnitUserID.
                return Search(_uui, 1, 1, null, false, null).ToArray()[0].UnitUserID.Value;
            }
            return 0;
        }


        #endregion

        #region IUserManage 成员


        /// <summary>
        /// Unlike GetUnitUserIDByUnitInfoID, it returns the whole first matching row, or null
        /// instead of 0, and uses the factory's delegate.
        /// </summary>
        public UnitUserInfo GetUnitUserInfoByUnitInfoID(int unitInfoID)
        {
            UnitUserInfo _uui = new UnitUserInfo();
            _uui.UnitInfoID = unitInfoID;
            // One row on page 1 with null orderBy, so with several matches the data layer's first
            // row wins.
            List<UnitUserInfo> _list = UserManageDelegateFactory.GetInstance().Search(_uui, 1, 1, null, false, null);
            if (_list.ToArray().Length != 0)
                return _list.ToArray()[0];
            else
                return null;
        }

        #endregion

        #region IUserManage 成员


        /// <summary>
        /// Same one-row lookup, filtered on UserID instead of UnitInfoID; null when the user has no
        /// unit-user row.
        /// </summary>
        public UnitUserInfo GetUnitUserInfoByUserID(int usrID)
        {
            UnitUserInfo _uui = new UnitUserInfo();
            _uui.UserID = usrID;
            List<UnitUserInfo> _list = UserManageDelegateFactory.GetInstance().Search(_uui, 1, 1, null, false, null);
            if (_list.ToArray().Length != 0)
                return _list.ToArray()[0];
            else
                return null;
        }

        #endregion

    }
}
