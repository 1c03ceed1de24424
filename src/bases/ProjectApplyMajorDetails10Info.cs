/*
 * Holds a row ID, a ProjectID and five nullable DateTime values, ProSJ1 to ProSJ5, and the empty
 * subclass reuses all of them.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class ProjectApplyMajorDetails10Info
    {
        public int? ProjectApplyMajorDetails10ID { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// Each date stays null until set, and none is ordered against another here.
        /// </summary>
        public DateTime? ProSJ1 { get; set; }
        public DateTime? ProSJ2 { get; set; }
        public DateTime? ProSJ3 { get; set; }
        public DateTime? ProSJ4 { get; set; }
        public DateTime? ProSJ5 { get; set; }
    }

    public class ProjectApplyMajorDetails10FuzzyInfo : ProjectApplyMajorDetails10Info
    {
    }
}
