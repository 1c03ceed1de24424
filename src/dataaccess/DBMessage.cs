/*
 * Message table access whose Search and GetCount overloads take one more filter, isValidate, on
 * top of the exact member match. Both overloads go through Validated with a fresh parameter list,
 * so a page and its count always share the same conditions.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    public class DBMessage : DBBase<DBMessage, MessageInfo, MessageFuzzyInfo>
    {
        public DBMessage() : base("MessageID") { }

        /// <summary>
        /// Search that also keeps only the messages whose IsValidate flag equals isValidate, when given.
        /// </summary>
        public List<MessageInfo> Search(MessageInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole, string isValidate)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return Read(DBHelper.Page(Validated(info, isValidate, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        public int GetCount(MessageInfo info, string userRole, string isValidate)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Validated(info, isValidate, ps), ps);
        }

        private static string Validated(MessageInfo info, string isValidate, List<SqlParameter> ps)
        {
            // A null or empty isValidate builds exactly what the inherited exact search would.
            if (string.IsNullOrEmpty(isValidate)) return "SELECT * FROM [Message]" + Where(info, false, ps);
            // Named @ValidateFlag rather than @IsValidate, so it cannot collide with the parameter
            // that Where gives a member of that name.
            ps.Add(new SqlParameter("@ValidateFlag", isValidate));
            // The flag term goes ahead of the member terms, with its parameter already in ps.
            return "SELECT * FROM [Message]" + Where(info, false, ps, "[IsValidate]=@ValidateFlag");
        }
    }
}
