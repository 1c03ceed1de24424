/*
 * Serves report queries by passing every argument unchanged to the matching static DBReport method
 * and returning its DataSet or count. Most queries come in pairs. One returns a single page of
 * rows for a given page size, page index, sort column and direction. The other returns the total
 * row count that a caller needs to work out how many pages there are. The class holds no state, so
 * the calls may come in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.utility;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// Declared without an access modifier, so it is internal to its assembly, and outside code
    /// reaches it through the ReportManageDelegate interface.
    /// </summary>
    class ReportManageDelegateImpl : ReportManageDelegate
    {
        #region 报表
        public DataSet GetprjectbyRecommunitReport(int UnitInfoID, string UnitName, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fo)
        {
            return DBReport.GetprjectbyRecommunitReport(UnitInfoID, UnitName, pagesize, pageindex, orderby, isDesc, pr, pa, fo);
        }

        /// <summary>
        /// Takes only the unit id and name, so the pr, pa and fo values given to the page query
        /// above are not part of this count.
        /// </summary>
        public int GetCountprjectbyRecommunitReport(int UnitInfoID, string UnitName)
        {
            return DBReport.GetCountprjectbyRecommunitReport(UnitInfoID, UnitName);
        }

        public DataSet GetprjectbyRecommunitList(int RecommID, string plantype, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fr, string str)
        {
            return DBReport.GetprjectbyRecommunitList(RecommID, plantype, pagesize, pageindex, orderby, isDesc, pr, pa, fr, str);
        }

        public int GetCountprjectbyRecommunitList(int RecommID, string plantype, int pr, int pa, int fr, string str)
        {
            return DBReport.GetCountprjectbyRecommunitList(RecommID, plantype, pr, pa, fr, str);
        }


        public DataSet GetRecommJoinReport(int UnitInfoID, string UnitName, int pagesize, int pageindex, string orderby, bool isDesc, int Progress, int paper,int formview)
        {
            return DBReport.GetRecommJoinReport(UnitInfoID, UnitName, pagesize, pageindex, orderby, isDesc, Progress, paper, formview);
        }

        /// <summary>
        /// Like the count above, it receives only the unit id and name, not the Progress, paper and
        /// formview values that GetRecommJoinReport takes.
        /// </summary>
        public int GetCountRecommJoinReport(int UnitInfoID, string UnitName)
        {
            return DBReport.GetCountRecommJoinReport(UnitInfoID, UnitName);
        }


        public DataSet GetRecommJoinPjeList(int type, string unitname, int pagesize, int pageindex, string orderby, bool isDesc, int pr, int pa, int fr, string str)
        {
            return DBReport.GetRecommJoinPjeList(type, unitname, pagesize, pageindex, orderby, isDesc, pr, pa, fr, str);
        }


        public int GetCountRecommJoinPjeList(int type, string unitname, int pr, int pa, int fr, string str)
        {
            return DBReport.GetCountRecommJoinPjeList(type, unitname, pr, pa, fr, str);
        }

        public DataSet GetcallList(int TinyType0, int TinyType1, int TinyType2, int pagesize, int pageindex, string orderby, bool isDesc, string str)
        {
            return DBReport.GetcallList(TinyType0, TinyType1, TinyType2, pagesize, pageindex, orderby, isDesc, str);
        }

        public int GetCountcallList(int TinyType0, int TinyType1, int TinyType2, string str)
        {
            return DBReport.GetCountcallList(TinyType0, TinyType1, TinyType2, str);
        }

        /// <summary>
        /// Not paged: it returns one DataSet for a call type and class order, and there is no count
        /// method paired with it.
        /// </summary>
        public DataSet GetcallClass(int CallType, int ClassOrder)
        {
            return DBReport.GetcallClass(CallType, ClassOrder);
        }


        #endregion 
    }


}
