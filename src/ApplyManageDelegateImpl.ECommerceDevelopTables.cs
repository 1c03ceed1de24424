/*
 * Passes apply-management calls for the e-commerce development record types (Html, Norm, Other,
 * Person, Work, plus a Fund count) straight to the shared data-access object each DB class returns
 * from GetInstance. Search, FuzzySearch, GetFuzzyCount and GetCount are overloads, and the
 * compiler picks one from the type of the info argument. Below the plain pass-throughs sit
 * by-project helpers. Each builds a filter object that has only ProjectID set, runs the matching
 * Search for page 1 with size 1, and returns the first row or null. The update-by-project helpers
 * call that lookup first, copy the found DetailsID onto the caller's object, and then call the
 * typed Update.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 申报管理业务层代理实现类
    /// </summary>
    partial class ApplyManageDelegateImpl : ApplyManageDelegate
    {
        /// <summary>
        /// Returns the count from the Fund data-access object for the filter in info, limited by
        /// userRole. It sits apart from the Fund lookup and update helpers further down, which go
        /// through the Fund Search and Update overloads instead.
        /// </summary>
        public int GetCount(ProjectApplyECommerceDevelopFundInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopFund.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Hands the Html record to the data-access Insert and returns that call's int result
        /// unchanged. No checks are done here, so validation and key assignment rest wholly with
        /// the data layer.
        /// </summary>
        public int InsertProjectApplyECommerceDevelopHtml(ProjectApplyECommerceDevelopHtmlInfo info)
        {
            return DBProjectApplyECommerceDevelopHtml.GetInstance().Insert(info);
        }

        /// <summary>
        /// The data layer picks the row to change from the info object; the by-project helper below
        /// sets its DetailsID before calling this.
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopHtml(ProjectApplyECommerceDevelopHtmlInfo info)
        {
            DBProjectApplyECommerceDevelopHtml.GetInstance().Update(info);
        }

        /// <summary>
        /// If nothing has this id, the caller gets back whatever the data-access GetByID returns
        /// for a missing row.
        /// </summary>
        public ProjectApplyECommerceDevelopHtmlInfo GetProjectApplyECommerceDevelopHtmlByID(int id)
        {
            return DBProjectApplyECommerceDevelopHtml.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDevelopHtml(int id)
        {
            DBProjectApplyECommerceDevelopHtml.GetInstance().Delete(id);
        }

        /// <summary>
        /// Paged exact-match search for Html rows, with every argument passed through unchanged.
        /// The by-project lookup below calls it with pageIndex 1 and pageSize 1 and with null
        /// orderBy and userRole, to fetch a single first match.
        /// </summary>
        public List<ProjectApplyECommerceDevelopHtmlInfo> Search(ProjectApplyECommerceDevelopHtmlInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopHtml.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Takes a separate FuzzyInfo filter type, so fuzzy and exact searches over Html rows are
        /// distinct overloads rather than one method with a flag.
        /// </summary>
        public List<ProjectApplyECommerceDevelopHtmlInfo> FuzzySearch(ProjectApplyECommerceDevelopHtmlFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopHtml.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Counts with the same FuzzyInfo filter type and role as FuzzySearch, so a caller can size
        /// the pages it fetches with FuzzySearch.
        /// </summary>
        public int GetFuzzyCount(ProjectApplyECommerceDevelopHtmlFuzzyInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopHtml.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// Exact-match counterpart of GetFuzzyCount, taking the same filter type as the exact
        /// Search.
        /// </summary>
        public int GetCount(ProjectApplyECommerceDevelopHtmlInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopHtml.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Norm records follow the same Insert, Update, GetByID, Delete, Search, FuzzySearch and
        /// count pattern as the Html group, against DBProjectApplyECommerceDevelopNorm.
        /// </summary>
        public int InsertProjectApplyECommerceDevelopNorm(ProjectApplyECommerceDevelopNormInfo info)
        {
            return DBProjectApplyECommerceDevelopNorm.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDevelopNorm(ProjectApplyECommerceDevelopNormInfo info)
        {
            DBProjectApplyECommerceDevelopNorm.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDevelopNormInfo GetProjectApplyECommerceDevelopNormByID(int id)
        {
            return DBProjectApplyECommerceDevelopNorm.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDevelopNorm(int id)
        {
            DBProjectApplyECommerceDevelopNorm.GetInstance().Delete(id);
        }

        /// <summary>
        /// The by-project Norm lookup below resolves to this overload because its filter is a
        /// ProjectApplyECommerceDevelopNormInfo.
        /// </summary>
        public List<ProjectApplyECommerceDevelopNormInfo> Search(ProjectApplyECommerceDevelopNormInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopNorm.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopNormInfo> FuzzySearch(ProjectApplyECommerceDevelopNormFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopNorm.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopNormFuzzyInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopNorm.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopNormInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopNorm.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Other records repeat the same forwarding pattern against
        /// DBProjectApplyECommerceDevelopOther.
        /// </summary>
        public int InsertProjectApplyECommerceDevelopOther(ProjectApplyECommerceDevelopOtherInfo info)
        {
            return DBProjectApplyECommerceDevelopOther.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDevelopOther(ProjectApplyECommerceDevelopOtherInfo info)
        {
            DBProjectApplyECommerceDevelopOther.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDevelopOtherInfo GetProjectApplyECommerceDevelopOtherByID(int id)
        {
            return DBProjectApplyECommerceDevelopOther.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDevelopOther(int id)
        {
            DBProjectApplyECommerceDevelopOther.GetInstance().Delete(id);
        }

        /// <summary>
        /// Reached from GetProjectApplyECommerceDevelopOtherInfoByProjectID with page 1 and size 1.
        /// </summary>
        public List<ProjectApplyECommerceDevelopOtherInfo> Search(ProjectApplyECommerceDevelopOtherInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopOther.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopOtherInfo> FuzzySearch(ProjectApplyECommerceDevelopOtherFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopOther.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopOtherFuzzyInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopOther.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopOtherInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopOther.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Person records repeat the pattern against DBProjectApplyECommerceDevelopPerson; no
        /// by-project helper exists for them in this class.
        /// </summary>
        public int InsertProjectApplyECommerceDevelopPerson(ProjectApplyECommerceDevelopPersonInfo info)
        {
            return DBProjectApplyECommerceDevelopPerson.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDevelopPerson(ProjectApplyECommerceDevelopPersonInfo info)
        {
            DBProjectApplyECommerceDevelopPerson.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDevelopPersonInfo GetProjectApplyECommerceDevelopPersonByID(int id)
        {
            return DBProjectApplyECommerceDevelopPerson.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDevelopPerson(int id)
        {
            DBProjectApplyECommerceDevelopPerson.GetInstance().Delete(id);
        }

        public List<ProjectApplyECommerceDevelopPersonInfo> Search(ProjectApplyECommerceDevelopPersonInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopPerson.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopPersonInfo> FuzzySearch(ProjectApplyECommerceDevelopPersonFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopPerson.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopPersonFuzzyInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopPerson.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopPersonInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopPerson.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Work records repeat the pattern against DBProjectApplyECommerceDevelopWork; like Person,
        /// they get no by-project lookup or update helper here.
        /// </summary>
        public int InsertProjectApplyECommerceDevelopWork(ProjectApplyECommerceDevelopWorkInfo info)
        {
            return DBProjectApplyECommerceDevelopWork.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDevelopWork(ProjectApplyECommerceDevelopWorkInfo info)
        {
            DBProjectApplyECommerceDevelopWork.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDevelopWorkInfo GetProjectApplyECommerceDevelopWorkByID(int id)
        {
            return DBProjectApplyECommerceDevelopWork.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDevelopWork(int id)
        {
            DBProjectApplyECommerceDevelopWork.GetInstance().Delete(id);
        }

        public List<ProjectApplyECommerceDevelopWorkInfo> Search(ProjectApplyECommerceDevelopWorkInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopWork.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDevelopWorkInfo> FuzzySearch(ProjectApplyECommerceDevelopWorkFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBProjectApplyECommerceDevelopWork.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDevelopWorkFuzzyInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopWork.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDevelopWorkInfo info, string userRole)
        {
            return DBProjectApplyECommerceDevelopWork.GetInstance().GetCount(info, userRole);
        }
        /// <summary>
        /// Finds the Other record of one project. A fresh info object is used as the filter, and
        /// only ProjectID is set on it, so the filter carries that one value.
        /// </summary>
        public ProjectApplyECommerceDevelopOtherInfo GetProjectApplyECommerceDevelopOtherInfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopOtherInfo info = new ProjectApplyECommerceDevelopOtherInfo();
            info.ProjectID = projectID;
            // Page 1 with size 1 asks for at most one row. Null orderBy and userRole leave
            // ordering and role filtering to the data layer's handling of null.
            List<ProjectApplyECommerceDevelopOtherInfo> infos = Search(info, 1, 1, null, false, null);
            // An empty result gives null, not an exception, so callers must check it. When a
            // project has several matching rows, only the first row of the returned page comes
            // back. With orderBy null, which row that is depends on the data layer's default
            // order.
            return infos.ToArray().Length == 0 ? null : infos.ToArray()[0];
        }
        /// <summary>
        /// Same lookup for Fund records; it resolves to the Fund Search overload because info is a
        /// ProjectApplyECommerceDevelopFundInfo.
        /// </summary>
        public ProjectApplyECommerceDevelopFundInfo GetProjectApplyECommerceDevelopFundInfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopFundInfo info = new ProjectApplyECommerceDevelopFundInfo();
            info.ProjectID = projectID;
            List<ProjectApplyECommerceDevelopFundInfo> infos = Search(info, 1, 1, null, false, null);
            return infos.ToArray().Length == 0 ? null : infos.ToArray()[0];
        }
        /// <summary>
        /// Same single-row lookup for Norm records, returning null when the project has none.
        /// </summary>
        public ProjectApplyECommerceDevelopNormInfo GetProjectApplyECommerceDevelopNormInfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopNormInfo info = new ProjectApplyECommerceDevelopNormInfo();
            info.ProjectID = projectID;
            List<ProjectApplyECommerceDevelopNormInfo> infos = Search(info, 1, 1, null, false, null);
            return infos.ToArray().Length == 0 ? null : infos.ToArray()[0];
        }
        /// <summary>
        /// Same single-row lookup for Html records, returning null when the project has none.
        /// </summary>
        public ProjectApplyECommerceDevelopHtmlInfo GetProjectApplyECommerceDevelopHtmlInfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDevelopHtmlInfo info = new ProjectApplyECommerceDevelopHtmlInfo();
            info.ProjectID = projectID;
            List<ProjectApplyECommerceDevelopHtmlInfo> infos = Search(info, 1, 1, null, false, null);
            return infos.ToArray().Length == 0 ? null : infos.ToArray()[0];
        }
        /// <summary>
        /// Updates the Other record of a project without the caller needing its key. The caller's
        /// object is written whole, so any field left unset on updInfo is sent to Update as it
        /// stands, not merged with the stored row.
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopOtherInfoByProjectID(ProjectApplyECommerceDevelopOtherInfo updInfo, int projectID)
        {
            ProjectApplyECommerceDevelopOtherInfo info = this.GetProjectApplyECommerceDevelopOtherInfoByProjectID(projectID);
            // When the project has no Other row, nothing happens. No insert is made and no error
            // is raised, so a caller cannot tell a skipped update from a done one.
            if (info != null)
            {
                // The existing row's DetailsID overwrites whatever updInfo held, so the update
                // targets the row found for this project. This changes the caller's object.
                updInfo.DetailsID = info.DetailsID;
                this.UpdateProjectApplyECommerceDevelopOther(updInfo);
            }
        }
        /// <summary>
        /// Same look-up-then-update for Fund records, calling
        /// UpdateProjectApplyECommerceDevelopFund once the DetailsID is copied.
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopFundInfoByProjectID(ProjectApplyECommerceDevelopFundInfo updInfo, int projectID)
        {
            ProjectApplyECommerceDevelopFundInfo info = this.GetProjectApplyECommerceDevelopFundInfoByProjectID(projectID);
            if (info != null)
            {
                updInfo.DetailsID = info.DetailsID;
                this.UpdateProjectApplyECommerceDevelopFund(updInfo);
            }
        }
        /// <summary>
        /// Same look-up-then-update for Norm records; it is skipped silently when the project has
        /// no Norm row.
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopNormInfoByProjectID(ProjectApplyECommerceDevelopNormInfo updInfo, int projectID)
        {
            ProjectApplyECommerceDevelopNormInfo info = this.GetProjectApplyECommerceDevelopNormInfoByProjectID(projectID);
            if (info != null)
            {
                updInfo.DetailsID = info.DetailsID;
                this.UpdateProjectApplyECommerceDevelopNorm(updInfo);
            }
        }
        /// <summary>
        /// Same look-up-then-update for Html records; it overwrites updInfo.DetailsID before
        /// UpdateProjectApplyECommerceDevelopHtml runs.
        /// </summary>
        public void UpdateProjectApplyECommerceDevelopHtmlInfoByProjectID(ProjectApplyECommerceDevelopHtmlInfo updInfo, int projectID)
        {
            ProjectApplyECommerceDevelopHtmlInfo info = this.GetProjectApplyECommerceDevelopHtmlInfoByProjectID(projectID);
            if (info != null)
            {
                updInfo.DetailsID = info.DetailsID;
                this.UpdateProjectApplyECommerceDevelopHtml(updInfo);
            }
        }
    }
}
