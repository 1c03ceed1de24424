/*
 * Record linking a UnitInfoID to a YearRange text; every member is nullable and the fuzzy subclass
 * is empty.
 */
namespace com.solletra.project.module.bases
{
    public class UnitKnowledgeInfo
    {
        public int? UnitKnowledgeID { get; set; }
        public int? UnitInfoID { get; set; }
        public string YearRange { get; set; }
    }

    public class UnitKnowledgeFuzzyInfo : UnitKnowledgeInfo
    {
    }
}
