using System;

namespace com.solletra.project.module.utility
{
    /// <summary>
    /// A file of a folder listing.
    /// </summary>
    public class FileEntity
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public DateTime? CreateTime { get; set; }
    }
}
