/*
 * Implements RoleManageDelegate as a thin pass-through layer. Each module, role-rights and role
 * operation passes its arguments unchanged to the matching singleton from DBModule, DBRoleRights
 * or DBRoles and returns that result. It adds no checks, caching or transactions. Search,
 * FuzzySearch, GetFuzzyCount and GetCount are overloaded by argument type, so the type of the info
 * object decides which store a call reaches.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.bases;


namespace com.solletra.project.module.service
{
    /// <summary>
    /// The class has no access modifier, so it is internal, and other assemblies can use it only
    /// through the RoleManageDelegate interface.
    /// </summary>
    class RoleManageDelegateImpl : RoleManageDelegate
    {
        #region Module Members

        /// <summary>
        /// Returns whatever DBModule.Insert returns; nothing here checks info for null before
        /// passing it on.
        /// </summary>
        public int InsertModule(ModuleInfo info)
        {
            return DBModule.GetInstance().Insert(info);
        }

        public void UpdateModule(ModuleInfo info)
        {
            DBModule.GetInstance().Update(info);
        }

        public ModuleInfo GetModuleByID(int id)
        {
            return DBModule.GetInstance().GetByID(id);
        }

        public void DeleteModule(int id)
        {
            DBModule.GetInstance().Delete(id);
        }

        /// <summary>
        /// Paging, ordering and userRole are passed through untouched, so DBModule decides how
        /// pageIndex is based and how orderBy is validated.
        /// </summary>
        public List<ModuleInfo> Search(ModuleInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBModule.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ModuleInfo> FuzzySearch(ModuleFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBModule.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Uses the same fuzzy filter type as FuzzySearch but takes no paging or ordering
        /// arguments.
        /// </summary>
        public int GetFuzzyCount(ModuleFuzzyInfo info, string userRole)
        {
            return DBModule.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ModuleInfo info, string userRole) {
            return DBModule.GetInstance().GetCount(info, userRole);
        }

        #endregion

        #region RoleRights Members

        /// <summary>
        /// Role-rights operations follow the module pattern but go to DBRoleRights.
        /// </summary>
        public int InsertRoleRights(RoleRightsInfo info)
        {
            return DBRoleRights.GetInstance().Insert(info);
        }

        public void UpdateRoleRights(RoleRightsInfo info)
        {
            DBRoleRights.GetInstance().Update(info);
        }

        public RoleRightsInfo GetRoleRightsByID(int id)
        {
            return DBRoleRights.GetInstance().GetByID(id);
        }

        public void DeleteRoleRights(int id)
        {
            DBRoleRights.GetInstance().Delete(id);
        }

        /// <summary>
        /// The overload is chosen at compile time from the static type of info, so passing a bare
        /// null literal to Search would not compile because it is ambiguous.
        /// </summary>
        public List<RoleRightsInfo> Search(RoleRightsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBRoleRights.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<RoleRightsInfo> FuzzySearch(RoleRightsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBRoleRights.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(RoleRightsFuzzyInfo info, string userRole)
        {
            return DBRoleRights.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(RoleRightsInfo info, string userRole)
        {
            return DBRoleRights.GetInstance().GetCount(info, userRole);
        }

        #endregion RoleRights Members

        #region Roles Members

        /// <summary>
        /// Role operations forward to DBRoles in the same way.
        /// </summary>
        public int InsertRoles(RolesInfo info)
        {
            return DBRoles.GetInstance().Insert(info);
        }

        public void UpdateRoles(RolesInfo info)
        {
            DBRoles.GetInstance().Update(info);
        }

        public RolesInfo GetRolesByID(int id)
        {
            return DBRoles.GetInstance().GetByID(id);
        }

        public void DeleteRoles(int id)
        {
            DBRoles.GetInstance().Delete(id);
        }

        public List<RolesInfo> Search(RolesInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBRoles.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<RolesInfo> FuzzySearch(RolesFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBRoles.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(RolesFuzzyInfo info, string userRole)
        {
            return DBRoles.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(RolesInfo info, string userRole)
        {
            return DBRoles.GetInstance().GetCount(info, userRole);
        }

        #endregion 
    }
}
