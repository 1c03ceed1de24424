/*
 * Holds a nullable ApplyUnitKnowledgeID and ProjectID, both null until set;
 * ApplyUnitKnowledgeFuzzyInfo inherits them unchanged.
 */
namespace com.solletra.project.module.bases
{
    public class ApplyUnitKnowledgeInfo
    {
        public int? ApplyUnitKnowledgeID { get; set; }
        public int? ProjectID { get; set; }
    }

    public class ApplyUnitKnowledgeFuzzyInfo : ApplyUnitKnowledgeInfo
    {
    }
}
