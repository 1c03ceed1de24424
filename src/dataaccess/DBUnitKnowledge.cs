/*
 * Specializes DBBase for UnitKnowledgeInfo and UnitKnowledgeFuzzyInfo, passing "UnitKnowledgeID"
 * to the base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitKnowledge : DBBase<DBUnitKnowledge, UnitKnowledgeInfo, UnitKnowledgeFuzzyInfo>
    {
        public DBUnitKnowledge() : base("UnitKnowledgeID") { }
    }
}
