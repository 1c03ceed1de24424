/*
 * Access to the ProjectApplyBasic table, keyed by ProjectID, with a print list returned as a
 * DataSet of the table's columns. The list and its count both use the fuzzy member filter.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProjectApplyBasic : DBBase<DBProjectApplyBasic, ProjectApplyBasicInfo, ProjectApplyBasicFuzzyInfo>
    {
        public DBProjectApplyBasic() : base("ProjectID") { }

        /// <summary>
        /// The print list: the applications' basic rows that the fuzzy filter matches.
        /// </summary>
        public DataSet SearchForPrint(ProjectApplyBasicFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Same query as FuzzySearch, but the rows stay in a DataSet instead of being mapped
            // into records.
            return DBHelper.ExecuteDataSet(DBHelper.Page(Select(info, true, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetCountForPrint(ProjectApplyBasicFuzzyInfo info, string userRole)
        {
            // Delegates to GetFuzzyCount, so the total matches what SearchForPrint pages through.
            return GetFuzzyCount(info, userRole);
        }
    }
}
