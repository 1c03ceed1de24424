/*
 * DBBase record operations and fuzzy search for table PreChoose, keyed by PreChooseID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBPreChoose : DBBase<DBPreChoose, PreChooseInfo, PreChooseFuzzyInfo>
    {
        public DBPreChoose() : base("PreChooseID") { }
    }
}
