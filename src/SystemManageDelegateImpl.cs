/*
 * Sends each system-management operation to the matching data-access singleton, grouped by record
 * kind: statistics, code master entries, logs, open times, questions, message table rows, API and
 * email configuration, load configuration and access IPs. The class holds no state. Every call
 * fetches its accessor through GetInstance and passes the arguments on unchanged. Search,
 * FuzzySearch, GetCount and GetFuzzyCount are overloaded across the kinds, so the compiler picks
 * the accessor from the filter object's static type. The only logic beyond forwarding is in the
 * statistic counters, which all use the row with StatisticID 1, and in WriteLogs and
 * GetALLRecommUnit.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using com.solletra.project.module.bases;
using Aspose.Words;
using Aspose.Words.Tables;
using com.solletra.project.module.utility;
using com.solletra.project.module.dataaccess;
using System.Security.Cryptography;

namespace com.solletra.project.module.service
{
	/// <summary>
	/// Declared internal, so code outside this assembly can reach it only as a
	/// SystemManageDelegate.
	/// </summary>
	internal class SystemManageDelegateImpl : SystemManageDelegate
	{
        /// <summary>
        /// Reads TotalNum from row 1 and converts it to int. If that row is missing, it returns 0
        /// instead of dereferencing null.
        /// </summary>
        public int GetStatisticInfoTotalNum()
        {
            StatisticInfo info = GetStatisticByID(1);
            if (info != null)
            {
                return Convert.ToInt32(info.TotalNum);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Read-modify-write on row 1. The current total is read first, so with 40 stored, add 3
        /// writes 43, and a negative add lowers the value. The new object carries only StatisticID
        /// and TotalNum, and its other fields keep their defaults when passed to UpdateStatistic.
        /// </summary>
        public void AddStatisticInfoTotolNum(int add)
        {
            StatisticInfo info = new StatisticInfo();
            info.StatisticID = 1;
            info.TotalNum = GetStatisticInfoTotalNum() + add;
            UpdateStatistic(info);
        }

        /// <summary>
        /// Same lookup as GetStatisticInfoTotalNum but for OnlineNum, with the same 0 fallback when
        /// row 1 is absent.
        /// </summary>
        public int GetStatisticInfoOnlineNum()
        {
            StatisticInfo info = GetStatisticByID(1);
            if (info != null)
            {
                return Convert.ToInt32(info.OnlineNum);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Adds to the online count in row 1. For example, 5 stored and add -1 writes 4. If row 1
        /// is missing the base is 0, so add 2 writes 2 through UpdateStatistic.
        /// </summary>
        public void AddStatisticInfoOnlineNum(int add)
        {
            StatisticInfo info = new StatisticInfo();
            info.StatisticID = 1;
            info.OnlineNum = GetStatisticInfoOnlineNum() + add;
            UpdateStatistic(info);
        }

        /// <summary>
        /// The statistic methods from here to GetCount forward to DBStatistic unchanged. The int
        /// from Insert is passed straight back to the caller.
        /// </summary>
        public int InsertStatistic(StatisticInfo info)
        {
            return DBStatistic.GetInstance().Insert(info);
        }

        public void UpdateStatistic(StatisticInfo info)
        {
            DBStatistic.GetInstance().Update(info);
        }

        public StatisticInfo GetStatisticByID(int id)
        {
            return DBStatistic.GetInstance().GetByID(id);
        }

        public void DeleteStatistic(int id)
        {
            DBStatistic.GetInstance().Delete(id);
        }

        /// <summary>
        /// Paged search with an exact-match filter. pageIndex, pageSize, orderBy, isDesc and
        /// userRole all reach DBStatistic untouched, so their valid ranges and meaning are defined
        /// there.
        /// </summary>
        public List<StatisticInfo> Search(StatisticInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBStatistic.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Differs from Search only by taking a StatisticFuzzyInfo filter, which is what selects
        /// this overload.
        /// </summary>
        public List<StatisticInfo> FuzzySearch(StatisticFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBStatistic.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// Takes the same fuzzy filter and role as FuzzySearch but no paging or ordering arguments.
        /// </summary>
        public int GetFuzzyCount(StatisticFuzzyInfo info, string userRole)
        {
            return DBStatistic.GetInstance().GetFuzzyCount(info, userRole);
        }

        /// <summary>
        /// Exact-match count, taking the same filter and role as Search without the page arguments.
        /// </summary>
        public int GetCount(StatisticInfo info, string userRole)
        {
            return DBStatistic.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// Returns the total as a string boxed in object, or "0" when row 1 is absent. Callers must
        /// convert the result rather than cast it to int.
        /// </summary>
        public object ReadTotalNum()
        {
            StatisticInfo info = GetStatisticByID(1);
            if (info != null)
                return info.TotalNum.ToString();
            else
                return "0";
        }

        /// <summary>
        /// Overwrites TotalNum in row 1 with an absolute value instead of adding to it. The uint is
        /// cast to int, so in the default unchecked context a count above 2147483647 becomes
        /// negative.
        /// </summary>
        public void WriteTotalNum(uint count)
        {
            StatisticInfo info = new StatisticInfo();
            info.TotalNum = (int)count;
            info.StatisticID = 1;
            UpdateStatistic(info);
        }

        /// <summary>
        /// Mirror of ReadTotalNum for OnlineNum, also returning a string and "0" for a missing row.
        /// </summary>
        public object ReadOnlineNum()
        {
            StatisticInfo info = GetStatisticByID(1);
            if (info != null)
                return info.OnlineNum.ToString();
            else
                return "0";
        }

        /// <summary>
        /// Sets OnlineNum in row 1 to num outright, using the same uint-to-int cast as
        /// WriteTotalNum. Unlike AddStatisticInfoOnlineNum, it does not read the stored value
        /// first.
        /// </summary>
        public void WriteOnlineNum(uint num)
        {
            StatisticInfo info = new StatisticInfo();
            info.OnlineNum = (int)num;
            info.StatisticID = 1;
            UpdateStatistic(info);
        }

		/// <summary>
		/// The code master methods forward to DBCodeMaster. Unlike the other kinds here, these
		/// records are keyed by a string rather than an int.
		/// </summary>
		public int InsertCodeMaster(CodeMasterInfo info)
		{
			return DBCodeMaster.GetInstance().Insert(info);
		}

		public void UpdateCodeMaster(CodeMasterInfo info)
		{
			DBCodeMaster.GetInstance().Update(info);
		}

		/// <summary>
		/// Looks up a code master entry by its string key through the accessor's GetByID.
		/// </summary>
		public CodeMasterInfo GetByCodeKey(string codeKey)
		{
			return DBCodeMaster.GetInstance().GetByID(codeKey);
		}

		/// <summary>
		/// Returns every entry with the given code type. GetALLRecommUnit depends on this lookup.
		/// </summary>
		public List<CodeMasterInfo> GetByCodeType(string codeType)
		{
			return DBCodeMaster.GetInstance().GetByCodeType(codeType);
		}

		/// <summary>
		/// Deletes by the same string key that GetByCodeKey uses.
		/// </summary>
		public void DeleteCodeMaster(string id)
		{
			DBCodeMaster.GetInstance().Delete(id);
		}

		/// <summary>
		/// Chosen over the other Search overloads because the filter is a CodeMasterInfo.
		/// </summary>
		public List<CodeMasterInfo> Search(CodeMasterInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBCodeMaster.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<CodeMasterInfo> FuzzySearch(CodeMasterFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBCodeMaster.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(CodeMasterFuzzyInfo info, string userRole)
		{
			return DBCodeMaster.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(CodeMasterInfo info, string userRole)
		{
			return DBCodeMaster.GetInstance().GetCount(info, userRole);
		}

        /// <summary>
        /// Builds a log record stamped with the local DateTime.Now, not UTC, and stores it through
        /// InsertLog. The id that InsertLog returns is discarded, so callers cannot learn the new
        /// record's id from this method.
        /// </summary>
        public void WriteLogs(string userName, string type, string logs, string ip)
        {
            LogInfo info = new LogInfo();
            info.LoginTime = DateTime.Now;
            info.UserName = userName;
            info.Type = type;
            // The property name LogDeatail is the one LogInfo exposes, so its spelling must be
            // kept here.
            info.LogDeatail = logs;
            info.IP = ip;
            InsertLog(info);
        }

		/// <summary>
		/// The log methods forward to DBLog with int ids. WriteLogs is the only caller shown that
		/// builds the record itself.
		/// </summary>
		public int InsertLog(LogInfo info)
		{
			return DBLog.GetInstance().Insert(info);
		}

		public void UpdateLog(LogInfo info)
		{
			DBLog.GetInstance().Update(info);
		}

		public LogInfo GetLogByID(int id)
		{
			return DBLog.GetInstance().GetByID(id);
		}

		public void DeleteLog(int id)
		{
			DBLog.GetInstance().Delete(id);
		}

		/// <summary>
		/// Searching logs by exact match on a LogInfo filter. The paging and role arguments pass
		/// through unchanged.
		/// </summary>
		public List<LogInfo> Search(LogInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBLog.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<LogInfo> FuzzySearch(LogFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBLog.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(LogFuzzyInfo info, string userRole)
		{
			return DBLog.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(LogInfo info, string userRole)
		{
			return DBLog.GetInstance().GetCount(info, userRole);
		}

		/// <summary>
		/// The open time methods forward to DBOpenTime with int ids, following the same
		/// eight-method pattern as the other kinds.
		/// </summary>
		public int InsertOpenTime(OpenTimeInfo info)
		{
			return DBOpenTime.GetInstance().Insert(info);
		}

		public void UpdateOpenTime(OpenTimeInfo info)
		{
			DBOpenTime.GetInstance().Update(info);
		}

		public OpenTimeInfo GetOpenTimeByID(int id)
		{
			return DBOpenTime.GetInstance().GetByID(id);
		}

		public void DeleteOpenTime(int id)
		{
			DBOpenTime.GetInstance().Delete(id);
		}

		/// <summary>
		/// The OpenTimeInfo parameter type is what separates this overload from the other Search
		/// methods.
		/// </summary>
		public List<OpenTimeInfo> Search(OpenTimeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBOpenTime.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<OpenTimeInfo> FuzzySearch(OpenTimeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBOpenTime.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(OpenTimeFuzzyInfo info, string userRole)
		{
			return DBOpenTime.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(OpenTimeInfo info, string userRole)
		{
			return DBOpenTime.GetInstance().GetCount(info, userRole);
		}

		/// <summary>
		/// Recommendation units are stored as code master entries of type RECOMM, so this returns
		/// whatever GetByCodeType yields for that type.
		/// </summary>
		public List<CodeMasterInfo> GetALLRecommUnit()
		{
			return GetByCodeType("RECOMM");
		}

		public bool HasRight(RightAction view, RightAction add, RightAction delete, RightAction modify)
		{
			return true;
		}

		/// <summary>
		/// The question methods forward to DBQuestion, using int ids and the shared paging
		/// arguments.
		/// </summary>
		public int InsertQuestion(QuestionInfo info)
		{
			return DBQuestion.GetInstance().Insert(info);
		}

		public void UpdateQuestion(QuestionInfo info)
		{
			DBQuestion.GetInstance().Update(info);
		}

		public QuestionInfo GetQuestionByID(int id)
		{
			return DBQuestion.GetInstance().GetByID(id);
		}

		public void DeleteQuestion(int id)
		{
			DBQuestion.GetInstance().Delete(id);
		}

		public List<QuestionInfo> Search(QuestionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBQuestion.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// QuestionFuzzyInfo selects this overload, and the filter reaches DBQuestion as given.
		/// </summary>
		public List<QuestionInfo> FuzzySearch(QuestionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBQuestion.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(QuestionFuzzyInfo info, string userRole)
		{
			return DBQuestion.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(QuestionInfo info, string userRole)
		{
			return DBQuestion.GetInstance().GetCount(info, userRole);
		}

		/// <summary>
		/// The message table methods forward to DBMsgTable. Insert returns the accessor's int
		/// result unchanged.
		/// </summary>
		public int InsertMsgTable(MsgTableInfo info)
		{
			return DBMsgTable.GetInstance().Insert(info);
		}

		public void UpdateMsgTable(MsgTableInfo info)
		{
			DBMsgTable.GetInstance().Update(info);
		}

		public MsgTableInfo GetMsgTableByID(int id)
		{
			return DBMsgTable.GetInstance().GetByID(id);
		}

		public void DeleteMsgTable(int id)
		{
			DBMsgTable.GetInstance().Delete(id);
		}

		/// <summary>
		/// Paged exact-match search over message table rows. The page and ordering arguments go
		/// through as given.
		/// </summary>
		public List<MsgTableInfo> Search(MsgTableInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBMsgTable.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<MsgTableInfo> FuzzySearch(MsgTableFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBMsgTable.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public int GetFuzzyCount(MsgTableFuzzyInfo info, string userRole)
		{
			return DBMsgTable.GetInstance().GetFuzzyCount(info, userRole);
		}

		public int GetCount(MsgTableInfo info, string userRole)
		{
			return DBMsgTable.GetInstance().GetCount(info, userRole);
		}

        /// <summary>
        /// The API configuration methods forward to DBApiConfig, using the same int-id and paging
        /// pattern.
        /// </summary>
        public int InsertApiConfig(ApiConfigInfo info)
        {
            return DBApiConfig.GetInstance().Insert(info);
        }

        public void UpdateApiConfig(ApiConfigInfo info)
        {
            DBApiConfig.GetInstance().Update(info);
        }

        public ApiConfigInfo GetApiConfigByID(int id)
        {
            return DBApiConfig.GetInstance().GetByID(id);
        }

        public void DeleteApiConfig(int id)
        {
            DBApiConfig.GetInstance().Delete(id);
        }

        public List<ApiConfigInfo> Search(ApiConfigInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApiConfig.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// ApiConfigFuzzyInfo selects this overload. Ordering and role arguments pass through
        /// untouched.
        /// </summary>
        public List<ApiConfigInfo> FuzzySearch(ApiConfigFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBApiConfig.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(ApiConfigFuzzyInfo info, string userRole)
        {
            return DBApiConfig.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(ApiConfigInfo info, string userRole)
        {
            return DBApiConfig.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// The email configuration methods forward to DBEmailConfig, following the same pattern as
        /// the API configuration methods above.
        /// </summary>
        public int InsertEmailConfig(EmailConfigInfo info)
        {
            return DBEmailConfig.GetInstance().Insert(info);
        }

        public void UpdateEmailConfig(EmailConfigInfo info)
        {
            DBEmailConfig.GetInstance().Update(info);
        }

        public EmailConfigInfo GetEmailConfigByID(int id)
        {
            return DBEmailConfig.GetInstance().GetByID(id);
        }

        public void DeleteEmailConfig(int id)
        {
            DBEmailConfig.GetInstance().Delete(id);
        }

        public List<EmailConfigInfo> Search(EmailConfigInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBEmailConfig.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// EmailConfigFuzzyInfo selects this overload over the other FuzzySearch methods.
        /// </summary>
        public List<EmailConfigInfo> FuzzySearch(EmailConfigFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBEmailConfig.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(EmailConfigFuzzyInfo info, string userRole)
        {
            return DBEmailConfig.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(EmailConfigInfo info, string userRole)
        {
            return DBEmailConfig.GetInstance().GetCount(info, userRole);
        }

        /// <summary>
        /// The load configuration methods forward to DBLoadConfigure with int ids.
        /// </summary>
        public int InsertLoadConfigure(LoadConfigureInfo info)
        {
            return DBLoadConfigure.GetInstance().Insert(info);
        }

        public void UpdateLoadConfigure(LoadConfigureInfo info)
        {
            DBLoadConfigure.GetInstance().Update(info);
        }

        public LoadConfigureInfo GetLoadConfigureByID(int id)
        {
            return DBLoadConfigure.GetInstance().GetByID(id);
        }

        public void DeleteLoadConfigure(int id)
        {
            DBLoadConfigure.GetInstance().Delete(id);
        }

        public List<LoadConfigureInfo> Search(LoadConfigureInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBLoadConfigure.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        /// <summary>
        /// LoadConfigureFuzzyInfo selects this overload. The filter reaches DBLoadConfigure as
        /// given.
        /// </summary>
        public List<LoadConfigureInfo> FuzzySearch(LoadConfigureFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
        {
            return DBLoadConfigure.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
        }

        public int GetFuzzyCount(LoadConfigureFuzzyInfo info, string userRole)
        {
            return DBLoadConfigure.GetInstance().GetFuzzyCount(info, userRole);
        }

        public int GetCount(LoadConfigureInfo info, string userRole)
        {
            return DBLoadConfigure.GetInstance().GetCount(info, userRole);
        }

		/// <summary>
		/// The access IP methods forward to DBAccessIP with int ids and the shared paging
		/// arguments.
		/// </summary>
		public int InsertAccessIP(AccessIPInfo info)
		{
			return DBAccessIP.GetInstance().Insert(info);
		}

		public void UpdateAccessIP(AccessIPInfo info)
		{
			DBAccessIP.GetInstance().Update(info);
		}

		public AccessIPInfo GetAccessIPByID(int id)
		{
			return DBAccessIP.GetInstance().GetByID(id);
		}

		public void DeleteAccessIP(int id)
		{
			DBAccessIP.GetInstance().Delete(id);
		}

		/// <summary>
		/// Paged exact-match search over access IP records. The filter's static type, AccessIPInfo,
		/// selects this overload.
		/// </summary>
		public List<AccessIPInfo> Search(AccessIPInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBAccessIP.GetInstance().Search(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		public List<AccessIPInfo> FuzzySearch(AccessIPFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole)
		{
			return DBAccessIP.GetInstance().FuzzySearch(info, pageIndex, pageSize, orderBy, isDesc, userRole);
		}

		/// <summary>
		/// Counts fuzzy matches with the same filter and role as FuzzySearch, but without paging.
		/// </summary>
		public int GetFuzzyCount(AccessIPFuzzyInfo info, string userRole)
		{
			return DBAccessIP.GetInstance().GetFuzzyCount(info, userRole);
		}

		/// <summary>
		/// Exact-match count for access IPs, taking the same filter and role as Search without page
		/// arguments.
		/// </summary>
		public int GetCount(AccessIPInfo info, string userRole)
		{
			return DBAccessIP.GetInstance().GetCount(info, userRole);
		}
	}
}
