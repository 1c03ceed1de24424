/*
 * Holds a row ID, a ProjectID and three nullable dates, and the subclass inherits them unchanged.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class ProjectApplyBasicDetails2Info
    {
        public int? ProjectApplyBasicDetails2ID { get; set; }
        public int? ProjectID { get; set; }
        /// <summary>
        /// ProStart, ProEnd and ProBirth are independent, and this class enforces no order between
        /// them.
        /// </summary>
        public DateTime? ProStart { get; set; }
        public DateTime? ProEnd { get; set; }
        public DateTime? ProBirth { get; set; }
    }

    public class ProjectApplyBasicDetails2FuzzyInfo : ProjectApplyBasicDetails2Info
    {
    }
}
