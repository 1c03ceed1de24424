/*
 * Application table access, keyed by ProjectID, that adds three filtered lists to the DBBase
 * record operations. Each list has a search method and a count method, and both call the same
 * private builder (ForView, ForPreChoose or Advance) with a fresh parameter list, so a page and
 * its total always share one WHERE. A builder collects flag, user and date terms and hands them to
 * Where as extra terms ahead of the member matches; ForView and Advance then append the caller's
 * SQL fragment last. Most lists return DataSets from DBHelper.ExecuteDataSet, while AdvanceSearch
 * maps its rows into records through Read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Applications. Besides the record operations: the preview, pre-choose and advanced lists. A
    /// flag given as null or "" does not filter; a caller's SQL fragment (sqlText, sqlstr) is
    /// appended to the conditions as given, e.g. " AND [TeckCode]='1'".
    /// </summary>
    public class DBProjectApply : DBBase<DBProjectApply, ProjectApplyInfo, ProjectApplyFuzzyInfo>
    {
        /// <summary>
        /// ProjectID is the key column, so GetByID, Update and Delete all match rows on it.
        /// </summary>
        public DBProjectApply() : base("ProjectID") { }

        /// <summary>
        /// View list: fuzzy member match, an optional IsPass flag, then sqlText.
        /// </summary>
        public DataSet SearchForPreView(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isPass, string sqlText)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.ExecuteDataSet(DBHelper.Page(ForView(info, isPass, sqlText, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetCountForView(ProjectApplyFuzzyInfo info, string userRole, string isPass, string sqlText)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(ForView(info, isPass, sqlText, ps), ps);
        }

        public DataSet SearchForPreChoose(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isPreChoose, string verify, string isPass)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.ExecuteDataSet(DBHelper.Page(ForPreChoose(info, isPreChoose, verify, isPass, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetCountForPreChoose(ProjectApplyFuzzyInfo info, string userRole, string isPreChoose, string verify, string isPass)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(ForPreChoose(info, isPreChoose, verify, isPass, ps), ps);
        }

        /// <summary>
        /// The pre-choose query with isPreChoose and verify passed as null, so only isPass filters
        /// beyond the members.
        /// </summary>
        public DataSet SearchForPreChooseForPint(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isPass)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.ExecuteDataSet(DBHelper.Page(ForPreChoose(info, null, null, isPass, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetCountForPreChooseForPint(ProjectApplyFuzzyInfo info, string userRole, string isPass)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(ForPreChoose(info, null, null, isPass, ps), ps);
        }

        /// <summary>
        /// Exact member match with no caller fragment, and the rows are mapped into
        /// ProjectApplyInfo records.
        /// </summary>
        public List<ProjectApplyInfo> AdvanceSearch(ProjectApplyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int usertype, string M, string Y, string MM, string YY)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return Read(DBHelper.Page(Advance(info, false, usertype, M, Y, MM, YY, null, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetAdvanceCount(ProjectApplyInfo info, string userRole, int usertype, string M, string Y, string MM, string YY)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Advance(info, false, usertype, M, Y, MM, YY, null, ps), ps);
        }

        /// <summary>
        /// Fuzzy variant that also appends sqlstr and returns the rows as a DataSet.
        /// </summary>
        public DataSet AdvanceFuzzySearch(ProjectApplyFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, int usertype, string M, string Y, string MM, string YY, string sqlstr)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.ExecuteDataSet(DBHelper.Page(Advance(info, true, usertype, M, Y, MM, YY, sqlstr, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetAdvanceFuzzyCount(ProjectApplyFuzzyInfo info, string userRole, int usertype, string M, string Y, string MM, string YY, string sqlstr)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Advance(info, true, usertype, M, Y, MM, YY, sqlstr, ps), ps);
        }

        private static string ForView(ProjectApplyFuzzyInfo info, string isPass, string sqlText, List<SqlParameter> ps)
        {
            // The constant 1=1 keeps a WHERE present even when no flag or member is set, so a
            // sqlText that begins with AND still forms valid SQL.
            List<string> terms = new List<string> { "1=1" };
            DBHelper.Flag(terms, ps, "IsPass", isPass);
            return "SELECT * FROM [ProjectApply]" + Where(info, true, ps, terms.ToArray()) + sqlText;
        }

        private static string ForPreChoose(ProjectApplyFuzzyInfo info, string isPreChoose, string verify, string isPass, List<SqlParameter> ps)
        {
            // No 1=1 is needed here, because nothing is appended after Where, so an empty WHERE
            // clause is harmless.
            List<string> terms = new List<string>();
            DBHelper.Flag(terms, ps, "IsPreChoose", isPreChoose);
            DBHelper.Flag(terms, ps, "Verify", verify);
            DBHelper.Flag(terms, ps, "IsPass", isPass);
            return "SELECT * FROM [ProjectApply]" + Where(info, true, ps, terms.ToArray());
        }

        /// <summary>
        /// Applications submitted from month M of year Y to month MM of year YY (each end open
        /// when its year is empty), by applicants whose user Type is usertype (when above 0).
        /// </summary>
        private static string Advance(ProjectApplyInfo info, bool fuzzy, int usertype, string M, string Y, string MM, string YY, string sqlstr, List<SqlParameter> ps)
        {
            // As in ForView, the 1=1 lets sqlstr start with AND even when no other term is
            // present.
            List<string> terms = new List<string> { "1=1" };
            if (usertype > 0)
            {
                // Users.Type is text, so usertype is sent in its string form, e.g. 2 as "2"; a
                // usertype of 0 or less skips the user filter.
                terms.Add("[UserID] IN (SELECT [UserID] FROM [Users] WHERE [Type]=@UserType)");
                ps.Add(new SqlParameter("@UserType", usertype.ToString()));
            }
            if (!string.IsNullOrEmpty(Y))
            {
                terms.Add("[SubmitTime]>=@SubmitFrom");
                // The lower bound is the 1st of month M (January when M is empty) in year Y, and
                // an M given without Y is ignored. Y and M must parse as integers, with M from 1
                // to 12, or Convert or DateTime throws.
                ps.Add(new SqlParameter("@SubmitFrom", new DateTime(Convert.ToInt32(Y), string.IsNullOrEmpty(M) ? 1 : Convert.ToInt32(M), 1)));
            }
            if (!string.IsNullOrEmpty(YY))
            {
                terms.Add("[SubmitTime]<@SubmitTo");
                // The upper bound is exclusive: the 1st of the month after MM (December when MM is
                // empty). Example: MM=5 gives the 1st of month 6, so every time in month 5 counts,
                // and MM=12 rolls into January of YY+1.
                ps.Add(new SqlParameter("@SubmitTo", new DateTime(Convert.ToInt32(YY), string.IsNullOrEmpty(MM) ? 12 : Convert.ToInt32(MM), 1).AddMonths(1)));
            }
            // A null sqlstr concatenates as nothing, which is how the non-fuzzy advanced lists
            // leave it out.
            return "SELECT * FROM [ProjectApply]" + Where(info, fuzzy, ps, terms.ToArray()) + sqlstr;
        }
    }
}
