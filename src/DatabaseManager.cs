using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.utility;


namespace com.solletra.project.module.service
{
    /// <summary>
    /// Process-wide singleton: the single instance is created eagerly when the type initializes,
    /// and the private constructor keeps other code from making more.
    /// </summary>
    public class DatabaseManager
    {
        private static DatabaseManager instance = new DatabaseManager();

        private DatabaseManager()
        {

        }


        public static DatabaseManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Passes the target path to the stored procedure as a VarChar parameter sized to the path. A
        /// SqlException is rewrapped with code 100000 plus the SQL error number, for example 100000
        /// + 3201 = 103201; any other exception is rewrapped without a code.
        /// </summary>
        public void BackUpDataBase(string backupToPath)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();
            SqlParameter param = new SqlParameter("@backuppath", SqlDbType.VarChar);
            param.Value = backupToPath;
            parameterList.Add(param);
            try
            {
                DBHelper.ExecuteNonQuery("project_database_backup", parameterList);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new ProjectException(StackTraceUtil.getStackTrace(ex), 100000 + ex.Number, ex);
            }
            catch (Exception ex)
            {
                throw new ProjectException(StackTraceUtil.getStackTrace(ex));
            }
        }
        /// <summary>
        /// 按读取文件夹里面的文件的创建时间，按着文件夹信息的创建的时间进行排序
        /// </summary>
        public List<FileEntity> SortByTime(List<FileEntity> sourceInfoList)
        {
            // Selection sort on a copy of the input, so the list passed in is left unchanged. The
            // newest CreateTime comes first. On equal times the element found first is kept, but
            // swapping means equal items may change order.
            List<FileEntity> fileInfo = new List<FileEntity>();
            
            FileEntity[] sourceInfo = sourceInfoList.ToArray();
            for (int i = 0; i < sourceInfo.Length; i++)
            {
                int index = i;
                for (int j = i + 1; j < sourceInfo.Length; j++)
                {
                    if (CompareTime(sourceInfo[j].CreateTime, sourceInfo[index].CreateTime))
                    {
                        index = j;
                    }
                }
                FileEntity temp = sourceInfo[index];
                sourceInfo[index] = sourceInfo[i];
                sourceInfo[i] = temp;
            }
            for (int i = 0; i < sourceInfo.Length; i++)
            {
                fileInfo.Add(sourceInfo[i]);
            }
            return fileInfo;
        }


        /// <summary>
        /// True only when time1 is strictly later than time2. Convert.ToDateTime turns a null value
        /// into DateTime.MinValue, so entries without a time sort last.
        /// </summary>
        public bool CompareTime(DateTime? time1, DateTime? time2)
        {
            DateTime ptime1 = Convert.ToDateTime(time1);
            DateTime ptime2 = Convert.ToDateTime(time2);

            if (ptime1.CompareTo(ptime2) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool BackUpDataBase()
        {
            string backupToPath = Configuration.GetInstance().GetDatabaseBackupPath();
            // The name holds year, month, day, hour and minute. Example: 2024-3-5-14-7_project.bak.
            string backup_path = backupToPath + DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Date.Day.ToString() + "-" + DateTime.Now.Hour.ToString() + "-" + DateTime.Now.Minute.ToString() + "_project.bak";

            this.BackUpDataBase(backup_path);

            return true;
        }


        /// <summary>
        /// Restores the named database from a backup file that BackUpDataBase wrote. A database in
        /// use cannot be restored over its own connection, so this runs from master after the
        /// pooled connections are closed. A SqlException is rewrapped as in BackUpDataBase.
        /// </summary>
        public bool RestoreDataBase(string databasename, string databasefile)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(DBHelper.ConnectionString);
            builder.InitialCatalog = "master";
            try
            {
                SqlConnection.ClearAllPools();
                using (SqlConnection conn = new SqlConnection(builder.ConnectionString))
                using (SqlCommand cmd = new SqlCommand("RESTORE DATABASE @databasename FROM DISK = @databasefile WITH REPLACE", conn))
                {
                    cmd.Parameters.AddWithValue("@databasename", databasename);
                    cmd.Parameters.AddWithValue("@databasefile", databasefile);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                throw new ProjectException(StackTraceUtil.getStackTrace(ex), 100000 + ex.Number, ex);
            }
            catch (Exception ex)
            {
                throw new ProjectException(StackTraceUtil.getStackTrace(ex));
            }
            return true;
        }
        private void init(string strconn)
        {
        }
    }
}
