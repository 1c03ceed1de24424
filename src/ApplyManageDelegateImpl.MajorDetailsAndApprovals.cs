/*
 * Gives create, update, fetch-by-id, delete, paged search, fuzzy search and count operations for
 * the Details5 through Details13 records, Approvals, ApprovalsOpinion, TblTest, ApplyUnitKnowledge
 * and ApplyUnitInfo. Each method sends its call to the matching DB-prefixed data-access class.
 * Every method body gets that class's instance through GetInstance() and makes exactly one call on
 * it, passing its arguments through unchanged and returning the result as is. This part of the
 * class holds no fields, and no method here validates input, catches exceptions or needs another
 * to run first. The many Search, FuzzySearch, GetFuzzyCount and GetCount overloads share names and
 * differ in the record type of their first argument, which is what sends a call to one table's
 * accessor.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    // 申报项目管理接口实现类
    internal partial class ApplyManageDelegateImpl : ApplyManageDelegate
    {
        //add 省级部门初审之科技成果转化 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails5(ProjectApplyMajorDetails5Info info)
        {
            // The int comes straight from DBProjectApplyMajorDetails5's Insert, with nothing added
            // or checked here. Its meaning, and what happens for a null info, are set by that
            // accessor, and any exception it throws reaches the caller unhandled.
            return DBProjectApplyMajorDetails5.GetInstance().Insert(info);
        }
        //update 省级部门初审之科技成果转化 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails5(ProjectApplyMajorDetails5Info info)
        {
            // Update returns nothing, so a caller cannot learn from this method whether a row
            // matched info. The accessor alone decides how the target row is identified from the
            // fields of info.
            DBProjectApplyMajorDetails5.GetInstance().Update(info);
        }
        //get 省级部门初审之科技成果转化 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails5Info GetProjectApplyMajorDetails5ByID(int id)
        {
            // Returns whatever the accessor yields for id. This layer keeps no cache, so two calls
            // with the same id make two separate lookups, each through its own GetInstance() call.
            return DBProjectApplyMajorDetails5.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之科技成果转化 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails5(int id)
        {
            // Only the id is passed on. Nothing here checks that the record exists or touches
            // related Approvals or other rows, so any cascade or not-found behaviour belongs to
            // the data layer.
            DBProjectApplyMajorDetails5.GetInstance().Delete(id);
        }
        //get 省级部门初审之科技成果转化 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails5Info> Search(ProjectApplyMajorDetails5Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // info acts as the filter for the exact-match search. pageIndex, pageSize, orderBy,
            // isDesc and userRole are passed on untouched, so zero, negative or out-of-range
            // paging values and any orderBy text reach the accessor as given. Example:
            // Search(someDetails5Info, 1, 20, "ID", true, role) binds to this overload because of
            // the ProjectApplyMajorDetails5Info argument type and ends in
            // DBProjectApplyMajorDetails5.Search with those same five trailing values.
            return DBProjectApplyMajorDetails5.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// The fuzzy search takes its own filter type, ProjectApplyMajorDetails5FuzzyInfo. That
        /// type alone makes the compiler pick this method over Search, since the paging and
        /// ordering parameters have the same shape in both.
        /// </summary>
        public List<ProjectApplyMajorDetails5Info> FuzzySearch(ProjectApplyMajorDetails5FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails5.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Counts with the fuzzy filter and role but without paging or ordering. To show a total
        /// next to a FuzzySearch page, pass the same info and userRole to both calls, so that both
        /// accessor methods see the same criteria.
        /// </summary>
        public int GetFuzzyCount(ProjectApplyMajorDetails5FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails5.GetInstance().GetFuzzyCount(info, userRole);
        }
        /// <summary>
        /// GetCount mirrors Search minus paging and ordering. Pairing it with the same info and
        /// userRole gives the total that belongs with the exact-match pages, for example to work
        /// out how many pages of pageSize rows exist.
        /// </summary>
        public int GetCount(ProjectApplyMajorDetails5Info info, string userRole)
        {
            return DBProjectApplyMajorDetails5.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之商业模式 方法实现 [2019/1/14]
        public int InsertProjectApplyMajorDetails6(ProjectApplyMajorDetails6Info info)
        {
            // Starts the Details6 group, which uses the same eight-method pattern bound to
            // DBProjectApplyMajorDetails6. The returned int is that accessor's Insert result,
            // unchanged.
            return DBProjectApplyMajorDetails6.GetInstance().Insert(info);
        }
        //update 省级部门初审之商业模式 方法实现 [2019/1/14]
        public void UpdateProjectApplyMajorDetails6(ProjectApplyMajorDetails6Info info)
        {
            DBProjectApplyMajorDetails6.GetInstance().Update(info);
        }
        //get 省级部门初审之商业模式 方法实现 [2019/1/14]
        public ProjectApplyMajorDetails6Info GetProjectApplyMajorDetails6ByID(int id)
        {
            // No null check or conversion sits between the accessor and the caller. A caller must
            // handle whatever DBProjectApplyMajorDetails6 returns for an id it does not hold.
            return DBProjectApplyMajorDetails6.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之商业模式 方法实现 [2019/1/14]
        public void DeleteProjectApplyMajorDetails6(int id)
        {
            DBProjectApplyMajorDetails6.GetInstance().Delete(id);
        }
        //get 省级部门初审之商业模式 方法实现 [2019/1/14]
        public List<ProjectApplyMajorDetails6Info> Search(ProjectApplyMajorDetails6Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The overload is chosen at compile time from the static type of info. Only a value
            // typed as ProjectApplyMajorDetails6Info reaches DBProjectApplyMajorDetails6 here,
            // even though the single name Search serves every table in this class.
            return DBProjectApplyMajorDetails6.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ProjectApplyMajorDetails6Info> FuzzySearch(ProjectApplyMajorDetails6FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails6.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails6FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails6.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails6Info info, string userRole)
        {
            return DBProjectApplyMajorDetails6.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之建立联盟 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails7(ProjectApplyMajorDetails7Info info)
        {
            // Starts the Details7 group. Its eight methods (Insert, Update, GetByID, Delete,
            // Search, FuzzySearch, GetFuzzyCount and GetCount) each send their arguments to
            // DBProjectApplyMajorDetails7 without change.
            return DBProjectApplyMajorDetails7.GetInstance().Insert(info);
        }
        //update 省级部门初审之建立联盟 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails7(ProjectApplyMajorDetails7Info info)
        {
            DBProjectApplyMajorDetails7.GetInstance().Update(info);
        }
        //get 省级部门初审之建立联盟 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails7Info GetProjectApplyMajorDetails7ByID(int id)
        {
            return DBProjectApplyMajorDetails7.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之建立联盟 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails7(int id)
        {
            DBProjectApplyMajorDetails7.GetInstance().Delete(id);
        }
        //get 省级部门初审之建立联盟 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails7Info> Search(ProjectApplyMajorDetails7Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails7.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// A null held in a variable typed ProjectApplyMajorDetails7FuzzyInfo still binds here and
        /// is passed on as is. What the accessor does with a null filter is not decided in this
        /// layer.
        /// </summary>
        public List<ProjectApplyMajorDetails7Info> FuzzySearch(ProjectApplyMajorDetails7FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails7.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails7FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails7.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails7Info info, string userRole)
        {
            return DBProjectApplyMajorDetails7.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之项目实施存在风险及对策 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails8(ProjectApplyMajorDetails8Info info)
        {
            // Starts the Details8 group, which sends its calls to DBProjectApplyMajorDetails8 in
            // the same way as the groups above.
            return DBProjectApplyMajorDetails8.GetInstance().Insert(info);
        }
        //update 省级部门初审之项目实施存在风险及对策 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails8(ProjectApplyMajorDetails8Info info)
        {
            DBProjectApplyMajorDetails8.GetInstance().Update(info);
        }
        //get 省级部门初审之项目实施存在风险及对策 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails8Info GetProjectApplyMajorDetails8ByID(int id)
        {
            return DBProjectApplyMajorDetails8.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之项目实施存在风险及对策 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails8(int id)
        {
            DBProjectApplyMajorDetails8.GetInstance().Delete(id);
        }
        //get 省级部门初审之项目实施存在风险及对策 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails8Info> Search(ProjectApplyMajorDetails8Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Search and GetCount for Details8 each call GetInstance() and the accessor
            // separately, with no shared transaction here. A row added or removed between the two
            // calls can therefore make a page and its total disagree.
            return DBProjectApplyMajorDetails8.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ProjectApplyMajorDetails8Info> FuzzySearch(ProjectApplyMajorDetails8FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails8.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails8FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails8.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails8Info info, string userRole)
        {
            return DBProjectApplyMajorDetails8.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之技术标准 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails9(ProjectApplyMajorDetails9Info info)
        {
            // Starts the Details9 group, backed by DBProjectApplyMajorDetails9.
            return DBProjectApplyMajorDetails9.GetInstance().Insert(info);
        }
        //update 省级部门初审之技术标准 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails9(ProjectApplyMajorDetails9Info info)
        {
            DBProjectApplyMajorDetails9.GetInstance().Update(info);
        }
        //get 省级部门初审之技术标准 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails9Info GetProjectApplyMajorDetails9ByID(int id)
        {
            return DBProjectApplyMajorDetails9.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之技术标准 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails9(int id)
        {
            DBProjectApplyMajorDetails9.GetInstance().Delete(id);
        }

        //get 省级部门初审之技术标准 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails9Info> Search(ProjectApplyMajorDetails9Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The exact-match search for Details9 passes isDesc as a separate flag from orderBy.
            // Direction and column reach the accessor independently, and neither is mapped or
            // restricted here.
            return DBProjectApplyMajorDetails9.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// FuzzySearch for Details9 differs from Search only in its filter type. Which fields are
        /// matched loosely, and how, is settled by the accessor's handling of
        /// ProjectApplyMajorDetails9FuzzyInfo.
        /// </summary>
        public List<ProjectApplyMajorDetails9Info> FuzzySearch(ProjectApplyMajorDetails9FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails9.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails9FuzzyInfo info, string userRole)
        {
            // The count uses the fuzzy filter, so it belongs with FuzzySearch rather than Search.
            // Mixing a fuzzy count with exact-match pages can give totals that do not fit the rows
            // shown.
            return DBProjectApplyMajorDetails9.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails9Info info, string userRole)
        {
            return DBProjectApplyMajorDetails9.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之技术风险及对策 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails10(ProjectApplyMajorDetails10Info info)
        {
            // Starts the Details10 group, backed by DBProjectApplyMajorDetails10.
            return DBProjectApplyMajorDetails10.GetInstance().Insert(info);
        }
        //update 省级部门初审之技术风险及对策 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails10(ProjectApplyMajorDetails10Info info)
        {
            DBProjectApplyMajorDetails10.GetInstance().Update(info);
        }
        //get 省级部门初审之技术风险及对策 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails10Info GetProjectApplyMajorDetails10ByID(int id)
        {
            return DBProjectApplyMajorDetails10.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之技术风险及对策 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails10(int id)
        {
            DBProjectApplyMajorDetails10.GetInstance().Delete(id);
        }
        //get 省级部门初审之技术风险及对策 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails10Info> Search(ProjectApplyMajorDetails10Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The orderBy text goes to the accessor verbatim. Any check on allowed column names
            // has to happen there or in the caller, because none happens in this method.
            return DBProjectApplyMajorDetails10.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ProjectApplyMajorDetails10Info> FuzzySearch(ProjectApplyMajorDetails10FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails10.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails10FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails10.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails10Info info, string userRole)
        {
            return DBProjectApplyMajorDetails10.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之技术创新 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails11(ProjectApplyMajorDetails11Info info)
        {
            // Starts the Details11 group, backed by DBProjectApplyMajorDetails11.
            return DBProjectApplyMajorDetails11.GetInstance().Insert(info);
        }
        //update 省级部门初审之技术创新 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails11(ProjectApplyMajorDetails11Info info)
        {
            DBProjectApplyMajorDetails11.GetInstance().Update(info);
        }
        //get 省级部门初审之技术创新 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails11Info GetProjectApplyMajorDetails11ByID(int id)
        {
            return DBProjectApplyMajorDetails11.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之技术创新 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails11(int id)
        {
            DBProjectApplyMajorDetails11.GetInstance().Delete(id);
        }
        //get 省级部门初审之技术创新 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails11Info> Search(ProjectApplyMajorDetails11Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails11.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ProjectApplyMajorDetails11Info> FuzzySearch(ProjectApplyMajorDetails11FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // userRole is passed on with the filter and paging values. Any narrowing of results by
            // role is done inside DBProjectApplyMajorDetails11, so callers must supply the role of
            // the current user for results to be scoped.
            return DBProjectApplyMajorDetails11.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails11FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails11.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails11Info info, string userRole)
        {
            return DBProjectApplyMajorDetails11.GetInstance().GetCount(info, userRole);
        }
        //add 省级部门初审之产品应用情况 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails12(ProjectApplyMajorDetails12Info info)
        {
            // Starts the Details12 group, backed by DBProjectApplyMajorDetails12.
            return DBProjectApplyMajorDetails12.GetInstance().Insert(info);
        }
        //update 省级部门初审之产品应用情况 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails12(ProjectApplyMajorDetails12Info info)
        {
            DBProjectApplyMajorDetails12.GetInstance().Update(info);
        }
        //get 省级部门初审之产品应用情况 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails12Info GetProjectApplyMajorDetails12ByID(int id)
        {
            return DBProjectApplyMajorDetails12.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之产品应用情况 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails12(int id)
        {
            DBProjectApplyMajorDetails12.GetInstance().Delete(id);
        }
        //get 省级部门初审之产品应用情况 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails12Info> Search(ProjectApplyMajorDetails12Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The list is returned as the accessor built it, with no copy or sorting in this
            // layer. Changes a caller makes to it affect only that returned object.
            return DBProjectApplyMajorDetails12.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ProjectApplyMajorDetails12Info> FuzzySearch(ProjectApplyMajorDetails12FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails12.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails12FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails12.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails12Info info, string userRole)
        {
            return DBProjectApplyMajorDetails12.GetInstance().GetCount(info, userRole);
        }

        //add 省级部门初审之项目建设必要性 方法实现 [2018/12/10]
        public int InsertProjectApplyMajorDetails13(ProjectApplyMajorDetails13Info info)
        {
            // Starts the Details13 group, which closes the numbered Details records and is backed
            // by DBProjectApplyMajorDetails13.
            return DBProjectApplyMajorDetails13.GetInstance().Insert(info);
        }
        //update 省级部门初审之项目建设必要性 方法实现 [2018/12/10]
        public void UpdateProjectApplyMajorDetails13(ProjectApplyMajorDetails13Info info)
        {
            DBProjectApplyMajorDetails13.GetInstance().Update(info);
        }
        //get 省级部门初审之项目建设必要性 方法实现 [2018/12/10]
        public ProjectApplyMajorDetails13Info GetProjectApplyMajorDetails13ByID(int id)
        {
            return DBProjectApplyMajorDetails13.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之项目建设必要性 方法实现 [2018/12/10]
        public void DeleteProjectApplyMajorDetails13(int id)
        {
            DBProjectApplyMajorDetails13.GetInstance().Delete(id);
        }
        //get 省级部门初审之项目建设必要性 方法实现 [2018/12/10]
        public List<ProjectApplyMajorDetails13Info> Search(ProjectApplyMajorDetails13Info info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails13.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// This overload is reached only through a ProjectApplyMajorDetails13FuzzyInfo argument.
        /// Paging arguments follow the same order as every other FuzzySearch here: pageIndex,
        /// pageSize, orderBy, isDesc, userRole.
        /// </summary>
        public List<ProjectApplyMajorDetails13Info> FuzzySearch(ProjectApplyMajorDetails13FuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyMajorDetails13.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ProjectApplyMajorDetails13FuzzyInfo info, string userRole)
        {
            return DBProjectApplyMajorDetails13.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ProjectApplyMajorDetails13Info info, string userRole)
        {
            return DBProjectApplyMajorDetails13.GetInstance().GetCount(info, userRole);
        }
        //add 省级部门初审之平台评审意见表 方法实现 [2018/9/21]
        public int InsertApprovals(ApprovalsInfo info)
        {
            // Starts the Approvals group, backed by DBApprovals. Its ApprovalsInfo and
            // ApprovalsFuzzyInfo parameter types let its Search and count overloads sit beside the
            // Details ones under the same method names.
            return DBApprovals.GetInstance().Insert(info);
        }
        //update 省级部门初审之平台评审意见表 方法实现 [2018/9/21]
        public void UpdateApprovals(ApprovalsInfo info)
        {
            DBApprovals.GetInstance().Update(info);
        }
        //get 省级部门初审之平台评审意见表 方法实现 [2018/9/21]
        public ApprovalsInfo GetApprovalsByID(int id)
        {
            return DBApprovals.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之平台评审意见表 方法实现 [2018/9/21]
        public void DeleteApprovals(int id)
        {
            DBApprovals.GetInstance().Delete(id);
        }
        //get 省级部门初审之平台评审意见表 方法实现 [2018/9/21]
        public List<ApprovalsInfo> Search(ApprovalsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Search on ApprovalsInfo follows the same exact-match contract as the Details groups.
            // The filter and all five trailing arguments are handed to DBApprovals.Search
            // unchanged.
            return DBApprovals.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ApprovalsInfo> FuzzySearch(ApprovalsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApprovals.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ApprovalsFuzzyInfo info, string userRole)
        {
            return DBApprovals.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ApprovalsInfo info, string userRole)
        {
            return DBApprovals.GetInstance().GetCount(info, userRole);
        }
        /// <summary>
        /// Starts the ApprovalsOpinion group, whose eight methods send their calls to
        /// DBApprovalsOpinion. Its ApprovalsOpinionInfo and ApprovalsOpinionFuzzyInfo parameters
        /// give its overloads their own binding, apart from the Approvals ones.
        /// </summary>
        public int InsertApprovalsOpinion(ApprovalsOpinionInfo info)
        {
            return DBApprovalsOpinion.GetInstance().Insert(info);
        }
        //update 省级部门初审之平台评审顾问意见表 方法实现 [2018/9/21]
        public void UpdateApprovalsOpinion(ApprovalsOpinionInfo info)
        {
            DBApprovalsOpinion.GetInstance().Update(info);
        }
        //get 省级部门初审之平台评审顾问意见表 方法实现 [2018/9/21]
        public ApprovalsOpinionInfo GetApprovalsOpinionByID(int id)
        {
            return DBApprovalsOpinion.GetInstance().GetByID(id);
        }
        //delete 省级部门初审之平台评审顾问意见表 方法实现 [2018/9/21]
        public void DeleteApprovalsOpinion(int id)
        {
            DBApprovalsOpinion.GetInstance().Delete(id);
        }
        //get 省级部门初审之平台评审顾问意见表 方法实现 [2018/9/21]
        public List<ApprovalsOpinionInfo> Search(ApprovalsOpinionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Exact-match search for ApprovalsOpinion records. Pair it with GetCount below, using
            // the same info and userRole, to get the matching total.
            return DBApprovalsOpinion.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public List<ApprovalsOpinionInfo> FuzzySearch(ApprovalsOpinionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApprovalsOpinion.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ApprovalsOpinionFuzzyInfo info, string userRole)
        {
            return DBApprovalsOpinion.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ApprovalsOpinionInfo info, string userRole)
        {
            return DBApprovalsOpinion.GetInstance().GetCount(info, userRole);
        }
        /// <summary>
        /// Starts the TblTest group, which has six methods backed by DBTblTest: Insert, Update,
        /// GetByID, Delete, Search and GetCount.
        /// </summary>
        public int InsertTblTest(TblTestInfo info)
        {
            return DBTblTest.GetInstance().Insert(info);
        }
        public void UpdateTblTest(TblTestInfo info)
        {
            DBTblTest.GetInstance().Update(info);
        }
        public TblTestInfo GetTblTestByID(int id)
        {
            return DBTblTest.GetInstance().GetByID(id);
        }
        public void DeleteTblTest(int id)
        {
            DBTblTest.GetInstance().Delete(id);
        }
        public List<TblTestInfo> Search(TblTestInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBTblTest.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// GetCount for TblTest takes a TblTestInfo, the same filter type as its Search. Passing
        /// the same object and role to both keeps the count in step with the pages.
        /// </summary>
        public int GetCount(TblTestInfo info, string userRole)
        {
            return DBTblTest.GetInstance().GetCount(info, userRole);
        }
        /// <summary>
        /// Starts the ApplyUnitKnowledge group, whose eight methods send their calls to
        /// DBApplyUnitKnowledge with arguments unchanged.
        /// </summary>
        public int InsertApplyUnitKnowledge(ApplyUnitKnowledgeInfo info)
        {
            return DBApplyUnitKnowledge.GetInstance().Insert(info);
        }
        public void UpdateApplyUnitKnowledge(ApplyUnitKnowledgeInfo info)
        {
            DBApplyUnitKnowledge.GetInstance().Update(info);
        }
        public ApplyUnitKnowledgeInfo GetApplyUnitKnowledgeByID(int id)
        {
            return DBApplyUnitKnowledge.GetInstance().GetByID(id);
        }
        public void DeleteApplyUnitKnowledge(int id)
        {
            DBApplyUnitKnowledge.GetInstance().Delete(id);
        }
        public List<ApplyUnitKnowledgeInfo> Search(ApplyUnitKnowledgeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApplyUnitKnowledge.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        /// <summary>
        /// Fuzzy search for ApplyUnitKnowledge takes ApplyUnitKnowledgeFuzzyInfo. Like the other
        /// FuzzySearch overloads, it leaves paging, ordering and role handling entirely to the
        /// accessor.
        /// </summary>
        public List<ApplyUnitKnowledgeInfo> FuzzySearch(ApplyUnitKnowledgeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApplyUnitKnowledge.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }
        public int GetFuzzyCount(ApplyUnitKnowledgeFuzzyInfo info, string userRole)
        {
            return DBApplyUnitKnowledge.GetInstance().GetFuzzyCount(info, userRole);
        }
        public int GetCount(ApplyUnitKnowledgeInfo info, string userRole)
        {
            return DBApplyUnitKnowledge.GetInstance().GetCount(info, userRole);
        }
        /// <summary>
        /// Starts the ApplyUnitInfo group, with Insert and Update sent to DBApplyUnitInfo. The
        /// parameter type name ApplyUnitInfoInfo comes from the same record-name-plus-Info pattern
        /// used by every other parameter type here.
        /// </summary>
        public int InsertApplyUnitInfo(ApplyUnitInfoInfo info)
        {
            return DBApplyUnitInfo.GetInstance().Insert(info);
        }
        /// <summary>
        /// As with the other updates, nothing is returned, and any exception from DBApplyUnitInfo's
        /// Update reaches the caller directly.
        /// </summary>
        public void UpdateApplyUnitInfo(ApplyUnitInfoInfo info)
        {
            DBApplyUnitInfo.GetInstance().Update(info);
        }
    }
}
