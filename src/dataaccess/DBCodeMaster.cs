/*
 * Code-list access keyed by the CodeKey member rather than an ID, with a lookup of every code
 * sharing one CodeType.
 */
using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBCodeMaster : DBBase<DBCodeMaster, CodeMasterInfo, CodeMasterFuzzyInfo>
    {
        public DBCodeMaster() : base("CodeKey") { }

        /// <summary>
        /// Every code of the type, in key order.
        /// </summary>
        public List<CodeMasterInfo> GetByCodeType(string codeType)
        {
            // With only CodeType set, the WHERE is [CodeType]=@CodeType alone, and the null order
            // falls back to CodeKey.
            CodeMasterInfo info = new CodeMasterInfo();
            info.CodeType = codeType;
            return Search(info, 1, 0, null, false, null);
        }
    }
}
