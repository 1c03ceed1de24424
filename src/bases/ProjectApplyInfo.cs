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
    }

    public class ProjectApplyFuzzyInfo : ProjectApplyInfo
    {
    }
}
