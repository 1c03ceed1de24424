using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Connection string and command helpers shared by the DB classes.
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// The "ConnectionString" entry of the application's configuration (Web.config or App.config).
        /// </summary>
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
        }

        /// <summary>
        /// Runs a stored procedure with the given parameters and returns the rows it affected.
        /// </summary>
        public static int ExecuteNonQuery(string procName, List<SqlParameter> parameterList)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(procName, conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                AddParameters(cmd, parameterList);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a SQL text with its parameters and returns the first result set.
        /// </summary>
        public static DataTable ExecuteDataTable(string sqlText, List<SqlParameter> parameterList)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sqlText, conn))
            {
                AddParameters(cmd, parameterList);
                DataTable table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Runs a SQL text with its parameters and returns the first column of the first row.
        /// </summary>
        public static object ExecuteScalar(string sqlText, List<SqlParameter> parameterList)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sqlText, conn))
            {
                AddParameters(cmd, parameterList);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    
        /// <summary>
        /// Adds the parameters to the command; a null value goes as DBNull.Value, since SQL Server
        /// refuses a parameter sent without a value.
        /// </summary>
        private static void AddParameters(SqlCommand cmd, List<SqlParameter> parameterList)
        {
            foreach (SqlParameter p in parameterList)
                if (p.Value == null) p.Value = DBNull.Value;
            cmd.Parameters.AddRange(parameterList.ToArray());
        }

        /// <summary>
        /// Runs a SQL text with its parameters and returns its result sets.
        /// </summary>
        public static DataSet ExecuteDataSet(string sqlText, List<SqlParameter> parameterList)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(ExecuteDataTable(sqlText, parameterList));
            return ds;
        }

        /// <summary>
        /// Orders a query and keeps one page of it: page 1 is the first page, page size 0 keeps
        /// every row.
        /// </summary>
        public static string Page(string sql, string orderBy, bool isDesc, int pageIndex, int pageSize, List<SqlParameter> ps)
        {
            sql += " ORDER BY [" + orderBy.Replace("]", "]]") + "]" + (isDesc ? " DESC" : "");
            if (pageSize <= 0) return sql;
            ps.Add(new SqlParameter("@PageSkip", (Math.Max(pageIndex, 1) - 1) * pageSize));
            ps.Add(new SqlParameter("@PageTake", pageSize));
            return sql + " OFFSET @PageSkip ROWS FETCH NEXT @PageTake ROWS ONLY";
        }

        /// <summary>
        /// Number of rows a query returns.
        /// </summary>
        public static int Count(string sql, List<SqlParameter> ps)
        {
            return Convert.ToInt32(ExecuteScalar("SELECT COUNT(*) FROM (" + sql + ") AS CountedRows", ps));
        }
    
        /// <summary>
        /// Adds the condition column = value when the value is given (not null, not "").
        /// </summary>
        public static void Flag(List<string> terms, List<SqlParameter> ps, string column, object value)
        {
            if (value == null || value as string == "") return;
            terms.Add("[" + column + "]=@Flag" + column);
            ps.Add(new SqlParameter("@Flag" + column, value));
        }
    }
}
