/*
 * Keeps one eagerly created shared instance, which builds the database backup folder from
 * FileOperator's db_backup relative directory plus a trailing backslash.
 */
using com.solletra.project.module.utility;

namespace com.solletra.project.module.service
{
    public class Configuration
    {
        private static Configuration instance = new Configuration();

        public static Configuration GetInstance()
        {
            return instance;
        }

        public string GetDatabaseBackupPath()
        {
            return FileOperator.GetFileRelativeDirectory("db_backup") + "\\";
        }
    }
}
