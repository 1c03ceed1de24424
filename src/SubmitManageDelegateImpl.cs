using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.utility;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Service implementation that passes project execution, execution detail and verify flow calls
    /// unchanged to the matching data access singletons.
    /// </summary>
    class SubmitManageDelegateImpl : SubmitManageDelegate
    {

        /// <summary>
        /// 插入 ProjectExecution
        /// </summary>
        /// <param name="info"></param>
        public int InsertProjectExecution(ProjectExecutionInfo info)
        {
            return DBProjectExecution.GetInstance().Insert(info);
        }

        /// <summary>
        /// 修改 ProjectExecution
        /// </summary>
        /// <param name="info"></param>
        public void UpdateProjectExecution(ProjectExecutionInfo info)
        {
            DBProjectExecution.GetInstance().Update(info);

        }

        /// <summary>
        /// 获取ProjectExecution信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ProjectExecutionInfo GetProjectExecutionByID(int id)
        {
            return DBProjectExecution.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 删除 ProjectExecution
        /// </summary>
        /// <param name="id"></param>
        public void DeleteProjectExecution(int id)
        {
            DBProjectExecution.GetInstance().Delete(id);
        }

        /// <summary>
        /// 搜索 ProjectExecution信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<ProjectExecutionInfo> Search(ProjectExecutionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectExecution.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }


        /// <summary>
        /// Same paging arguments as Search, but takes the fuzzy condition type; pair it with
        /// GetFuzzyCount for the pager total.
        /// </summary>
        public List<ProjectExecutionInfo> FuzzySearch(ProjectExecutionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectExecution.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// 执行查询获取记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetFuzzyCount(ProjectExecutionFuzzyInfo info,string userRole)
        {
            return DBProjectExecution.GetInstance().GetFuzzyCount(info,userRole);
        }

        /// <summary>
        /// 获取查询记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetCount(ProjectExecutionInfo info, string userRole)
        {
            return DBProjectExecution.GetInstance().GetCount(info,userRole);
        }

        /// <summary>
        /// 插入 ProjectExecDetails
        /// </summary>
        /// <param name="info"></param>
        public int InsertProjectExecDetails(ProjectExecDetailsInfo info)
        {
            return DBProjectExecDetails.GetInstance().Insert(info);
        }

        /// <summary>
        /// 修改 ProjectExecDetails
        /// </summary>
        /// <param name="info"></param>
        public void UpdateProjectExecDetails(ProjectExecDetailsInfo info)
        {
            DBProjectExecDetails.GetInstance().Update(info);

        }

        /// <summary>
        /// 获取ProjectExecDetails信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ProjectExecDetailsInfo GetProjectExecDetailsByID(int id)
        {
            return DBProjectExecDetails.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 删除 ProjectExecDetails
        /// </summary>
        /// <param name="id"></param>
        public void DeleteProjectExecDetails(int id)
        {
            DBProjectExecDetails.GetInstance().Delete(id);
        }

        /// <summary>
        /// 搜索 ProjectExecDetails信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<ProjectExecDetailsInfo> Search(ProjectExecDetailsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectExecDetails.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }


        public List<ProjectExecDetailsInfo> FuzzySearch(ProjectExecDetailsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectExecDetails.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// 执行查询获取记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetFuzzyCount(ProjectExecDetailsFuzzyInfo info, string userRole)
        {
            return DBProjectExecDetails.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// 获取查询记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetCount(ProjectExecDetailsInfo info, string userRole)
        {
            return DBProjectExecDetails.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// 插入 ProjectExecVefityFlow
        /// </summary>
        /// <param name="info"></param>
        public int InsertProjectExecVefityFlow(ProjectExecVefityFlowInfo info)
        {
            // The int returned by Insert comes from the data layer unchanged.
            return DBProjectExecVefityFlow.GetInstance().Insert(info);
        }

        /// <summary>
        /// 修改 ProjectExecVefityFlow
        /// </summary>
        /// <param name="info"></param>
        public void UpdateProjectExecVefityFlow(ProjectExecVefityFlowInfo info)
        {
            DBProjectExecVefityFlow.GetInstance().Update(info);

        }

        /// <summary>
        /// 获取ProjectExecVefityFlow信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ProjectExecVefityFlowInfo GetProjectExecVefityFlowByID(int id)
        {
            return DBProjectExecVefityFlow.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 删除 ProjectExecVefityFlow
        /// </summary>
        /// <param name="id"></param>
        public void DeleteProjectExecVefityFlow(int id)
        {
            DBProjectExecVefityFlow.GetInstance().Delete(id);
        }

        /// <summary>
        /// 搜索 ProjectExecVefityFlow信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<ProjectExecVefityFlowInfo> Search(ProjectExecVefityFlowInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectExecVefityFlow.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }


        public List<ProjectExecVefityFlowInfo> FuzzySearch(ProjectExecVefityFlowFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc,string userRole)
        {
            return DBProjectExecVefityFlow.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc,userRole);
        }

        /// <summary>
        /// 执行查询获取记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetFuzzyCount(ProjectExecVefityFlowFuzzyInfo info, string userRole)
        {
            return DBProjectExecVefityFlow.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// 获取查询记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetCount(ProjectExecVefityFlowInfo info, string userRole)
        {
            return DBProjectExecVefityFlow.GetInstance().GetCount(info, userRole);
        }

    }
}
