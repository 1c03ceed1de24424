/*
 * Declares report queries that each return a DataSet page; most are paired with a GetCount method
 * for the total.
 */
using System;
using System.Data;

namespace com.solletra.project.module.service
{
    public interface ReportManageDelegate
    {
        /// <summary>
        /// The count partner takes only UnitInfoID and UnitName, so the int arguments pr, pa and fo
        /// reach the page query but not the count. The same holds for GetRecommJoinReport.
        /// </summary>
        DataSet GetprjectbyRecommunitReport(int UnitInfoID, string UnitName, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fo);
        int GetCountprjectbyRecommunitReport(int UnitInfoID, string UnitName);
        /// <summary>
        /// Here the count partner takes every filter argument except the paging and sort ones.
        /// </summary>
        DataSet GetprjectbyRecommunitList(int RecommID, string plantype, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fr, string str);
        int GetCountprjectbyRecommunitList(int RecommID, string plantype, int pr, int pa, int fr, string str);
        DataSet GetRecommJoinReport(int UnitInfoID, string UnitName, int pagesize, int pageindex, string orderby, bool isDesc, int Progress, int paper, int formview);
        int GetCountRecommJoinReport(int UnitInfoID, string UnitName);
        DataSet GetRecommJoinPjeList(int type, string unitname, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fr, string str);
        int GetCountRecommJoinPjeList(int type, string unitname, int pr, int pa, int fr, string str);
        DataSet GetcallList(int TinyType0, int TinyType1, int TinyType2, int pagesize, int pageindex, string orderby, bool isDesc, string str);
        int GetCountcallList(int TinyType0, int TinyType1, int TinyType2, string str);
        /// <summary>
        /// Has no count partner and takes no paging arguments.
        /// </summary>
        DataSet GetcallClass(int CallType, int ClassOrder);
    }
}
