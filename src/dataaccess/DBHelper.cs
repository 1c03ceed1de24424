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
                cmd.Parameters.AddRange(parameterList.ToArray());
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
                cmd.Parameters.AddRange(parameterList.ToArray());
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
                cmd.Parameters.AddRange(parameterList.ToArray());
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
