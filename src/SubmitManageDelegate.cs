using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 项目基本信息业务委托接口
    /// </summary>
    public interface SubmitManageDelegate
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertProjectExecution(ProjectExecutionInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateProjectExecution(ProjectExecutionInfo info);

        /// <summary>
        /// 根据项目基本信息编号获取项目基本信息详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ProjectExecutionInfo GetProjectExecutionByID(int id);

        /// <summary>
        /// 根据项目基本信息编号删除项目基本信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteProjectExecution(int id);

        /// <summary>
        /// 获取项目基本信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ProjectExecutionInfo> Search(ProjectExecutionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目基本信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ProjectExecutionInfo> FuzzySearch(ProjectExecutionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目基本信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(ProjectExecutionFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目基本信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(ProjectExecutionInfo info, string userRole);


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertProjectExecDetails(ProjectExecDetailsInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateProjectExecDetails(ProjectExecDetailsInfo info);

        /// <summary>
        /// 根据项目参加人员及专家编号获取项目参加人员及专家详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ProjectExecDetailsInfo GetProjectExecDetailsByID(int id);

        /// <summary>
        /// 根据项目参加人员及专家编号删除项目参加人员及专家
        /// </summary>
        /// <param name="id"></param>
        void DeleteProjectExecDetails(int id);

        /// <summary>
        /// 获取项目参加人员及专家信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ProjectExecDetailsInfo> Search(ProjectExecDetailsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目参加人员及专家信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ProjectExecDetailsInfo> FuzzySearch(ProjectExecDetailsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目参加人员及专家求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(ProjectExecDetailsFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目参加人员及专家求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(ProjectExecDetailsInfo info, string userRole);


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertProjectExecVefityFlow(ProjectExecVefityFlowInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateProjectExecVefityFlow(ProjectExecVefityFlowInfo info);

        /// <summary>
        /// 根据项目执行流程编号获取项目执行流程详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ProjectExecVefityFlowInfo GetProjectExecVefityFlowByID(int id);

        /// <summary>
        /// 根据项目执行流程编号删除项目执行流程
        /// </summary>
        /// <param name="id"></param>
        void DeleteProjectExecVefityFlow(int id);

        /// <summary>
        /// 获取项目执行流程信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ProjectExecVefityFlowInfo> Search(ProjectExecVefityFlowInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目执行流程信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ProjectExecVefityFlowInfo> FuzzySearch(ProjectExecVefityFlowFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目执行流程求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(ProjectExecVefityFlowFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目执行流程求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(ProjectExecVefityFlowInfo info, string userRole);

    }
}
