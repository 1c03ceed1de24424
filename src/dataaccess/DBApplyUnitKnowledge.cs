/*
 * DBBase record operations and fuzzy search for table ApplyUnitKnowledge, keyed by its
 * ApplyUnitKnowledgeID member.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBApplyUnitKnowledge : DBBase<DBApplyUnitKnowledge, ApplyUnitKnowledgeInfo, ApplyUnitKnowledgeFuzzyInfo>
    {
        public DBApplyUnitKnowledge() : base("ApplyUnitKnowledgeID") { }
    }
}
