/*
 * Holds a row ID, a ProjectID and a nullable start and end time, and the subclass adds nothing.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails8Info
    {
        public int? ProjectApplyBasicDetails8ID { get; set; }
        public int? ProjectID { get; set; }
        public DateTime? ProStartTime { get; set; }
        /// <summary>
        /// This class never checks it against ProStartTime, so an end before the start is stored as
        /// given.
        /// </summary>
        public DateTime? ProEndTime { get; set; }
    }

    public class ProjectApplyBasicDetails8FuzzyInfo : ProjectApplyBasicDetails8Info
    {
    }
}
