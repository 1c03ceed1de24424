/*
 * DBBase record operations and fuzzy search for table ProductAttach, keyed by ProductAttachID.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBProductAttach : DBBase<DBProductAttach, ProductAttachInfo, ProductAttachFuzzyInfo>
    {
        public DBProductAttach() : base("ProductAttachID") { }
    }
}
