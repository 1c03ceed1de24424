/*
 * Turns a record class into SQL Server statements by reflection: the record's public properties
 * become columns and parameters, and null ones are skipped. Each concrete DB class passes itself,
 * its record type and its key member's name, and callers reach it through the one shared instance
 * that GetInstance returns. Query builders append their parameters to a list the caller owns, and
 * that same list must go to the DBHelper call that runs the text. Searches compose Where into
 * Select, then DBHelper.Page or DBHelper.Count, and rows come back as records through Read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Record operations shared by the DB classes. The table is the record's class name less
    /// "Info"; its columns are the record's members. A member left null is not written and does
    /// not filter.
    /// </summary>
    public abstract class DBBase<TSelf, TInfo> where TSelf : new() where TInfo : new()
    {
        /// <summary>
        /// One instance per closed generic type, so each DB class has its own, built through
        /// TSelf's parameterless constructor when the type is initialized.
        /// </summary>
        private static TSelf instance = new TSelf();

        public static TSelf GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Read once per record type; Insert, Update, Where and Read all walk this list, so a
        /// property added to TInfo becomes a column in every statement.
        /// </summary>
        protected static readonly PropertyInfo[] Members = typeof(TInfo).GetProperties();
        /// <summary>
        /// Drops the trailing four characters, the Info suffix: UnitUserInfo gives UnitUser. It
        /// comes from TInfo, so fuzzy searches use the same table.
        /// </summary>
        protected readonly string TableName = typeof(TInfo).Name.Substring(0, typeof(TInfo).Name.Length - 4);
        /// <summary>
        /// keyName must be a public property of TInfo, because GetProperty gives null otherwise and
        /// every key-based statement reads Key.Name.
        /// </summary>
        protected readonly PropertyInfo Key;

        protected DBBase(string keyName)
        {
            Key = typeof(TInfo).GetProperty(keyName);
        }

        /// <summary>
        /// Inserts the members that are set and returns the new identity key.
        /// </summary>
        public int Insert(TInfo info)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            List<string> columns = new List<string>();
            foreach (PropertyInfo p in Members)
            {
                object value = p.GetValue(info, null);
                // An integer key is left for the table to assign; a string key is written like any
                // other member, as the caller supplies it.
                if (value == null || (p == Key && p.PropertyType != typeof(string))) continue;
                columns.Add("[" + p.Name + "]");
                ps.Add(new SqlParameter("@" + p.Name, value));
            }
            // Example: a UnitUserInfo with only UserID=5 gives INSERT INTO [UnitUser] ([UserID])
            // VALUES (@UserID); a record with nothing set falls back to DEFAULT VALUES.
            string sql = columns.Count == 0 ? "INSERT INTO [" + TableName + "] DEFAULT VALUES"
                : "INSERT INTO [" + TableName + "] (" + string.Join(",", columns.ToArray()) + ") VALUES (" + string.Join(",", ps.ConvertAll(x => x.ParameterName).ToArray()) + ")";
            // The same batch reads SCOPE_IDENTITY, which is NULL when the insert produced no
            // identity value, for example on a string-keyed table; that case returns 0.
            object key = DBHelper.ExecuteScalar(sql + "; SELECT CAST(SCOPE_IDENTITY() AS int)", ps);
            return key == null || key == DBNull.Value ? 0 : Convert.ToInt32(key);
        }

        /// <summary>
        /// Writes the members that are set to the row whose key the record holds.
        /// </summary>
        public void Update(TInfo info)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            List<string> sets = new List<string>();
            foreach (PropertyInfo p in Members)
            {
                object value = p.GetValue(info, null);
                // A null member leaves its column unchanged, so Update cannot set a column back to
                // NULL; the key only picks the row.
                if (value == null || p == Key) continue;
                sets.Add("[" + p.Name + "]=@" + p.Name);
                ps.Add(new SqlParameter("@" + p.Name, value));
            }
            // With nothing set, no statement runs at all, since an empty SET list would not be
            // valid SQL.
            if (sets.Count == 0) return;
            ps.Add(new SqlParameter("@Key", Key.GetValue(info, null)));
            DBHelper.ExecuteScalar("UPDATE [" + TableName + "] SET " + string.Join(",", sets.ToArray()) + " WHERE [" + Key.Name + "]=@Key", ps);
        }

        /// <summary>
        /// Both ID overloads go through GetByKey: int for numeric keys and string for keys held as
        /// text.
        /// </summary>
        public TInfo GetByID(int id)
        {
            return GetByKey(id);
        }

        public void Delete(int id)
        {
            DeleteByKey(id);
        }

        public TInfo GetByID(string id)
        {
            return GetByKey(id);
        }

        public void Delete(string id)
        {
            DeleteByKey(id);
        }

        protected TInfo GetByKey(object id)
        {
            List<TInfo> list = Read("SELECT * FROM [" + TableName + "] WHERE [" + Key.Name + "]=@Key", new List<SqlParameter> { new SqlParameter("@Key", id) });
            // Only the first matching row is kept; when there is none, default(TInfo) is returned,
            // which is null for a class record.
            return list.Count > 0 ? list[0] : default(TInfo);
        }

        protected void DeleteByKey(object id)
        {
            DBHelper.ExecuteScalar("DELETE FROM [" + TableName + "] WHERE [" + Key.Name + "]=@Key", new List<SqlParameter> { new SqlParameter("@Key", id) });
        }

        /// <summary>
        /// Exact-match search: each set member becomes an = condition, and Find then pages the
        /// result.
        /// </summary>
        public List<TInfo> Search(TInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return Find(info, false, pageIndex, pageSize, orderBy, isDesc);
        }

        /// <summary>
        /// Uses the same WHERE that Search builds, so a pager's total agrees with its pages.
        /// </summary>
        public int GetCount(TInfo info, string userRole)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Select(info, false, ps), ps);
        }

        /// <summary>
        /// The table's rows that the record's set members match, exactly or fuzzily.
        /// </summary>
        protected string Select(object info, bool fuzzy, List<SqlParameter> ps)
        {
            // The parameters Where adds go into ps, which the caller must pass along with this
            // text.
            return "SELECT * FROM [" + TableName + "]" + Where(info, fuzzy, ps);
        }

        protected List<TInfo> Find(object info, bool fuzzy, int pageIndex, int pageSize, string orderBy, bool isDesc)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            // A null orderBy falls back to the key column.
            return Read(DBHelper.Page(Select(info, fuzzy, ps), orderBy ?? Key.Name, isDesc, pageIndex, pageSize, ps), ps);
        }

        /// <summary>
        /// WHERE clause for the members that are set (equality, or LIKE on text members when
        /// fuzzy) and the extra terms given.
        /// </summary>
        protected static string Where(object info, bool fuzzy, List<SqlParameter> ps, params string[] extra)
        {
            // Extra terms come first and bring their own parameters, added to ps by the caller
            // under names no member uses, such as @ValidateFlag or @SubmitFrom.
            List<string> terms = new List<string>(extra);
            // A null record leaves only the extra terms.
            if (info != null)
                foreach (PropertyInfo p in Members)
                {
                    object value = p.GetValue(info, null);
                    if (value == null) continue;
                    // LIKE applies only to text; a fuzzy search still compares numbers and dates
                    // with =.
                    bool like = fuzzy && value is string;
                    terms.Add("[" + p.Name + "]" + (like ? " LIKE @" : "=@") + p.Name);
                    // Example: fuzzy with UnitName="ab" gives [UnitName] LIKE @UnitName with the
                    // value %ab%. A member set to an empty string is not null, so it still adds a
                    // term.
                    ps.Add(new SqlParameter("@" + p.Name, like ? "%" + value + "%" : value));
                }
            // With no terms the result is an empty string, so Select returns the whole table.
            return terms.Count == 0 ? "" : " WHERE " + string.Join(" AND ", terms.ToArray());
        }

        protected static List<TInfo> Read(string sql, List<SqlParameter> ps)
        {
            List<TInfo> list = new List<TInfo>();
            // One new TInfo per row; columns with no matching member are ignored.
            foreach (DataRow row in DBHelper.ExecuteDataTable(sql, ps).Rows)
            {
                TInfo info = new TInfo();
                foreach (PropertyInfo p in Members)
                {
                    // A missing column or a NULL leaves the member at its default, which is null
                    // for the nullable members.
                    if (!row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) continue;
                    // An int? member converts to int first, because Convert.ChangeType cannot
                    // target a nullable type.
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(info, Convert.ChangeType(row[p.Name], type), null);
                }
                list.Add(info);
            }
            return list;
        }
    }

    /// <summary>
    /// Record operations with the fuzzy search of a table that has a FuzzyInfo record.
    /// </summary>
    public abstract class DBBase<TSelf, TInfo, TFuzzy> : DBBase<TSelf, TInfo> where TSelf : new() where TInfo : new() where TFuzzy : TInfo
    {
        protected DBBase(string keyName) : base(keyName) { }

        /// <summary>
        /// Members come from TInfo, so only TInfo's properties on the TFuzzy record act as filters.
        /// </summary>
        public List<TInfo> FuzzySearch(TFuzzy info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return Find(info, true, pageIndex, pageSize, orderBy, isDesc);
        }

        /// <summary>
        /// Builds the same fuzzy WHERE as FuzzySearch, for the matching total.
        /// </summary>
        public int GetFuzzyCount(TFuzzy info, string userRole)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            return DBHelper.Count(Select(info, true, ps), ps);
        }
    }
}
