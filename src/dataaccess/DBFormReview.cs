using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using com.solletra.project.module.bases;

namespace com.solletra.project.module.dataaccess
{
    /// <summary>
    /// Form reviews. Besides the record operations: the lists the reviewers check an application
    /// against, each returned whole.
    /// </summary>
    public class DBFormReview : DBBase<DBFormReview, FormReviewInfo, FormReviewFuzzyInfo>
    {
        public DBFormReview() : base("FormReviewID") { }

        /// <summary>
        /// Units whose registration expires within daycount days (or has expired), by name.
        /// </summary>
        public DataSet GetExpiredUnit(string unitname, int daycount)
        {
            return Query("SELECT * FROM [UnitInfo] WHERE [UnitName] LIKE @UnitName AND [ExpireDate]<=@Until ORDER BY [ExpireDate]",
                new SqlParameter("@UnitName", "%" + unitname + "%"), new SqlParameter("@Until", DateTime.Now.AddDays(daycount)));
        }

        /// <summary>
        /// Other applications led by the same project leader.
        /// </summary>
        public DataSet GetRepeart(string pjectuser, int projectid)
        {
            return Query("SELECT * FROM [ProjectApply] WHERE [ProjectUser]=@ProjectUser AND [ProjectID]<>@ProjectID ORDER BY [ProjectID]",
                new SqlParameter("@ProjectUser", pjectuser), new SqlParameter("@ProjectID", projectid));
        }

        /// <summary>
        /// Applications led by any of the three people, submitted within the last daycount days.
        /// </summary>
        public DataSet GetInresearch(string pjectuser, string pjectuser2, string pjectuser3, int daycount)
        {
            return Query("SELECT * FROM [ProjectApply] WHERE [ProjectUser] IN (@User1,@User2,@User3) AND [SubmitTime]>=@Since ORDER BY [ProjectID]",
                new SqlParameter("@User1", pjectuser), new SqlParameter("@User2", pjectuser2), new SqlParameter("@User3", pjectuser3),
                new SqlParameter("@Since", DateTime.Now.AddDays(-daycount)));
        }

        /// <summary>
        /// The earlier applications of the user who made this one.
        /// </summary>
        public DataSet GetOldProject(int projectid)
        {
            return Query("SELECT * FROM [ProjectApply] WHERE [UserID]=(SELECT [UserID] FROM [ProjectApply] WHERE [ProjectID]=@ProjectID) AND [ProjectID]<@ProjectID ORDER BY [ProjectID]",
                new SqlParameter("@ProjectID", projectid));
        }

        /// <summary>
        /// The applications of a plan type.
        /// </summary>
        public DataSet Get_ProjectInfoList(string plantype)
        {
            return Query("SELECT * FROM [ProjectApply] WHERE [PlanType]=@PlanType ORDER BY [ProjectID]", new SqlParameter("@PlanType", plantype));
        }

        /// <summary>
        /// The applications of a plan type with their form review, for the printed report.
        /// </summary>
        public DataSet GetFormReViewReport(string plantype)
        {
            return Query("SELECT a.*, r.[FormReviewID] FROM [ProjectApply] a LEFT JOIN [FormReview] r ON r.[ProjectID]=a.[ProjectID] WHERE a.[PlanType]=@PlanType ORDER BY a.[ProjectID]",
                new SqlParameter("@PlanType", plantype));
        }

        private static DataSet Query(string sql, params SqlParameter[] ps)
        {
            return DBHelper.ExecuteDataSet(sql, new List<SqlParameter>(ps));
        }
    }
}
