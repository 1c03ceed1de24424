/*
 * Holds a ProjectID, UserID and RecommID, a SubmitTime, ten string fields and seven further
 * nullable integers, all null until set, and the subclass adds nothing.
 */
using System;

namespace com.solletra.project.module.bases
{
    public class ProjectApplyInfo
    {
        public int? ProjectID { get; set; }
        public int? UserID { get; set; }
        public int? RecommID { get; set; }
        public DateTime? SubmitTime { get; set; }
        public string TeckCode { get; set; }
        public string Reserve3 { get; set; }
        public string ViewFlag { get; set; }
        public string CopyNum { get; set; }
        public string RecomnState { get; set; }
        public string ProjectUser { get; set; }
        public string PlanType { get; set; }
        /// <summary>
        /// IsPass and IsPreChoose are strings, not booleans, so any text is accepted and no allowed
        /// values are fixed in this class.
        /// </summary>
        public string IsPass { get; set; }
        public string IsPreChoose { get; set; }
        public string Verify { get; set; }
        /// <summary>
        /// Progress is a nullable int with no range limit here, so negative values and values over
        /// 100 are stored as given.
        /// </summary>
        public int? Progress { get; set; }
        public int? Paper { get; set; }
        public int? FormView { get; set; }
        public int? TinyType0 { get; set; }
        public int? TinyType1 { get; set; }
        public int? TinyType2 { get; set; }
        public int? CallType { get; set; }
    }

    public class ProjectApplyFuzzyInfo : ProjectApplyInfo
    {
    }
}
