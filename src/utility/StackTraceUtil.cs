using System;

namespace com.solletra.project.module.utility
{
    public class StackTraceUtil
    {
        /// <summary>
        /// The exception's type, message and stack trace as one text.
        /// </summary>
        public static string getStackTrace(Exception ex)
        {
            return ex.ToString();
        }
    }
}
