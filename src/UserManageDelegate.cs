using System;
using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{  
    /// <summary> 
    /// UserManage的委托类，定义UserManage的业务操作接口
    /// </summary>
    public interface UserManageDelegate
    {
        /// <summary>
        /// 根据用户ID更新用户姓名。
        /// </summary>
        /// <param name="userID">用户ID</param>
        /// <param name="userName">用户名</param>
        bool UpdateUserName(int userID, string userName);

        /// <summary>
        /// 插入Users操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待插入的UsersInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertUsers(UsersInfo info);

        /// <summary>
        /// 更新Users操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待更新的UsersInfo实例info</param>
        void UpdateUsers(UsersInfo info);

        /// <summary>
        /// 获取特定的UsersInfo实例（可能为空）
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的UsersInfo实例</returns>
        UsersInfo GetUsersByID(int id);

        /// <summary>
        /// 删除特定的Users实例（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteUsers(int id);

        /// <summary>
        /// 获得UserInfo实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数UsersInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<UsersInfo> Search(UsersInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得UserInfo实例模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数UsersFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<UsersInfo> FuzzySearch(UsersFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数UsersFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(UsersFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数UsersInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(UsersInfo info, string userRole);

        /// <summary>
        /// 用户登录。
        /// </summary>
        UsersInfo Login(string userName, string password,string ip);

        /// <summary>
        /// 根据登录用户名获取用户ID号。
        /// </summary>
        int GetUserIDByUserName(string userName);

        /// <summary>
        /// 判断用户名是否已存在。
        /// </summary>
        /// <param name="userName">用户名</param>
        /// <returns>返回真或假</returns>
        bool IsUserNameExit(string userName);

        /// <summary>
        /// 获取项目客户信息
        /// </summary>
        /// <param name="unitInfoID">单位序号</param>
        /// <returns>返回项目客信息</returns>
        UsersInfo GetUsersInfoByUnitInfoID(int unitInfoID);

        /// <summary>
        /// 获取单位用户信息
        /// </summary>
        /// <param name="usrID">用户序号</param>
        /// <returns>返回单位用户</returns>
        UnitUserInfo GetUnitUserInfoByUserID(int usrID);

        /// <summary>
        /// 获取受理人信息
        /// </summary>
        /// <param name="userID">用户序号</param>
        /// <returns>返回受理人</returns>
        AcceptUserInfo GetAcceptUserInfoByUserID(int userID);

        //获取管理人信息
        BureauUserInfo GetBureauUserInfoByUserID(int userID);

        //获取项目用户信息
        ProjectUserInfo GetProjectUserInfoByUserID(int userID);

        /// <summary>
        /// 获得用户列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数UserInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <param name="unitInfoID">单位序号</param>
        /// <returns>满足info条件的实例列表</returns>
        List<UsersInfo> SearchUserByProjectUnitInfoID(UsersInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int unitInfoID);

        /// <summary>
        /// 根据客户单位信息获取客户总数
        /// </summary>
        /// <param name="info">条件参数UserInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <param name="unitInfoID">单位序号</param>
        /// <returns>项目客户总数</returns>
        int GetCountByProjectUnitInfoID(UsersInfo info, string userRole, int unitInfoID);

        #region 管理人账号
        /// <summary>
        /// 插入BureauUser操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待插入的BureauUserInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertBureauUser(BureauUserInfo info);

        /// <summary>
        /// 更新BureauUser操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待更新的BureauUserInfo实例info</param>
        void UpdateBureauUser(BureauUserInfo info);

        /// <summary>
        /// 获取特定的BureauUserInfo实例（可能为空）
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的BureauUserInfo实例</returns>
        BureauUserInfo GetBureauUserByID(int id);

        /// <summary>
        /// 删除特定的BureauUser实例（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteBureauUser(int id);

        /// <summary>
        /// 获得BureauUserInfo实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数BureauUserInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<BureauUserInfo> Search(BureauUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得BureauUserInfo实例模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数BureauUserFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<BureauUserInfo> FuzzySearch(BureauUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数BureauUserFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(BureauUserFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数BureauUserInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(BureauUserInfo info, string userRole);
        #endregion

        #region 项目客户账号
        /// <summary>
        /// 插入ProjectUser操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待插入的ProjectUserInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertProjectUser(ProjectUserInfo info);

        /// <summary>
        /// 更新ProjectUser操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待更新的ProjectUserInfo实例info</param>
        void UpdateProjectUser(ProjectUserInfo info);

        /// <summary>
        /// 获取特定的ProjectUserInfo实例（可能为空）
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的ProjectUserInfo实例</returns>
        ProjectUserInfo GetProjectUserByID(int id);

        /// <summary>
        /// 删除特定的ProjectUser实例（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteProjectUser(int id);

        /// <summary>
        /// 获得ProjectUserInfo实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数ProjectUserInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<ProjectUserInfo> Search(ProjectUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得ProjectUserInfo实例模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数ProjectUserFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<ProjectUserInfo> FuzzySearch(ProjectUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数ProjectUserFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(ProjectUserFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数ProjectUserInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(ProjectUserInfo info, string userRole);
        #endregion


        #region 受理人账号信息
        ///// <summary>
        ///// 将受理人账号信息插入数据库
        ///// </summary>
        ///// <param name="info">受理人账号信息</param>
        ///// <returns>返回插入记录的ID</returns>
        int InsertAcceptUser(AcceptUserInfo info);

        ///// <summary>
        ///// 更新受理人账号信息。
        ///// </summary>
        ///// <param name="info">要修改的受理人账号信息</param>
        void UpdateAcceptUser(AcceptUserInfo info);

        ///// <summary>
        ///// 获取受理人账号。
        ///// </summary>
        ///// <param name="id">ID序号</param>
        ///// <returns>返回受理人账号信息</returns>
        AcceptUserInfo GetAcceptUserByID(int id);

        ///// <summary>
        ///// 删除受理人账号信息。
        ///// </summary>
        ///// <param name="id">ID序号</param>
        void DeleteAcceptUser(int id);

        ///// <summary>
        ///// 根据参数获取受理人账号信息列表。
        ///// </summary>
        ///// <param name="info">受理人账号信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的受理人账号信息泛型List</returns>
        List<AcceptUserInfo> Search(AcceptUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 受理人账号信息模糊查询。
        ///// </summary>
        ///// <param name="info">受理人账号信息</param>
        ///// <param name="pageIndex">页码,从0开始</param>
        ///// <param name="pageSize">每页条数，-1表示不分页查询</param>
        ///// <param name="orderBy">排序字段</param>
        ///// <param name="isDesc">是否降序</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>满足条件的受理人账号信息泛型List</returns>
        List<AcceptUserInfo> FuzzySearch(AcceptUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        ///// <summary>
        ///// 获取满足条件的受理人账号信息数量。
        ///// </summary>
        ///// <param name="info">受理人账号信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetFuzzyCount(AcceptUserFuzzyInfo info, string userRole);

        ///// <summary>
        ///// 根据参数获取满足条件的受理人账号信息数量。
        ///// </summary>
        ///// <param name="info">受理人账号信息</param>
        ///// <param name="userRole">用户权限 0-超级管理员，1-管理员，2-二级管理员，3-用户</param>
        ///// <returns>返回符合条件的记录数量</returns>
        int GetCount(AcceptUserInfo info, string userRole);
        #endregion


        #region 单位客户账号
        /// <summary>
        /// 插入UnitUser操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待插入的UnitUserInfo实例info</param>
        /// <returns>返回唯一ID</returns>
        int InsertUnitUser(UnitUserInfo info);

        /// <summary>
        /// 更新UnitUser操作（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="info">待更新的UnitUserInfo实例info</param>
        void UpdateUnitUser(UnitUserInfo info);

        /// <summary>
        /// 获取特定的UnitUserInfo实例（可能为空）
        /// </summary>
        /// <param name="id">唯一标识</param>
        /// <returns>满足参数条件的UnitUserInfo实例</returns>
        UnitUserInfo GetUnitUserByID(int id);

        /// <summary>
        /// 删除特定的UnitUser实例（一定成功，否则抛出异常）
        /// </summary>
        /// <param name="id">待删除实例的唯一标识</param>
        void DeleteUnitUser(int id);

        /// <summary>
        /// 获得UnitUserInfo实例列表（可能为空）
        /// </summary>
        /// <param name="info">条件参数UnitUserInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例</returns>
        List<UnitUserInfo> Search(UnitUserInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得UnitUserInfo实例模糊查询结果列表（可能为空）
        /// </summary>
        /// <param name="info">参数UnitUserFuzzyInfo实例</param>
        /// <param name="pageIndex">页码,从0开始</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="orderBy">排序字段</param>
        /// <param name="isDesc">是否降序true/false</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>满足info条件的实例列表</returns>
        List<UnitUserInfo> FuzzySearch(UnitUserFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 获得模糊查询的记录总数
        /// </summary>
        /// <param name="info">参数UnitUserFuzzyInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetFuzzyCount(UnitUserFuzzyInfo info, String userRole);

        /// <summary>
        /// 获得数据记录总数，该方法用于获得精确查询下的数据记录总数以便于支持分页功能
        /// </summary>
        /// <param name="info">参数UnitUserInfo实例</param>
        /// <param name="userRole">用户角色</param>
        /// <returns>新数据库记录总数</returns>
        int GetCount(UnitUserInfo info, string userRole);

        /// <summary>
        /// 获取UnitUser表的ID
        /// </summary>
        int GetUnitUserIDByUnitInfoID(int unitInfoID);

        /// <summary>
        /// 根据UnitInfoID获取UnitUserInfo
        /// </summary>
        UnitUserInfo GetUnitUserInfoByUnitInfoID(int unitInfoID);
        #endregion
    }
}
