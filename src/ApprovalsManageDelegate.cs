using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 项目计划书审核领导批示信息业务委托接口
    /// </summary>
    public interface ApprovalsManageDelegate
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertApprovals(ApprovalsInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateApprovals(ApprovalsInfo info);

        /// <summary>
        /// 根据项目计划书审核领导批示信息编号获取项目计划书审核领导批示信息详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ApprovalsInfo GetApprovalsByID(int id);

        /// <summary>
        /// 根据项目计划书审核领导批示信息编号删除项目计划书审核领导批示信息
        /// </summary>
        /// <param name="id"></param>
        void DeleteApprovals(int id);

        /// <summary>
        /// 获取项目计划书审核领导批示信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ApprovalsInfo> Search(ApprovalsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目计划书审核领导批示信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ApprovalsInfo> FuzzySearch(ApprovalsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目计划书审核领导批示信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(ApprovalsFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目计划书审核领导批示信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(ApprovalsInfo info, string userRole);


        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertApprovalsOpinion(ApprovalsOpinionInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateApprovalsOpinion(ApprovalsOpinionInfo info);

        /// <summary>
        /// 根据项目领导批示意见编号获取项目领导批示意见详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ApprovalsOpinionInfo GetApprovalsOpinionByID(int id);

        /// <summary>
        /// 根据项目领导批示意见编号删除项目领导批示意见
        /// </summary>
        /// <param name="id"></param>
        void DeleteApprovalsOpinion(int id);

        /// <summary>
        /// 获取项目领导批示意见信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ApprovalsOpinionInfo> Search(ApprovalsOpinionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目领导批示意见信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<ApprovalsOpinionInfo> FuzzySearch(ApprovalsOpinionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目领导批示意见求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(ApprovalsOpinionFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目领导批示意见求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(ApprovalsOpinionInfo info, string userRole);

    }
}
