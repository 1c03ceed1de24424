using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Binds DBBase to SetApplyNumberInfo and its FuzzyInfo type, passing "SetApplyNumberID" to the
    /// base.
    /// </summary>
    public class DBSetApplyNumber : DBBase<DBSetApplyNumber, SetApplyNumberInfo, SetApplyNumberFuzzyInfo>
    {
        public DBSetApplyNumber() : base("SetApplyNumberID") { }
    }
}
