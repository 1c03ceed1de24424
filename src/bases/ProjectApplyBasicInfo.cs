/*
 * Holds a ProjectID, a nullable SubmitTime and six string fields such as State and Year, and the
 * subclass adds nothing.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicInfo
    {
        public int? ProjectID { get; set; }
        public DateTime? SubmitTime { get; set; }
        public string State { get; set; }
        public string VersionNum { get; set; }
        public string BarCodePath { get; set; }
        public string DealNum { get; set; }
        /// <summary>
        /// Year is kept as a string, so it is neither parsed nor range-checked here.
        /// </summary>
        public string Year { get; set; }
        public string Type { get; set; }
    }

    public class ProjectApplyBasicFuzzyInfo : ProjectApplyBasicInfo
    {
    }
}
