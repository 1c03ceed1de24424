using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 项目负责人用于申报的项目基本信息业务委托接口
    /// </summary>
    public interface PreChooseManageDelegate
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertPreChoose(PreChooseInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdatePreChoose(PreChooseInfo info);

        /// <summary>
        /// 根据项目负责人用于申报的项目基本信息编号获取项目负责人用于申报的项目基本信息详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        PreChooseInfo GetPreChooseByID(int id);

        /// <summary>
        /// 根据项目负责人用于申报的项目基本信息编号删除项目负责人用于申报的项目基本信息
        /// </summary>
        /// <param name="id"></param>
        void DeletePreChoose(int id);

        /// <summary>
        /// 获取项目负责人用于申报的项目基本信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<PreChooseInfo> Search(PreChooseInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目负责人用于申报的项目基本信息信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<PreChooseInfo> FuzzySearch(PreChooseFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目负责人用于申报的项目基本信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(PreChooseFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目负责人用于申报的项目基本信息求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(PreChooseInfo info, string userRole);

        //--------
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertFinancial(FinancialInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateFinancial(FinancialInfo info);

        /// <summary>
        /// 根据财务审批编号获取财务审批详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        FinancialInfo GetFinancialByID(int id);

        /// <summary>
        /// 根据财务审批编号删除财务审批
        /// </summary>
        /// <param name="id"></param>
        void DeleteFinancial(int id);

        /// <summary>
        /// 获取财务审批信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<FinancialInfo> Search(FinancialInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取财务审批信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<FinancialInfo> FuzzySearch(FinancialFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索财务审批求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(FinancialFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索财务审批求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(FinancialInfo info, string userRole);
    }
}
