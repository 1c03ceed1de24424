using System;

namespace com.solletra.project.module.utility
{
    /// <summary>
    /// The project's own exception: a message, an error code, or both with the exception that
    /// caused it.
    /// </summary>
    public class ProjectException : Exception
    {
        public int ErrorCode { get; private set; }

        public ProjectException(int errorCode) : base("Project error " + errorCode)
        {
            ErrorCode = errorCode;
        }

        public ProjectException(string message) : base(message)
        {
        }

        public ProjectException(string message, int errorCode, Exception innerException) : base(message, innerException)
        {
            ErrorCode = errorCode;
        }
    }
}
