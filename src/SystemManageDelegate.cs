/*
 * Declares the contract through which callers manage system-level records: statistics, code master
 * entries, logs, open times, questions, message tables, API and email configurations, load
 * configurations and access IPs. Most record kinds get the same set of members: an insert
 * returning an int, an update, a lookup by key, a delete, an exact and a fuzzy paged search, and a
 * count for each search. Statistics also carry total and online counters, and logs have a shortcut
 * writer. Callers depend only on this interface, so an implementation can be swapped without
 * touching them.
 */
using System;
using System.Collections.Generic;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Every implementer must provide all members declared here, so adding a member means adding it
    /// to each implementing class as well.
    /// </summary>
    public interface SystemManageDelegate
    {
        int InsertStatistic(StatisticInfo info);
        void UpdateStatistic(StatisticInfo info);
        StatisticInfo GetStatisticByID(int id);
        void DeleteStatistic(int id);
        /// <summary>
        /// Search, FuzzySearch, GetCount and GetFuzzyCount are overloaded across record kinds, so
        /// the static type of the first argument picks the record kind; passing a bare null literal
        /// is ambiguous at compile time and needs a cast.
        /// </summary>
        List<StatisticInfo> Search(StatisticInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<StatisticInfo> FuzzySearch(StatisticFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        /// <summary>
        /// Pass the same info and userRole as the matching FuzzySearch so the count describes the
        /// same result set; for example, 45 matches with pageSize 10 gives ceiling(45/10) = 5
        /// pages.
        /// </summary>
        int GetFuzzyCount(StatisticFuzzyInfo info, String userRole);
        int GetCount(StatisticInfo info, string userRole);
        /// <summary>
        /// Returns Object while WriteTotalNum takes uint, so the caller must convert the value read
        /// before doing arithmetic with it.
        /// </summary>
        Object ReadTotalNum();
        void WriteTotalNum(uint count);
        Object ReadOnlineNum();
        void WriteOnlineNum(uint num);
        /// <summary>
        /// This Get/Add pair works in int and is declared separately from the Read/Write pair
        /// above; Add takes a delta, and its int type admits negative values.
        /// </summary>
        int GetStatisticInfoTotalNum();
        void AddStatisticInfoTotolNum(int add);
        int GetStatisticInfoOnlineNum();
        void AddStatisticInfoOnlineNum(int add);
        /// <summary>
        /// Code master entries are looked up and deleted by string keys, unlike the int IDs used by
        /// the other record kinds here.
        /// </summary>
        int InsertCodeMaster(CodeMasterInfo info);
        void UpdateCodeMaster(CodeMasterInfo info);
        CodeMasterInfo GetByCodeKey(string codeKey);
        List<CodeMasterInfo> GetByCodeType(string codeType);
        void DeleteCodeMaster(string id);
        List<CodeMasterInfo> Search(CodeMasterInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<CodeMasterInfo> FuzzySearch(CodeMasterFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(CodeMasterFuzzyInfo info, String userRole);
        int GetCount(CodeMasterInfo info, string userRole);
        int InsertLog(LogInfo info);
        void UpdateLog(LogInfo info);
        LogInfo GetLogByID(int id);
        void DeleteLog(int id);
        List<LogInfo> Search(LogInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<LogInfo> FuzzySearch(LogFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(LogFuzzyInfo info, String userRole);
        int GetCount(LogInfo info, string userRole);
        /// <summary>
        /// Takes the log fields as plain strings instead of a LogInfo, so callers can record an
        /// entry without building the object themselves.
        /// </summary>
        void WriteLogs(string userName, string type, string logs, string ip);
        int InsertOpenTime(OpenTimeInfo info);
        void UpdateOpenTime(OpenTimeInfo info);
        OpenTimeInfo GetOpenTimeByID(int id);
        void DeleteOpenTime(int id);
        List<OpenTimeInfo> Search(OpenTimeInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<OpenTimeInfo> FuzzySearch(OpenTimeFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(OpenTimeFuzzyInfo info, String userRole);
        int GetCount(OpenTimeInfo info, string userRole);
        /// <summary>
        /// Returns CodeMasterInfo items, so its results have the same shape as GetByCodeType
        /// results.
        /// </summary>
        List<CodeMasterInfo> GetALLRecommUnit();
        int InsertQuestion(QuestionInfo info);
        void UpdateQuestion(QuestionInfo info);
        QuestionInfo GetQuestionByID(int id);
        void DeleteQuestion(int id);
        List<QuestionInfo> Search(QuestionInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<QuestionInfo> FuzzySearch(QuestionFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(QuestionFuzzyInfo info, String userRole);
        int GetCount(QuestionInfo info, string userRole);
        int InsertMsgTable(MsgTableInfo info);
        void UpdateMsgTable(MsgTableInfo info);
        MsgTableInfo GetMsgTableByID(int id);
        void DeleteMsgTable(int id);
        List<MsgTableInfo> Search(MsgTableInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<MsgTableInfo> FuzzySearch(MsgTableFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(MsgTableFuzzyInfo info, String userRole);
        int GetCount(MsgTableInfo info, string userRole);
        /// <summary>
        /// API configurations follow the same insert, update, get, delete, search and count
        /// pattern, keyed by an int ID.
        /// </summary>
        int InsertApiConfig(ApiConfigInfo info);
        void UpdateApiConfig(ApiConfigInfo info);
        ApiConfigInfo GetApiConfigByID(int id);
        void DeleteApiConfig(int id);
        List<ApiConfigInfo> Search(ApiConfigInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<ApiConfigInfo> FuzzySearch(ApiConfigFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(ApiConfigFuzzyInfo info, String userRole);
        int GetCount(ApiConfigInfo info, string userRole);
        /// <summary>
        /// Email configurations use the same int-keyed pattern; Search and FuzzySearch take
        /// EmailConfigInfo and EmailConfigFuzzyInfo respectively.
        /// </summary>
        int InsertEmailConfig(EmailConfigInfo info);
        void UpdateEmailConfig(EmailConfigInfo info);
        EmailConfigInfo GetEmailConfigByID(int id);
        void DeleteEmailConfig(int id);
        List<EmailConfigInfo> Search(EmailConfigInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<EmailConfigInfo> FuzzySearch(EmailConfigFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(EmailConfigFuzzyInfo info, String userRole);
        int GetCount(EmailConfigInfo info, string userRole);
        int InsertLoadConfigure(LoadConfigureInfo info);
        void UpdateLoadConfigure(LoadConfigureInfo info);
        LoadConfigureInfo GetLoadConfigureByID(int id);
        void DeleteLoadConfigure(int id);
        List<LoadConfigureInfo> Search(LoadConfigureInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<LoadConfigureInfo> FuzzySearch(LoadConfigureFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(LoadConfigureFuzzyInfo info, String userRole);
        int GetCount(LoadConfigureInfo info, string userRole);
        /// <summary>
        /// Access IP records close the list with the same eight-member pattern, and the argument
        /// type selects these overloads.
        /// </summary>
        int InsertAccessIP(AccessIPInfo info);
        void UpdateAccessIP(AccessIPInfo info);
        AccessIPInfo GetAccessIPByID(int id);
        void DeleteAccessIP(int id);
        List<AccessIPInfo> Search(AccessIPInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        List<AccessIPInfo> FuzzySearch(AccessIPFuzzyInfo info, int pageIndex, int pageSize, string orderBy, bool isDesc, string userRole);
        int GetFuzzyCount(AccessIPFuzzyInfo info, String userRole);
        /// <summary>
        /// Pair with the exact Search using the same info and userRole so that paging totals match
        /// the listed rows.
        /// </summary>
        int GetCount(AccessIPInfo info, string userRole);
    }
}
