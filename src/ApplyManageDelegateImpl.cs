/*
 * Declaration-management service methods that forward each request to a matching data-access
 * class. Each region pairs one record type with one data-access class obtained through its
 * GetInstance call on every invocation; this class keeps no fields or cached state of its own.
 * Most regions offer the same set: insert, update, get by key, delete, exact and fuzzy paged
 * search, and the two matching counts. A count and a search given the same filter and role
 * together drive one paged list. The Details1–3 helpers build on that set, finding a project's row
 * with a one-row Search and then updating it. The project-check methods turn a count into a yes/no
 * answer.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.utility;

#endregion

namespace com.solletra.project.module.service
{
    /// <summary>
    ///     申报管理实现类
    /// </summary>
    internal partial class ApplyManageDelegateImpl : ApplyManageDelegate
    {

       #region ECommerceUnitFundsSupport

        /// <summary>
        /// Adds a funds-support record by passing the whole info object to the data-access Insert
        /// and returning its integer result unchanged; no field is checked or filled in here.
        /// </summary>
        public int InsertECommerceUnitFundsSupport(ECommerceUnitFundsSupportInfo info)
        {
            // The data-access object is fetched again on this and every other call, since this
            // class stores no reference to it.
            return DBECommerceUnitFundsSupport.GetInstance().Insert(info);
        }

        /// <summary>
        /// Writes the given object back through the data-access Update. The row is identified by
        /// whatever key the info object already carries; this method does not set or check it.
        /// </summary>
        public void UpdateECommerceUnitFundsSupport(ECommerceUnitFundsSupportInfo info)
        {
            DBECommerceUnitFundsSupport.GetInstance().Update(info);
        }

        /// <summary>
        /// Loads one record by key with no caching here, so repeated calls each reach the data
        /// layer.
        /// </summary>
        public ECommerceUnitFundsSupportInfo GetECommerceUnitFundsSupportByID(int id)
        {
            return DBECommerceUnitFundsSupport.GetInstance().GetByID(id);
        }

        /// <summary>
        /// Deletes by key with no existence check and no return value, so the caller cannot learn
        /// from this method whether a row was removed.
        /// </summary>
        public void DeleteECommerceUnitFundsSupport(int id)
        {
            DBECommerceUnitFundsSupport.GetInstance().Delete(id);
        }

        /// <summary>
        /// Exact-match paged search in which the info object serves as the filter template, with
        /// paging, ordering and role forwarded untouched. Every Search in this class shares the
        /// same name, and the compiler picks the overload from the static type of the first
        /// argument, so an ECommerceUnitFundsSupportInfo argument always lands here.
        /// </summary>
        public List<ECommerceUnitFundsSupportInfo> Search(ECommerceUnitFundsSupportInfo info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBECommerceUnitFundsSupport.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Fuzzy variant that takes the separate FuzzyInfo filter type; pass the same filter and
        /// role to GetFuzzyCount so that the page and the total describe the same rows.
        /// </summary>
        public List<ECommerceUnitFundsSupportInfo> FuzzySearch(ECommerceUnitFundsSupportFuzzyInfo info, int pageIndex, 
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBECommerceUnitFundsSupport.GetInstance().FuzzySearch(info, pageIndex, 
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Total behind the fuzzy list, used to size the pager; for example, 45 matches at pageSize
        /// 20 give pages 1 to 3, the last holding 5 rows.
        /// </summary>
        public int GetFuzzyCount(ECommerceUnitFundsSupportFuzzyInfo info, String userRole)
        {
            return DBECommerceUnitFundsSupport.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// Exact-match total that pairs with the Search just above; it takes no paging arguments
        /// because it covers every matching row.
        /// </summary>
        public int GetCount(ECommerceUnitFundsSupportInfo info, String userRole)
        {
            return DBECommerceUnitFundsSupport.GetInstance().GetCount(info, userRole);
        }

        #endregion

#region ProjectApplyForView

        /// <summary>
        /// Count for the preview listing over project applications; isPass and sqlText are handed
        /// to DBProjectApply unchanged, so the meaning of their values is set there. Give the same
        /// four arguments to SearchForPreView for a consistent pager.
        /// </summary>
        public int GetCountForView(ProjectApplyFuzzyInfo info, String userRole, String isPass, String sqlText)
        {
            return DBProjectApply.GetInstance().GetCountForView(info, userRole, isPass, sqlText);
        }

        /// <summary>
        /// Returns the page as an untyped DataSet rather than info objects, so callers read columns
        /// by name; the filter arguments are the ones GetCountForView takes, plus paging and
        /// ordering.
        /// </summary>
        public DataSet SearchForPreView(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, String orderBy,
                                        Boolean isDesc, String userRole, String isPass, String sqlText)
        {
            return DBProjectApply.GetInstance().SearchForPreView(info, pageIndex, pageSize, orderBy, isDesc,
                                                                 userRole, isPass, sqlText);
        }

#endregion

#region Contract

        /// <summary>
        /// Contract region: the same forwarding set, all to DBContract; returns the data-access
        /// Insert result as is.
        /// </summary>
        public int InsertContract(ContractInfo info)
        {
            return DBContract.GetInstance().Insert(info);
        }

        public void UpdateContract(ContractInfo info)
        {
            DBContract.GetInstance().Update(info);
        }

        /// <summary>
        /// Returns the contract that DBContract yields for the key, with nothing added or checked
        /// here.
        /// </summary>
        public ContractInfo GetContractByID(int id)
        {
            return DBContract.GetInstance().GetByID(id);
        }

        public void DeleteContract(int id)
        {
            DBContract.GetInstance().Delete(id);
        }

        /// <summary>
        /// Contract search overload, chosen when the filter is a ContractInfo; pair it with
        /// GetCount at the end of this region.
        /// </summary>
        public List<ContractInfo> Search(ContractInfo info, int pageIndex, int pageSize, String orderBy, Boolean isDesc,
                                       String userRole)
        {
            return DBContract.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ContractInfo> FuzzySearch(ContractFuzzyInfo info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBContract.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Fuzzy total for contracts; give it the same ContractFuzzyInfo and role as FuzzySearch.
        /// </summary>
        public int GetFuzzyCount(ContractFuzzyInfo info, String userRole)
        {
            return DBContract.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ContractInfo info, String userRole)
        {
            return DBContract.GetInstance().GetCount(info, userRole);
        }

        #endregion

#region ProjectApplyBasicForPrint

        /// <summary>
        /// Counts the basic application rows that the print listing shows, filtered by the fuzzy
        /// info and role; pair it with SearchForPrint using the same two values.
        /// </summary>
        public int GetCountForPrint(ProjectApplyBasicFuzzyInfo info, String userRole)
        {
            return DBProjectApplyBasic.GetInstance().GetCountForPrint(info, userRole);
        }

        /// <summary>
        /// Print listing returned as a DataSet page, unlike the typed lists that FuzzySearch
        /// returns for the same filter type.
        /// </summary>
        public DataSet SearchForPrint(ProjectApplyBasicFuzzyInfo info, int pageIndex, int pageSize, String orderBy,
                                      Boolean isDesc, String userRole)
        {
            return DBProjectApplyBasic.GetInstance().SearchForPrint(info, pageIndex, pageSize, orderBy, isDesc,
                                                                    userRole);
        }

#endregion

        #region ECommerceApprovalsOpinion

        /// <summary>
        /// Approval-opinion region: the same forwarding set, all to DBECommerceApprovalsOpinion.
        /// </summary>
        public int InsertECommerceApprovalsOpinion(ECommerceApprovalsOpinionInfo info)
        {
            return DBECommerceApprovalsOpinion.GetInstance().Insert(info);
        }

        public void UpdateECommerceApprovalsOpinion(ECommerceApprovalsOpinionInfo info)
        {
            DBECommerceApprovalsOpinion.GetInstance().Update(info);
        }

        public ECommerceApprovalsOpinionInfo GetECommerceApprovalsOpinionByID(int id)
        {
            return DBECommerceApprovalsOpinion.GetInstance().GetByID(id);
        }

        public void DeleteECommerceApprovalsOpinion(int id)
        {
            DBECommerceApprovalsOpinion.GetInstance().Delete(id);
        }

        /// <summary>
        /// Opinion search overload, selected by the ECommerceApprovalsOpinionInfo argument type.
        /// </summary>
        public List<ECommerceApprovalsOpinionInfo> Search(ECommerceApprovalsOpinionInfo info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBECommerceApprovalsOpinion.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ECommerceApprovalsOpinionInfo> FuzzySearch(ECommerceApprovalsOpinionFuzzyInfo info, int pageIndex, 
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBECommerceApprovalsOpinion.GetInstance().FuzzySearch(info, pageIndex, 
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Fuzzy total for opinions, matching FuzzySearch when given the same filter and role.
        /// </summary>
        public int GetFuzzyCount(ECommerceApprovalsOpinionFuzzyInfo info, String userRole)
        {
            return DBECommerceApprovalsOpinion.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ECommerceApprovalsOpinionInfo info, String userRole)
        {
            return DBECommerceApprovalsOpinion.GetInstance().GetCount(info, userRole);
        }

        #endregion

        #region ProjectApplyECommerceDetails5

        /// <summary>
        /// Details5 region: the same forwarding set to DBProjectApplyECommerceDetails5; unlike
        /// Details1–3, it has no lookup-by-project helper here.
        /// </summary>
        public int InsertProjectApplyECommerceDetails5(ProjectApplyECommerceDetails5Info info)
        {
            return DBProjectApplyECommerceDetails5.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDetails5(ProjectApplyECommerceDetails5Info info)
        {
            DBProjectApplyECommerceDetails5.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDetails5Info GetProjectApplyECommerceDetails5ByID(int id)
        {
            return DBProjectApplyECommerceDetails5.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDetails5(int id)
        {
            DBProjectApplyECommerceDetails5.GetInstance().Delete(id);
        }

        /// <summary>
        /// Details5 search overload, chosen by the Details5Info argument type.
        /// </summary>
        public List<ProjectApplyECommerceDetails5Info> Search(ProjectApplyECommerceDetails5Info info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails5.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDetails5Info> FuzzySearch(ProjectApplyECommerceDetails5FuzzyInfo info, int pageIndex, 
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails5.GetInstance().FuzzySearch(info, pageIndex, 
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDetails5FuzzyInfo info, String userRole)
        {
            return DBProjectApplyECommerceDetails5.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDetails5Info info, String userRole)
        {
            return DBProjectApplyECommerceDetails5.GetInstance().GetCount(info, userRole);
        }

        #endregion

        #region ProjectApplyECommerceDetails1、2、3

        /// <summary>
        /// Finds a project's Details1 row by building a template with only ProjectID set and
        /// running the exact-match Search for page 1 of size 1, with no order column and no role.
        /// At most one row comes back, and if several rows share the ProjectID, the one returned is
        /// whichever the search puts first. Returns null when nothing matches, so callers must
        /// check before use.
        /// </summary>
        public ProjectApplyECommerceDetails1Info GetProjectApplyECommerceDetails1InfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDetails1Info info = new ProjectApplyECommerceDetails1Info();
            info.ProjectID = projectID;
            // Resolves to the Details1 Search overload because info is a Details1Info; for
            // projectID 7 the filter is ProjectID = 7, asking for page 1 holding one row.
            List<ProjectApplyECommerceDetails1Info> list = Search(info,1,1,null,false,null);
            // An empty list means the project has no Details1 row; that null result is what the
            // matching ByProjectID update tests.
            if (list.ToArray().Length > 0)
                return list.ToArray()[0];
            else
                return null;
        }

        /// <summary>
        /// Same one-row lookup as for Details1, here over Details2 rows through the Details2 Search
        /// overload.
        /// </summary>
        public ProjectApplyECommerceDetails2Info GetProjectApplyECommerceDetails2InfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDetails2Info info = new ProjectApplyECommerceDetails2Info();
            info.ProjectID = projectID;
            List<ProjectApplyECommerceDetails2Info> list = Search(info, 1, 1, null, false, null);
            if (list.ToArray().Length > 0)
                return list.ToArray()[0];
            else
                return null;
        }

        /// <summary>
        /// Same one-row lookup for Details3 rows; the result is null when the project has none.
        /// </summary>
        public ProjectApplyECommerceDetails3Info GetProjectApplyECommerceDetails3InfoByProjectID(int projectID)
        {
            ProjectApplyECommerceDetails3Info info = new ProjectApplyECommerceDetails3Info();
            info.ProjectID = projectID;
            List<ProjectApplyECommerceDetails3Info> list = Search(info, 1, 1, null, false, null);
            if (list.ToArray().Length > 0)
                return list.ToArray()[0];
            else
                return null;
        }

        /// <summary>
        /// Updates a project's Details1 row only after the lookup finds one; it calls the update
        /// method, not the insert method, so with no existing row nothing is written and no error
        /// is raised.
        /// </summary>
        public void UpdateProjectApplyECommerceDetails1InfoByProjectID(ProjectApplyECommerceDetails1Info updInfo, int projectID)
        {
            ProjectApplyECommerceDetails1Info info = GetProjectApplyECommerceDetails1InfoByProjectID(projectID);
            if (info != null)
            {
                updInfo.ProjectApplyECommerceDetails3ID = info.ProjectApplyECommerceDetails3ID;
                UpdateProjectApplyECommerceDetails1(updInfo);
            }
        }

        /// <summary>
        /// Updates a project's Details2 row without the caller knowing its key. The stored row is
        /// fetched by projectID, its key is copied into updInfo, and updInfo then goes to the plain
        /// update. updInfo is changed in place, and its other fields are sent as they stand.
        /// </summary>
        public void UpdateProjectApplyECommerceDetails2InfoByProjectID(ProjectApplyECommerceDetails2Info updInfo, int projectID)
        {
            ProjectApplyECommerceDetails2Info info = GetProjectApplyECommerceDetails2InfoByProjectID(projectID);
            if (info != null)
            {
                // The key is taken from the stored row, not from the caller, so updInfo carries
                // the key of the row found for projectID whatever key it held before.
                updInfo.ProjectApplyECommerceDetails2ID = info.ProjectApplyECommerceDetails2ID;
                UpdateProjectApplyECommerceDetails2(updInfo);
            }
        }

        /// <summary>
        /// Same pattern as the Details2 helper, for Details3: nothing happens when the project has
        /// no row, and otherwise the stored key is set on updInfo before updating.
        /// </summary>
        public void UpdateProjectApplyECommerceDetails3InfoByProjectID(ProjectApplyECommerceDetails3Info updInfo, int projectID)
        {
            ProjectApplyECommerceDetails3Info info = GetProjectApplyECommerceDetails3InfoByProjectID(projectID);
            if (info != null)
            {
                // Copies the stored Details3 key so the update goes to the row found for this
                // project.
                updInfo.ProjectApplyECommerceDetails3ID = info.ProjectApplyECommerceDetails3ID;
                UpdateProjectApplyECommerceDetails3(updInfo);
            }
        }

        #endregion

#region ProjectApplyECommerceDetails4

        /// <summary>
        /// Details4 region: the same forwarding set to DBProjectApplyECommerceDetails4, with no
        /// lookup-by-project helper.
        /// </summary>
        public int InsertProjectApplyECommerceDetails4(ProjectApplyECommerceDetails4Info info)
        {
            return DBProjectApplyECommerceDetails4.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyECommerceDetails4(ProjectApplyECommerceDetails4Info info)
        {
            DBProjectApplyECommerceDetails4.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDetails4Info GetProjectApplyECommerceDetails4ByID(int id)
        {
            return DBProjectApplyECommerceDetails4.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDetails4(int id)
        {
            DBProjectApplyECommerceDetails4.GetInstance().Delete(id);
        }

        /// <summary>
        /// Details4 search overload, selected by the Details4Info argument type.
        /// </summary>
        public List<ProjectApplyECommerceDetails4Info> Search(ProjectApplyECommerceDetails4Info info, int pageIndex, int pageSize,
                               String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails4.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDetails4Info> FuzzySearch(ProjectApplyECommerceDetails4FuzzyInfo info, int pageIndex,
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails4.GetInstance().FuzzySearch(info, pageIndex,
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDetails4FuzzyInfo info, String userRole)
        {
            return DBProjectApplyECommerceDetails4.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDetails4Info info, String userRole)
        {
            return DBProjectApplyECommerceDetails4.GetInstance().GetCount(info, userRole);
        }

        #endregion

#region ProjectApplyECommerceDetails3

        /// <summary>
        /// Details3 region: these are the plain methods the Details3 ByProjectID helpers above rely
        /// on.
        /// </summary>
        public int InsertProjectApplyECommerceDetails3(ProjectApplyECommerceDetails3Info info)
        {
            return DBProjectApplyECommerceDetails3.GetInstance().Insert(info);
        }

        /// <summary>
        /// Called by UpdateProjectApplyECommerceDetails3InfoByProjectID after it has set the key on
        /// the info object.
        /// </summary>
        public void UpdateProjectApplyECommerceDetails3(ProjectApplyECommerceDetails3Info info)
        {
            DBProjectApplyECommerceDetails3.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDetails3Info GetProjectApplyECommerceDetails3ByID(int id)
        {
            return DBProjectApplyECommerceDetails3.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDetails3(int id)
        {
            DBProjectApplyECommerceDetails3.GetInstance().Delete(id);
        }

        /// <summary>
        /// Used by GetProjectApplyECommerceDetails3InfoByProjectID with page 1, size 1 and null
        /// order and role.
        /// </summary>
        public List<ProjectApplyECommerceDetails3Info> Search(ProjectApplyECommerceDetails3Info info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails3.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDetails3Info> FuzzySearch(ProjectApplyECommerceDetails3FuzzyInfo info, int pageIndex,
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails3.GetInstance().FuzzySearch(info, pageIndex,
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDetails3FuzzyInfo info, String userRole)
        {
            return DBProjectApplyECommerceDetails3.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDetails3Info info, String userRole)
        {
            return DBProjectApplyECommerceDetails3.GetInstance().GetCount(info, userRole);
        }

        #endregion

#region ProjectApplyECommerceDetails2

        /// <summary>
        /// Details2 region: the plain methods behind the Details2 ByProjectID helpers.
        /// </summary>
        public int InsertProjectApplyECommerceDetails2(ProjectApplyECommerceDetails2Info info)
        {
            return DBProjectApplyECommerceDetails2.GetInstance().Insert(info);
        }

        /// <summary>
        /// Called by UpdateProjectApplyECommerceDetails2InfoByProjectID once the stored key has
        /// been copied in.
        /// </summary>
        public void UpdateProjectApplyECommerceDetails2(ProjectApplyECommerceDetails2Info info)
        {
            DBProjectApplyECommerceDetails2.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDetails2Info GetProjectApplyECommerceDetails2ByID(int id)
        {
            return DBProjectApplyECommerceDetails2.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDetails2(int id)
        {
            DBProjectApplyECommerceDetails2.GetInstance().Delete(id);
        }

        /// <summary>
        /// Used by GetProjectApplyECommerceDetails2InfoByProjectID as a one-row lookup.
        /// </summary>
        public List<ProjectApplyECommerceDetails2Info> Search(ProjectApplyECommerceDetails2Info info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails2.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDetails2Info> FuzzySearch(ProjectApplyECommerceDetails2FuzzyInfo info, int pageIndex,
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails2.GetInstance().FuzzySearch(info, pageIndex,
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDetails2FuzzyInfo info, String userRole)
        {
            return DBProjectApplyECommerceDetails2.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDetails2Info info, String userRole)
        {
            return DBProjectApplyECommerceDetails2.GetInstance().GetCount(info, userRole);
        }

        #endregion

#region ProjectApplyECommerceDetails1

        /// <summary>
        /// Details1 region: the plain methods behind the Details1 ByProjectID helpers.
        /// </summary>
        public int InsertProjectApplyECommerceDetails1(ProjectApplyECommerceDetails1Info info)
        {
            return DBProjectApplyECommerceDetails1.GetInstance().Insert(info);
        }

        /// <summary>
        /// Called by UpdateProjectApplyECommerceDetails1InfoByProjectID when a row exists for the
        /// project.
        /// </summary>
        public void UpdateProjectApplyECommerceDetails1(ProjectApplyECommerceDetails1Info info)
        {
            DBProjectApplyECommerceDetails1.GetInstance().Update(info);
        }

        public ProjectApplyECommerceDetails1Info GetProjectApplyECommerceDetails1ByID(int id)
        {
            return DBProjectApplyECommerceDetails1.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyECommerceDetails1(int id)
        {
            DBProjectApplyECommerceDetails1.GetInstance().Delete(id);
        }

        /// <summary>
        /// Used by GetProjectApplyECommerceDetails1InfoByProjectID with page 1 of size 1.
        /// </summary>
        public List<ProjectApplyECommerceDetails1Info> Search(ProjectApplyECommerceDetails1Info info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails1.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyECommerceDetails1Info> FuzzySearch(ProjectApplyECommerceDetails1FuzzyInfo info, int pageIndex,
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyECommerceDetails1.GetInstance().FuzzySearch(info, pageIndex,
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyECommerceDetails1FuzzyInfo info, String userRole)
        {
            return DBProjectApplyECommerceDetails1.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyECommerceDetails1Info info, String userRole)
        {
            return DBProjectApplyECommerceDetails1.GetInstance().GetCount(info, userRole);
        }

#endregion

#region ProjectApplyBasic

        /// <summary>
        /// Basic application region: the same forwarding set to DBProjectApplyBasic, the class that
        /// also serves the print listing above.
        /// </summary>
        public int InsertProjectApplyBasic(ProjectApplyBasicInfo info)
        {
            return DBProjectApplyBasic.GetInstance().Insert(info);
        }

        public void UpdateProjectApplyBasic(ProjectApplyBasicInfo info)
        {
            DBProjectApplyBasic.GetInstance().Update(info);
        }

        public ProjectApplyBasicInfo GetProjectApplyBasicByID(int id)
        {
            return DBProjectApplyBasic.GetInstance().GetByID(id);
        }

        public void DeleteProjectApplyBasic(int id)
        {
            DBProjectApplyBasic.GetInstance().Delete(id);
        }

        /// <summary>
        /// Typed exact-match search over basic application rows, selected by the
        /// ProjectApplyBasicInfo argument type.
        /// </summary>
        public List<ProjectApplyBasicInfo> Search(ProjectApplyBasicInfo info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyBasic.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ProjectApplyBasicInfo> FuzzySearch(ProjectApplyBasicFuzzyInfo info, int pageIndex, 
                                       int pageSize, String orderBy, Boolean isDesc, String userRole)
        {
            return DBProjectApplyBasic.GetInstance().FuzzySearch(info, pageIndex, 
                                                                      pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ProjectApplyBasicFuzzyInfo info, String userRole)
        {
            return DBProjectApplyBasic.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ProjectApplyBasicInfo info, String userRole)
        {
            return DBProjectApplyBasic.GetInstance().GetCount(info, userRole);
        }

#endregion

#region ProjectApplyForPreChoose

        /// <summary>
        /// Count for the pre-selection listing; isPreChoose, verify and isPass are strings passed
        /// unchanged to DBProjectApply. Use the same values with SearchForPreChoose so the total
        /// matches the pages.
        /// </summary>
        public int GetCountForPreChoose(ProjectApplyFuzzyInfo info, String userRole, String isPreChoose, String verify,
                                        String isPass)
        {
            return DBProjectApply.GetInstance().GetCountForPreChoose(info, userRole, isPreChoose, verify, isPass);
        }

        /// <summary>
        /// Returns one pre-selection page as a DataSet; its filter arguments match
        /// GetCountForPreChoose plus paging and ordering.
        /// </summary>
        public DataSet SearchForPreChoose(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, String orderBy,
                                      Boolean isDesc, String userRole, String isPreChoose, String verify, String isPass)
        {
            return DBProjectApply.GetInstance().SearchForPreChoose(info, pageIndex, pageSize, orderBy, isDesc,
                                                                 userRole, isPreChoose, verify, isPass);
        }

        /// <summary>
        /// Count for the printable pre-selection listing, which filters only on role and isPass;
        /// pair it with SearchForPreChooseForPint.
        /// </summary>
        public int GetCountForPreChooseForPint(ProjectApplyFuzzyInfo info, String userRole, String isPass)
        {
            return DBProjectApply.GetInstance().GetCountForPreChooseForPint(info, userRole, isPass);
        }

        /// <summary>
        /// DataSet page for the printable pre-selection listing, taking the same filters as its
        /// count.
        /// </summary>
        public DataSet SearchForPreChooseForPint(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, String orderBy,
                                      Boolean isDesc, String userRole, String isPass)
        {
            return DBProjectApply.GetInstance().SearchForPreChooseForPint(info, pageIndex, pageSize, orderBy, isDesc,
                                                                 userRole, isPass);
        }

#endregion

#region 项目

        /// <summary>
        /// Reports whether a user has any project application by counting ProjectApplyInfo rows
        /// whose UserID matches, with a null role and through the delegate from
        /// ApplyManageDelegateFactory rather than this instance. Any non-zero count gives true, so
        /// 3 gives true and 0 gives false.
        /// </summary>
        public bool HasApplyProjectForUser(int userID)
        {
            ProjectApplyInfo info = new ProjectApplyInfo();
            info.UserID = userID;
            return (ApplyManageDelegateFactory.GetInstance().GetCount(info, null) != 0);
        }

        /// <summary>
        /// Counts ProjectUserInfo records whose UnitInfoID matches, through the user-management
        /// delegate and with a null role, and returns true for any non-zero count; the query runs
        /// over user records, not applications.
        /// </summary>
        public bool HasApplyProjectForUnit(int unitInfoID)
        {
            ProjectUserInfo info = new ProjectUserInfo();
            info.UnitInfoID = unitInfoID;
            return (UserManageDelegateFactory.GetInstance().GetCount(info, null) != 0);
        }

        /// <summary>
        /// Same check as HasApplyProjectForUser, but it filters the application count on RecommID
        /// instead of UserID.
        /// </summary>
        public bool HasApplyProjectForRecomm(int recommUnitInfoID)
        {
            ProjectApplyInfo info = new ProjectApplyInfo();
            info.RecommID = recommUnitInfoID;
            return (ApplyManageDelegateFactory.GetInstance().GetCount(info, null) != 0);
        }

#endregion

#region AdvanceSearch

        /// <summary>
        /// Count for advanced search: usertype and the strings M, Y, MM and YY go unchanged to
        /// DBProjectApply, which decides how they filter. Give AdvanceSearch the same values so the
        /// pager total matches.
        /// </summary>
        public int GetAdvanceCount(ProjectApplyInfo info, String userRole, int usertype, String M, String Y, String MM, String YY)
        {
            return DBProjectApply.GetInstance().GetAdvanceCount(info, userRole, usertype, M, Y, MM, YY);
        }

        /// <summary>
        /// Typed advanced-search page taking the same filters as GetAdvanceCount, plus paging and
        /// ordering.
        /// </summary>
        public List<ProjectApplyInfo> AdvanceSearch(ProjectApplyInfo info, int pageIndex, int pageSize,
                                       String orderBy, Boolean isDesc, String userRole, int usertype, String M, String Y, String MM, String YY)
        {
            return DBProjectApply.GetInstance().AdvanceSearch(info, pageIndex, pageSize, orderBy, isDesc, userRole, usertype, M, Y, MM, YY);
        }

        /// <summary>
        /// Fuzzy advanced count that takes the same filters as GetAdvanceCount plus an extra sqlstr
        /// string, all passed on unchanged.
        /// </summary>
        public int GetAdvanceFuzzyCount(ProjectApplyFuzzyInfo info, String userRole, int usertype,
                                        String M, String Y, String MM, String YY, string sqlstr)
        {
            return DBProjectApply.GetInstance().GetAdvanceFuzzyCount(info, userRole, usertype, M, Y, MM, YY, sqlstr);
        }

#endregion
    }
}
