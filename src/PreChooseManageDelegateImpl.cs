/*
 * Serves as the pre-choose service layer, sending each call unchanged to either DBPreChoose or
 * DBFinancial through their GetInstance singletons and returning the result. The class has no
 * state of its own. Both record groups offer the same set of insert, update, get-by-id, delete,
 * exact search, fuzzy search and counts, so any filtering, paging or role checks happen in the
 * data layer. Exact searches pair with GetCount and fuzzy searches with GetFuzzyCount, given the
 * same filter and userRole.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Has no fields; the data-access singleton is fetched again on each call.
    /// </summary>
    class PreChooseManageDelegateImpl:PreChooseManageDelegate
    {
        #region IPreChooseManage 成员

        public int InsertPreChoose(PreChooseInfo info)
        {
            return DBPreChoose.GetInstance().Insert(info);
        }

        public void UpdatePreChoose(PreChooseInfo info)
        {
            DBPreChoose.GetInstance().Update(info);
        }

        public PreChooseInfo GetPreChooseByID(int id)
        {
            return DBPreChoose.GetInstance().GetByID(id);
        }

        public void DeletePreChoose(int id)
        {
            DBPreChoose.GetInstance().Delete(id);
        }

        /// <summary>
        /// Search is overloaded on PreChooseInfo and FinancialInfo with the same other parameters,
        /// so a null info is ambiguous and must be cast to choose the table.
        /// </summary>
        public List<PreChooseInfo> Search(PreChooseInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBPreChoose.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<PreChooseInfo> FuzzySearch(PreChooseFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBPreChoose.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Use the same info and userRole as the FuzzySearch being paged so the total fits its
        /// rows.
        /// </summary>
        public int GetFuzzyCount(PreChooseFuzzyInfo info, string userRole)
        {
            return DBPreChoose.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(PreChooseInfo info, string userRole)
        {
            return DBPreChoose.GetInstance().GetCount(info, userRole);
        }

        #endregion

        #region IPreChooseManage 成员


        /// <summary>
        /// The financial group forwards to DBFinancial in the same way as the pre-choose group
        /// above.
        /// </summary>
        public int InsertFinancial(FinancialInfo info)
        {
            return DBFinancial.GetInstance().Insert(info);
        }

        public void UpdateFinancial(FinancialInfo info)
        {
            DBFinancial.GetInstance().Update(info);
        }

        public FinancialInfo GetFinancialByID(int id)
        {
            return DBFinancial.GetInstance().GetByID(id);
        }

        public void DeleteFinancial(int id)
        {
            DBFinancial.GetInstance().Delete(id);
        }

        public List<FinancialInfo> Search(FinancialInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBFinancial.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public List<FinancialInfo> FuzzySearch(FinancialFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBFinancial.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(FinancialFuzzyInfo info, string userRole)
        {
            return DBFinancial.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(FinancialInfo info, string userRole)
        {
            return DBFinancial.GetInstance().GetCount(info, userRole);
        }

        #endregion
    }
}
