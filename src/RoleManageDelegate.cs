using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Role contract with three groups: modules, role rights and roles. Every group has the same
    /// shape. Insert returns an int, Get and Delete take an int id, and each Search or FuzzySearch
    /// has a count method taking the same filter object and userRole. A pager must call the list
    /// and the count with identical filter and userRole. Otherwise the reported total can disagree
    /// with the pages it shows.
    /// </summary>
    public interface RoleManageDelegate
    {
        #region 模块信息
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertModule(ModuleInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateModule(ModuleInfo info);

        /// <summary>
        /// 根据模块编号获取模块详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ModuleInfo GetModuleByID(int id);

        /// <summary>
        /// 根据模块编号删除模块
        /// </summary>
        /// <param name="id"></param>
        void DeleteModule(int id);

        /// <summary>
        /// 获取模块信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ModuleInfo> Search(ModuleInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取模块信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ModuleInfo> FuzzySearch(ModuleFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索模块求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(ModuleFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索模块求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(ModuleInfo info, string userRole);
        #endregion
        #region 角色权限信息
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertRoleRights(RoleRightsInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateRoleRights(RoleRightsInfo info);

        /// <summary>
        /// 根据角色权限信息编号获取角色权限信息详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        RoleRightsInfo GetRoleRightsByID(int id);

        /// <summary>
        /// 根据角色权限信息编号删除角色权限信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteRoleRights(int id);

        /// <summary>
        /// 获取角色权限信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<RoleRightsInfo> Search(RoleRightsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取角色权限信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<RoleRightsInfo> FuzzySearch(RoleRightsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索角色权限信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(RoleRightsFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索角色权限信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(RoleRightsInfo info, string userRole);
        #endregion
        #region 角色信息
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertRoles(RolesInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateRoles(RolesInfo info);

        /// <summary>
        /// 根据角色信息编号获取角色信息详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        RolesInfo GetRolesByID(int id);

        /// <summary>
        /// 根据角色信息编号删除角色信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteRoles(int id);

        /// <summary>
        /// 获取角色信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<RolesInfo> Search(RolesInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取角色信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<RolesInfo> FuzzySearch(RolesFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索角色信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(RolesFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索角色信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(RolesInfo info, string userRole);
        #endregion
    }
}
