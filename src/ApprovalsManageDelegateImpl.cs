/*
 * Service-layer implementation of the approvals delegate that forwards every call unchanged to a
 * data-access object. Approval records go to the instance returned by DBApprovals.GetInstance(),
 * and opinion records go to the one from DBApprovalsOpinion.GetInstance(). No state is kept here,
 * so the methods can be called in any order. Each method fetches the instance anew and returns
 * whatever that instance returns.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases ;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    class ApprovalsManageDelegateImpl : ApprovalsManageDelegate
    {
        #region ApprovalsManage

        /// <summary>
        /// Returns the int produced by the data-access Insert. This class adds no validation or
        /// transformation, so any rule on info is enforced, if at all, below it.
        /// </summary>
        public int InsertApprovals(ApprovalsInfo info)
        {
            return DBApprovals.GetInstance().Insert(info);
        }

        public void UpdateApprovals(ApprovalsInfo info)
        {
            DBApprovals.GetInstance().Update(info);

        }

        public ApprovalsInfo GetApprovalsByID(int id)
        {
            return DBApprovals.GetInstance().GetByID(id);
        }

        public void DeleteApprovals(int id)
        {
            DBApprovals.GetInstance().Delete(id);
        }

        /// <summary>
        /// Overloaded with the opinion Search further down, and the compiler picks between them by
        /// the type of info. Paging, ordering and the userRole filter are passed through as given,
        /// so their meaning, for example whether pageIndex starts at 1, is set by the data-access
        /// Search.
        /// </summary>
        public List<ApprovalsInfo> Search(ApprovalsInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApprovals.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<ApprovalsInfo> FuzzySearch(ApprovalsFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApprovals.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Takes the same info and userRole as FuzzySearch, without the paging and ordering
        /// arguments.
        /// </summary>
        public int GetFuzzyCount(ApprovalsFuzzyInfo info, string userRole)
        {
            return DBApprovals.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ApprovalsInfo info, string userRole)
        {
            return DBApprovals.GetInstance().GetCount(info, userRole);
        }
        #endregion
        #region ApprovalsOpinion

        /// <summary>
        /// The opinion members mirror the approval ones one for one. They differ only in the info
        /// types and in going through DBApprovalsOpinion.GetInstance().
        /// </summary>
        public int InsertApprovalsOpinion(ApprovalsOpinionInfo info)
        {
            return DBApprovalsOpinion.GetInstance().Insert(info);
        }

        public void UpdateApprovalsOpinion(ApprovalsOpinionInfo info)
        {
            DBApprovalsOpinion.GetInstance().Update(info);

        }

        public ApprovalsOpinionInfo GetApprovalsOpinionByID(int id)
        {
            return DBApprovalsOpinion.GetInstance().GetByID(id);
        }

        public void DeleteApprovalsOpinion(int id)
        {
            DBApprovalsOpinion.GetInstance().Delete(id);
        }

        public List<ApprovalsOpinionInfo> Search(ApprovalsOpinionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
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
        #endregion
    }
}
