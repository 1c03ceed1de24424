/*
 * Builds parameterized SQL report queries over UnitInfo, ProjectUser and ProjectApply and runs
 * them through DBHelper. Each public list method has a count twin that calls the same private
 * builder (Units, Recommended, Joined or Called), so a page and its total are computed from
 * identical filters. A builder appends conditions to its SQL string and, in the same step, adds
 * the matching SqlParameter to a list owned by the caller. The list methods then hand that SQL and
 * list to List for paging, and the count methods hand them to DBHelper.Count.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// The report queries. The int flags pr (Progress), pa (paper) and fo/fr (formview) keep the
    /// applications whose Progress, Paper and FormView columns equal them; a negative flag does
    /// not filter. str is a caller's SQL fragment appended to the conditions as given.
    /// </summary>
    public class DBReport
    {
        /// <summary>
        /// Recommending units with the number of applications they recommended.
        /// </summary>
        public static DataSet GetprjectbyRecommunitReport(int UnitInfoID, string UnitName, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fo)
        {
            // A fresh list per call matters because the builders add fixed parameter names;
            // reusing one list across two builds would add the same name twice.
            List<SqlParameter> ps = new List<SqlParameter>();
            // The subquery is correlated to the outer u, so each unit row gets its own count.
            // Flags only narrows what is counted, not which units appear: with pr=2, pa=-1 and
            // fo=0 it appends " AND a.[Progress]=@Progress AND a.[FormView]=@FormView".
            string count = "(SELECT COUNT(*) FROM [ProjectApply] a WHERE a.[RecommID]=u.[UnitInfoID]" + Flags(pr, pa, fo, ps) + ") AS ProjectCount";
            // Only a null orderby falls back to UnitInfoID; an empty string is passed on as it is.
            return List(Units("u.[IsRecomm]='Y'", UnitInfoID, "u.[UnitInfoID]", UnitName, count, ps), orderby ?? "UnitInfoID", isDesc, pageindex, pagesize, ps);
        }

        /// <summary>
        /// No flags are taken because they only shape the ProjectCount subquery and never change
        /// which units are returned, so this total matches the list's row count.
        /// </summary>
        public static int GetCountprjectbyRecommunitReport(int UnitInfoID, string UnitName)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // A null count leaves out the ProjectCount column, so only the unit filters remain.
            return DBHelper.Count(Units("u.[IsRecomm]='Y'", UnitInfoID, "u.[UnitInfoID]", UnitName, null, ps), ps);
        }

        /// <summary>
        /// The applications a unit recommended, of a plan type when given.
        /// </summary>
        public static DataSet GetprjectbyRecommunitList(int RecommID, string plantype, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fr, string str)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // The SQL is built fresh here, and the count twin rebuilds it with the same arguments;
            // both must receive the same str for the page and the total to agree.
            return List(Recommended(RecommID, plantype, pr, pa, fr, str, ps), orderby ?? "ProjectID", isDesc, pageindex, pagesize, ps);
        }

        public static int GetCountprjectbyRecommunitList(int RecommID, string plantype, int pr, int pa, int fr, string str)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // The str fragment is appended to the counted SQL unchanged, just as it is in the
            // list.
            return DBHelper.Count(Recommended(RecommID, plantype, pr, pa, fr, str, ps), ps);
        }

        /// <summary>
        /// Units that joined a recommending unit, with the number of applications of their users.
        /// </summary>
        public static DataSet GetRecommJoinReport(int UnitInfoID, string UnitName, int pagesize, int pageindex, string orderby, bool isDesc, int Progress, int paper, int formview)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Applications are counted through the units' users: a UserID counts when its
            // ProjectUser row belongs to this unit u.
            string count = "(SELECT COUNT(*) FROM [ProjectApply] a WHERE a.[UserID] IN (SELECT [UserID] FROM [ProjectUser] WHERE [UnitInfoID]=u.[UnitInfoID])" + Flags(Progress, paper, formview, ps) + ") AS ProjectCount";
            // When UnitInfoID is given, it is matched against UnitRecomUnitID, not the unit's own
            // ID. The result is the units that joined that recommending unit.
            return List(Units(Joiner, UnitInfoID, "u.[UnitRecomUnitID]", UnitName, count, ps), orderby ?? "UnitInfoID", isDesc, pageindex, pagesize, ps);
        }

        public static int GetCountRecommJoinReport(int UnitInfoID, string UnitName)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // The filters are the same as in GetRecommJoinReport except the count subquery, so the
            // flags do not affect this total.
            return DBHelper.Count(Units(Joiner, UnitInfoID, "u.[UnitRecomUnitID]", UnitName, null, ps), ps);
        }

        /// <summary>
        /// Applications of the users of units in state type whose name holds unitname.
        /// </summary>
        public static DataSet GetRecommJoinPjeList(int type, string unitname, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fr, string str)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Joined always filters on unit name. A null or empty unitname becomes "%%", which
            // matches every non-null UnitName.
            return List(Joined(type, unitname, pr, pa, fr, str, ps), orderby ?? "ProjectID", isDesc, pageindex, pagesize, ps);
        }

        public static int GetCountRecommJoinPjeList(int type, string unitname, int pr, int pa, int fr, string str)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Joined(type, unitname, pr, pa, fr, str, ps), ps);
        }

        /// <summary>
        /// Applications classed under the three levels of TinyType (a level given as 0 or less
        /// does not filter).
        /// </summary>
        public static DataSet GetcallList(int TinyType0, int TinyType1, int TinyType2, int pagesize, int pageindex, string orderby, bool isDesc, string str)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // Each TinyType level that is 0 or less adds no condition. When all three are 0 or
            // less, only the str fragment filters the rows.
            return List(Called(TinyType0, TinyType1, TinyType2, str, ps), orderby ?? "ProjectID", isDesc, pageindex, pagesize, ps);
        }

        public static int GetCountcallList(int TinyType0, int TinyType1, int TinyType2, string str)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Called(TinyType0, TinyType1, TinyType2, str, ps), ps);
        }

        /// <summary>
        /// The classes at level ClassOrder (0, 1 or 2) of the applications of call type CallType,
        /// with the number of applications in each.
        /// </summary>
        public static DataSet GetcallClass(int CallType, int ClassOrder)
        {
            // ClassOrder is spliced into the column name, not passed as a parameter. For example,
            // ClassOrder 1 selects, groups and orders by [TinyType1], and that value is aliased to
            // TinyType.
            string column = "[TinyType" + ClassOrder + "]";
            return DBHelper.ExecuteDataSet("SELECT " + column + " AS TinyType, COUNT(*) AS ProjectCount FROM [ProjectApply] WHERE [CallType]=@CallType GROUP BY " + column + " ORDER BY " + column,
                new List<SqlParameter> { new SqlParameter("@CallType", CallType) });
        }

        /// <summary>
        /// The condition keeps the units whose UnitRecomUnitID points at a unit marked
        /// IsRecomm='Y'. It is written against the alias u, so it only works inside Units.
        /// </summary>
        private const string Joiner = "u.[UnitRecomUnitID] IN (SELECT [UnitInfoID] FROM [UnitInfo] WHERE [IsRecomm]='Y')";

        /// <summary>
        /// The where argument comes first so that every optional filter can be added with a leading
        /// AND. When count is non-null, it is added as an extra selected column after u.*.
        /// </summary>
        private static string Units(string where, int unitInfoID, string unitColumn, string unitName, string count, List<SqlParameter> ps)
        {
            string sql = "SELECT u.*" + (count == null ? "" : ", " + count) + " FROM [UnitInfo] u WHERE " + where;
            // A unitInfoID of 0 or less adds no condition. The column it is compared to is chosen
            // by the caller through unitColumn.
            if (unitInfoID > 0)
            {
                sql += " AND " + unitColumn + "=@UnitInfoID";
                ps.Add(new SqlParameter("@UnitInfoID", unitInfoID));
            }
            if (!string.IsNullOrEmpty(unitName))
            {
                sql += " AND u.[UnitName] LIKE @UnitName";
                // Wrapping the name in % makes it a substring match. Any % or _ inside unitName
                // still acts as a LIKE wildcard.
                ps.Add(new SqlParameter("@UnitName", "%" + unitName + "%"));
            }
            return sql;
        }

        private static string Recommended(int recommID, string plantype, int pr, int pa, int fr, string str, List<SqlParameter> ps)
        {
            // RecommID is always filtered, even when it is 0 or negative.
            ps.Add(new SqlParameter("@RecommID", recommID));
            string sql = "SELECT * FROM [ProjectApply] a WHERE a.[RecommID]=@RecommID";
            // A null or empty plantype adds no PlanType condition.
            if (!string.IsNullOrEmpty(plantype))
            {
                sql += " AND a.[PlanType]=@PlanType";
                ps.Add(new SqlParameter("@PlanType", plantype));
            }
            // The flags come before str, and str is added with nothing between them. Any extra
            // condition in str therefore needs its own leading space and connector, for example "
            // AND ...".
            return sql + Flags(pr, pa, fr, ps) + str;
        }

        private static string Joined(int type, string unitname, int pr, int pa, int fr, string str, List<SqlParameter> ps)
        {
            // UnitState is compared as text, so type 3 is sent as "3".
            ps.Add(new SqlParameter("@UnitState", type.ToString()));
            ps.Add(new SqlParameter("@UnitName", "%" + unitname + "%"));
            return "SELECT * FROM [ProjectApply] a WHERE a.[UserID] IN (SELECT p.[UserID] FROM [ProjectUser] p JOIN [UnitInfo] u ON u.[UnitInfoID]=p.[UnitInfoID] WHERE u.[UnitState]=@UnitState AND u.[UnitName] LIKE @UnitName)"
                + Flags(pr, pa, fr, ps) + str;
        }

        private static string Called(int tinyType0, int tinyType1, int tinyType2, string str, List<SqlParameter> ps)
        {
            // WHERE 1=1 gives the loop a base to join to, so every level condition can start with
            // AND, even when the first levels are skipped.
            string sql = "SELECT * FROM [ProjectApply] a WHERE 1=1";
            int[] levels = { tinyType0, tinyType1, tinyType2 };
            // The array index becomes the column and parameter suffix. For example, tinyType0=5,
            // tinyType1=0 and tinyType2=7 add conditions on [TinyType0] and [TinyType2] only.
            for (int i = 0; i < levels.Length; i++)
                if (levels[i] > 0)
                {
                    sql += " AND a.[TinyType" + i + "]=@TinyType" + i;
                    ps.Add(new SqlParameter("@TinyType" + i, levels[i]));
                }
            return sql + str;
        }

        /// <summary>
        /// The threshold differs from Units and Called. Here 0 still filters, and only a negative
        /// value disables a flag.
        /// </summary>
        private static string Flags(int progress, int paper, int formview, List<SqlParameter> ps)
        {
            string sql = "";
            string[] columns = { "Progress", "Paper", "FormView" };
            int[] values = { progress, paper, formview };
            for (int i = 0; i < columns.Length; i++)
                if (values[i] >= 0)
                {
                    // The parameter names equal the column names. Flags can therefore run only
                    // once per list, and each builder calls it once.
                    sql += " AND a.[" + columns[i] + "]=@" + columns[i];
                    ps.Add(new SqlParameter("@" + columns[i], values[i]));
                }
            return sql;
        }

        private static DataSet List(string sql, string orderby, bool isDesc, int pageindex, int pagesize, List<SqlParameter> ps)
        {
            // The same ps goes to both DBHelper.Page and ExecuteDataSet, so the parameters the
            // builders added are sent with the paged SQL.
            return DBHelper.ExecuteDataSet(DBHelper.Page(sql, orderby, isDesc, pageindex, pagesize, ps), ps);
        }
    }
}
