/*
 * Forwards form-review service calls to three data-access singletons, each fetched with
 * GetInstance() on every call: DBFormReview for review records and report data sets,
 * DBFormReView_Finally for final review records, and DBECommerceFormReview for e-commerce review
 * records. Each entity gets the same insert, update, get-by-id, delete, Search, FuzzySearch and
 * count methods, overloaded by the info type passed in. The paging values and the userRole
 * argument are handed through untouched, so any role filtering happens in the data layer.
 * GetFormReviewByProjectID is the one method that composes calls, running a one-row Search to find
 * a review by its project.
 */
using System.Data;
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.utility;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// With no access modifier the class is internal, so code outside this assembly cannot name it
    /// and works with it through the FormReviewManageDelegate interface.
    /// </summary>
    class FormReviewManageDelegateImpl : FormReviewManageDelegate
    {

        /// <summary>
        /// 获取单位到期信息
        /// </summary>
        /// <param name="unitname"></param>
        /// <param name="daycount"></param>
        /// <returns></returns>
        public DataSet GetExpiredUnit(string unitname,int daycount)
        {

            DataSet ds = new DataSet();
            ds = DBFormReview.GetInstance().GetExpiredUnit(unitname, daycount);
            // Both branches hand back exactly what DBFormReview returned, so callers must handle a
            // null result as well as a filled DataSet; unitname and daycount reach the query
            // unchanged.
            if (ds != null)
            {
                return ds;
            }
            return null;
        }

        /// <summary>
        /// 获取项目负责人重复列表
        /// </summary>
        /// <param name="pjectuser"></param>
        /// <param name="projectid"></param>
        /// <returns></returns>
        public DataSet GetRepeart(string pjectuser, int projectid)
        {

            DataSet ds = new DataSet();
            // The project leader name and project id go through as given, and the caller again
            // receives the data layer's value, null included.
            ds = DBFormReview.GetInstance().GetRepeart(pjectuser, projectid);
            if (ds != null)
            {
                return ds;
            }
            return null;
        }

        /// <summary>
        /// 获取正在进行的项目
        /// </summary>
        /// <param name="pjectuser"></param>
        /// <param name="pjectuser2"></param>
        /// <param name="pjectuser3"></param>
        /// <param name="daycount"></param>
        /// <returns></returns>
        public DataSet GetInresearch(string pjectuser, string pjectuser2, string pjectuser3, int daycount)
        {

            DataSet ds = new DataSet();
            // The three user names and the day count are passed in this order to a single
            // data-layer query, so callers with fewer names still supply all three arguments.
            ds = DBFormReview.GetInstance().GetInresearch(pjectuser, pjectuser2, pjectuser3, daycount);
            if (ds != null)
            {
                return ds;
            }
            return null;
        }

        /// <summary>
        /// 插入 FormReView_Finally
        /// </summary>
        /// <param name="info"></param>
        public int InsertFormReView_Finally(FormReView_FinallyInfo info)
        {
            // Returns whatever integer DBFormReView_Finally.Insert produces, without checking it.
            return DBFormReView_Finally.GetInstance().Insert(info);
        }

        /// <summary>
        /// 修改 FormReView_Finally
        /// </summary>
        /// <param name="info"></param>
        public void UpdateFormReView_Finally(FormReView_FinallyInfo info)
        {
            DBFormReView_Finally.GetInstance().Update(info);

        }

        /// <summary>
        /// 获取FormReView_Finally信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public FormReView_FinallyInfo GetFormReView_FinallyByID(string id)
        {
            // Final review records are keyed by a string id here and in DeleteFormReView_Finally,
            // while FormReview and ECommerceFormReview take int ids.
            return DBFormReView_Finally.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 删除 FormReView_Finally
        /// </summary>
        /// <param name="id"></param>
        public void DeleteFormReView_Finally(string id)
        {
            DBFormReView_Finally.GetInstance().Delete(id);
        }

        /// <summary>
        /// 搜索 FormReView_Finally信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<FormReView_FinallyInfo> Search(FormReView_FinallyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Pair with GetCount using the same info and userRole to get one page of rows plus the
            // total needed to size a pager.
            return DBFormReView_Finally.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }


        public List<FormReView_FinallyInfo> FuzzySearch(FormReView_FinallyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // Takes the separate fuzzy-criteria type, so its matching total comes from
            // GetFuzzyCount rather than GetCount.
            return DBFormReView_Finally.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// 执行查询获取记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetFuzzyCount(FormReView_FinallyFuzzyInfo info, string userRole)
        {
            return DBFormReView_Finally.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// 获取查询记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetCount(FormReView_FinallyInfo info, string userRole)
        {
            return DBFormReView_Finally.GetInstance().GetCount(info, userRole);
        }

        public DataSet GetProjectInfoList(string plantype)
        {

            DataSet ds = new DataSet();
            // The data-layer method is named Get_ProjectInfoList, with an underscore unlike the
            // other DBFormReview lookups; the plan type string is passed unchanged.
            ds = DBFormReview.GetInstance().Get_ProjectInfoList(plantype);
            if (ds != null)
            {
                return ds;
            }
            return null;
        }

        /// <summary>
        /// 获取以往项目列表
        /// </summary>
        /// <param name="projectid"></param>
        /// <returns></returns>
        public DataSet GetOldProject(int projectid)
        {

            DataSet ds = new DataSet();
            // Looks up earlier projects by numeric project id and passes the data set back as the
            // data layer gives it.
            ds = DBFormReview.GetInstance().GetOldProject(projectid);
            if (ds != null)
            {
                return ds;
            }
            return null;
        }

        /// <summary>
        /// 获取立项报告打印数据数据集
        /// </summary>
        /// <param name="plantype"></param>
        /// <returns></returns>
        public DataSet GetFormReViewReport(string plantype)
        {
            DataSet ds = new DataSet();
            // Builds the print data set for the approval report from the same plan type key that
            // GetProjectInfoList takes.
            ds = DBFormReview.GetInstance().GetFormReViewReport(plantype);
            if (ds != null)
            {
                return ds;
            }
            return null;
        }

        public FormReviewInfo GetFormReviewByProjectID(int id)
        {
            // Only ProjectID is set on the criteria object before it is used as the search filter.
            FormReviewInfo fdInfo = new FormReviewInfo();
            fdInfo.ProjectID = id;
            // Goes through FormReviewManageDelegateFactory rather than calling this instance's
            // Search directly; page 1 with size 1 asks for at most one row, with no ordering and a
            // null role.
            List<FormReviewInfo> infoList = FormReviewManageDelegateFactory.GetInstance().Search(fdInfo, 1, 1, null, false,null);
            // An empty list yields null, and when several reviews share the project id the first
            // row returned wins; the list itself must not be null, since ToArray is called on it.
            if (infoList.ToArray().Length != 0)
            {
                return infoList.ToArray()[0];
            }
            return null;
        }


        /// <summary>
        /// 插入 FormReview
        /// </summary>
        /// <param name="info"></param>
        public int InsertFormReview(FormReviewInfo info)
        {
            // The returned int for the main review record is passed on from DBFormReview
            // unchanged.
            return DBFormReview.GetInstance().Insert(info);
        }

        /// <summary>
        /// 修改 FormReview
        /// </summary>
        /// <param name="info"></param>
        public void UpdateFormReview(FormReviewInfo info)
        {
            DBFormReview.GetInstance().Update(info);

        }

        /// <summary>
        /// 获取FormReview信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public FormReviewInfo GetFormReviewByID(int id)
        {
            return DBFormReview.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 删除 FormReview
        /// </summary>
        /// <param name="id"></param>
        public void DeleteFormReview(int id)
        {
            DBFormReview.GetInstance().Delete(id);
        }

        /// <summary>
        /// 搜索 FormReview信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<FormReviewInfo> Search(FormReviewInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            // The role string goes through unchanged; passing null, as GetFormReviewByProjectID
            // does, hands the data layer no role.
            return DBFormReview.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }


        public List<FormReviewInfo> FuzzySearch(FormReviewFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBFormReview.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// 执行查询获取记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetFuzzyCount(FormReviewFuzzyInfo info, string userRole)
        {
            return DBFormReview.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// 获取查询记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetCount(FormReviewInfo info, string userRole)
        {
            return DBFormReview.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// 插入 ECommerceFormReview
        /// </summary>
        /// <param name="info"></param>
        public int InsertECommerceFormReview(ECommerceFormReviewInfo info)
        {
            // The e-commerce review methods repeat the FormReview pattern against
            // DBECommerceFormReview, with int ids.
            return DBECommerceFormReview.GetInstance().Insert(info);
        }

        /// <summary>
        /// 修改 ECommerceFormReview
        /// </summary>
        /// <param name="info"></param>
        public void UpdateECommerceFormReview(ECommerceFormReviewInfo info)
        {
            DBECommerceFormReview.GetInstance().Update(info);

        }

        /// <summary>
        /// 获取ECommerceFormReview信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ECommerceFormReviewInfo GetECommerceFormReviewByID(int id)
        {
            return DBECommerceFormReview.GetInstance().GetByID(id);
        }

        /// <summary>
        /// 删除 ECommerceFormReview
        /// </summary>
        /// <param name="id"></param>
        public void DeleteECommerceFormReview(int id)
        {
            DBECommerceFormReview.GetInstance().Delete(id);
        }

        /// <summary>
        /// 搜索 ECommerceFormReview信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="orderBy"></param>
        /// <param name="isDesc"></param>
        /// <returns></returns>
        public List<ECommerceFormReviewInfo> Search(ECommerceFormReviewInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBECommerceFormReview.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }


        public List<ECommerceFormReviewInfo> FuzzySearch(ECommerceFormReviewFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBECommerceFormReview.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// 执行查询获取记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetFuzzyCount(ECommerceFormReviewFuzzyInfo info, string userRole)
        {
            // Counts with the same fuzzy criteria and role as FuzzySearch, so the pager total
            // matches the rows listed.
            return DBECommerceFormReview.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// 获取查询记录数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetCount(ECommerceFormReviewInfo info, string userRole)
        {
            return DBECommerceFormReview.GetInstance().GetCount(info, userRole);
        }

    }
}
