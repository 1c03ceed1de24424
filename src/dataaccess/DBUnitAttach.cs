/*
 * Specializes DBBase for UnitAttachInfo and UnitAttachFuzzyInfo, passing "UnitAttachID" to the
 * base.
 */
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBUnitAttach : DBBase<DBUnitAttach, UnitAttachInfo, UnitAttachFuzzyInfo>
    {
        public DBUnitAttach() : base("UnitAttachID") { }
    }
}
