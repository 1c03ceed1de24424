/*
 * Declares the service contract for review records and review reports; it holds no behavior of its
 * own. Three record kinds (FormReView_Finally, FormReview, ECommerceFormReview) each get insert,
 * update, get by id, delete, a paged Search and FuzzySearch, and a count method for each search. A
 * pager gets rows from a search and the total from the count overload that takes the same filter
 * type and userRole. Search, FuzzySearch, GetCount and GetFuzzyCount are overloaded only by the
 * type of info, so a call with a bare null argument is ambiguous and will not compile without a
 * cast.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;
using System.Data;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 项目形式审查材料业务委托接口
    /// </summary>
    public interface FormReviewManageDelegate
    {
        /// <summary>
        /// Returns a DataSet rather than typed records, so callers depend on column names the
        /// contract does not fix. It filters by a unit name and an int day count.
        /// </summary>
        DataSet GetExpiredUnit(string unitname, int daycount);
        /// <summary>
        /// Like GetExpiredUnit, returns an untyped DataSet, here selected by one user string and an
        /// int project id.
        /// </summary>
        DataSet GetRepeart(string pjectuser, int projectid);
        /// <summary>
        /// Takes three separate user strings plus a day count. They are positional and all of type
        /// string, so swapping two of them still compiles.
        /// </summary>
        DataSet GetInresearch(string pjectuser, string pjectuser2, string pjectuser3, int daycount);

        #region 推荐单位平台专家审查形式检查审查结论
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        int InsertFormReView_Finally(FormReView_FinallyInfo info);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        void UpdateFormReView_Finally(FormReView_FinallyInfo info);

        /// <summary>
        /// 根据项目形式审查专家审查结论编号获取项目形式审查专家审查结论详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        FormReView_FinallyInfo GetFormReView_FinallyByID(string id);

        /// <summary>
        /// 根据项目形式审查专家审查结论编号删除项目形式审查专家审查结论
        /// </summary>
        /// <param name="id"></param>
        void DeleteFormReView_Finally(string id);

        /// <summary>
        /// 获取项目形式审查专家审查结论信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<FormReView_FinallyInfo> Search(FormReView_FinallyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊获取项目形式审查专家审查结论信息列表
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        List<FormReView_FinallyInfo> FuzzySearch(FormReView_FinallyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        /// <summary>
        /// 模糊搜索项目形式审查专家审查结论求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetFuzzyCount(FormReView_FinallyFuzzyInfo info, string userRole);

        /// <summary>
        /// 搜索项目形式审查专家审查结论求记录总数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        int GetCount(FormReView_FinallyInfo info, string userRole);
        #endregion
        #region 前期工作重点调研报告
        /// <summary>
        /// Keyed by project id, not by a FormReview record id, and returns a DataSet.
        /// </summary>
        DataSet GetOldProject(int projectid);
        int InsertFormReview(FormReviewInfo info);

        void UpdateFormReview(FormReviewInfo info);

        FormReviewInfo GetFormReviewByID(int id);

        /// <summary>
        /// Takes the project id, while GetFormReviewByID takes the record id. Both are int, so
        /// passing one for the other compiles without error.
        /// </summary>
        FormReviewInfo GetFormReviewByProjectID(int id);

        void DeleteFormReview(int id);

        /// <summary>
        /// Search filters with a FormReviewInfo and FuzzySearch with a FormReviewFuzzyInfo.
        /// pageIndex, pageSize, orderBy and isDesc shape the page, while the count methods take
        /// only the filter and userRole.
        /// </summary>
        List<FormReviewInfo> Search(FormReviewInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<FormReviewInfo> FuzzySearch(FormReviewFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(FormReviewFuzzyInfo info, string userRole);

        int GetCount(FormReviewInfo info, string userRole);
        #endregion
        #region 电子商务专家审查报告
        /// <summary>
        /// Ids in this region are int, unlike the string ids of the FormReView_Finally region.
        /// </summary>
        int InsertECommerceFormReview(ECommerceFormReviewInfo info);

        void UpdateECommerceFormReview(ECommerceFormReviewInfo info);

        ECommerceFormReviewInfo GetECommerceFormReviewByID(int id);

        void DeleteECommerceFormReview(int id);

        List<ECommerceFormReviewInfo> Search(ECommerceFormReviewInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        List<ECommerceFormReviewInfo> FuzzySearch(ECommerceFormReviewFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);

        int GetFuzzyCount(ECommerceFormReviewFuzzyInfo info, string userRole);

        int GetCount(ECommerceFormReviewInfo info, string userRole);
        #endregion
        #region 推荐单位评价总结报告
        /// <summary>
        /// 根据专家类型获取项目信息
        /// </summary>
        /// <param name="plantype"></param>
        /// <returns></returns>
        DataSet GetProjectInfoList(string plantype);

        /// <summary>
        /// 获取评价总结报告
        /// </summary>
        /// <param name="plantype"></param>
        /// <returns></returns>
        DataSet GetFormReViewReport(string plantype);
        #endregion
    }
}
