using System;
using System.IO;

namespace com.solletra.project.module.utility
{
    public class FileOperator
    {
        /// <summary>
        /// The named folder under the application's base folder, created when it is missing.
        /// </summary>
        public static string GetFileRelativeDirectory(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
