/*
 * Exercises the data layer end to end through the shared delegate singletons and checks list
 * results against their count methods. Each test inserts its own rows and tags them with
 * GUID-based or random values, so the filters pick only that test's rows even in a shared
 * database. The backup tests use the configured backup folder. The SQL-form test sends SQL Server
 * syntax through AsposeWrapper and expects the converted, case-mapped and joined values back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using com.solletra.project.module.utility;
using Xunit;

namespace com.solletra.project.module.tests
{
    /// <summary>
    /// The database through the SQL Server stand-in: backup, errors, the given SQL forms, and the
    /// special queries, each count checked against its list.
    /// </summary>
    public class QueryTests
    {
        /// <summary>
        /// The static initialiser runs once for the class, so every test uses this one delegate.
        /// </summary>
        private static readonly ApplyManageDelegate Apply = ApplyManageDelegateFactory.GetInstance();

        private static string Unique(string prefix)
        {
            // Appends the first 10 hex digits of a GUID in N format (32 digits, no hyphens); for
            // example, Unique("plan") gives "plan" followed by 10 characters, so names built from
            // it are very unlikely to collide across tests or runs.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        private static DataRowCollection Rows(DataSet ds)
        {
            // Reads only the first table; a DataSet with no tables makes the indexer throw.
            return ds.Tables[0].Rows;
        }

        [Fact]
        public void BackupWritesACopyHoldingTheData()
        {
            // The marker is written to the database before the backup so it can be searched for in
            // the backup's bytes.
            string marker = Unique("backup");
            Apply.InsertProjectApply(new ProjectApplyInfo { TeckCode = marker });
            string folder = Configuration.GetInstance().GetDatabaseBackupPath();
            // Emptying the folder lets Single below find exactly the file this backup wrote; zero
            // or several matches fail it.
            foreach (string old in Directory.GetFiles(folder)) File.Delete(old);

            // Taken before the call so the expected prefix uses the same hour; a backup that
            // crosses an hour boundary fails the StartsWith check.
            DateTime now = DateTime.Now;
            Assert.True(DatabaseManager.GetInstance().BackUpDataBase());

            string backup = Directory.GetFiles(folder, "*_project.bak").Single();
            // Parts are not zero-padded: at 9:05 on 3 March 2024 the expected prefix is
            // "2024-3-3-9-".
            Assert.StartsWith(now.Year + "-" + now.Month + "-" + now.Day + "-" + now.Hour + "-", Path.GetFileName(backup));
            byte[] copy = File.ReadAllBytes(backup);
            // The first 15 bytes must be the SQLite file header, and the whole file read as UTF-8
            // must contain the marker.
            Assert.Equal("SQLite format 3", Encoding.ASCII.GetString(copy, 0, 15));
            Assert.Contains(marker, Encoding.UTF8.GetString(copy));
        }

        [Fact]
        public void RestoreBringsBackTheRowsOfTheBackup()
        {
            // The row is "before" in the backup and "after" in the live table, so reading "before"
            // after the restore shows that the restore replaced the live data with the file's.
            int id = Apply.InsertProjectApply(new ProjectApplyInfo { CopyNum = "before" });
            string file = Path.Combine(Configuration.GetInstance().GetDatabaseBackupPath(), "restore.bak");
            DatabaseManager.GetInstance().BackUpDataBase(file);
            Apply.UpdateProjectApply(new ProjectApplyInfo { ProjectID = id, CopyNum = "after" });

            Assert.True(DatabaseManager.GetInstance().RestoreDataBase("project", file));
            Assert.Equal("before", Apply.GetProjectApplyByID(id).CopyNum);
        }

        [Fact]
        public void FailingBackupGivesProjectExceptionWithSqlErrorNumber()
        {
            // A path under a missing folder makes both backup and restore throw ProjectException
            // with code 103201 rather than return false.
            ProjectException ex = Assert.Throws<ProjectException>(() => DatabaseManager.GetInstance().BackUpDataBase("/no/such/folder/x.bak"));
            Assert.Equal(103201, ex.ErrorCode);
            ex = Assert.Throws<ProjectException>(() => DatabaseManager.GetInstance().RestoreDataBase("project", "/no/such/folder/x.bak"));
            Assert.Equal(103201, ex.ErrorCode);
        }

        [Fact]
        public void GivenSqlFormsReturnTheTextOfSqlServer()
        {
            // A time of 14:30 shows that style 111 keeps only the date, as yyyy/mm/dd, while the
            // raw column keeps the time.
            int id = Apply.InsertProjectApply(new ProjectApplyInfo { SubmitTime = new DateTime(2024, 3, 5, 14, 30, 0), CopyNum = "7412024001230", TeckCode = "2" });
            // Uses CONVERT with style 111, a CASE on TeckCode and + for string joining; the id
            // filter limits the result to the row just inserted.
            DataTable table = AsposeWrapper.ExecuteDataTable("select *,CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1,CASE TeckCode WHEN '1' THEN 'a' WHEN '2' THEN '新材料' end as TeckCode1, '/site/UpLoad/BarCode/'+CopyNum+'.jpg' as Image from ProjectApply where ProjectID=" + id);
            Assert.Equal("2024/03/05", table.Rows[0]["SubmitTime1"]);
            Assert.Equal("新材料", table.Rows[0]["TeckCode1"]);
            Assert.Equal("/site/UpLoad/BarCode/7412024001230.jpg", table.Rows[0]["Image"]);
            // The original SubmitTime column still comes back as a DateTime next to its formatted
            // alias.
            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), table.Rows[0]["SubmitTime"]);
        }

        [Fact]
        public void ReportsListAndCountRecommendedApplications()
        {
            ReportManageDelegate reports = ReportManageDelegateFactory.GetInstance();
            UnitManageDelegate units = UnitManageDelegateFactory.GetInstance();
            string name = Unique("Recomm");
            // The joined unit points back to the recommending unit through UnitRecomUnitID, and
            // the ProjectUser link ties the user's applications to the joined unit.
            int recomm = units.InsertUnitInfo(new UnitInfoInfo { UnitName = name, IsRecomm = "Y" });
            int joined = units.InsertUnitInfo(new UnitInfoInfo { UnitName = name + "Joined", UnitRecomUnitID = recomm, UnitState = "3" });
            int user = UserManageDelegateFactory.GetInstance().InsertUsers(new UsersInfo { UserName = Unique("u") });
            UserManageDelegateFactory.GetInstance().InsertProjectUser(new ProjectUserInfo { UserID = user, UnitInfoID = joined });
            // A random call type lets the call-list queries below filter down to this test's three
            // applications.
            int callType = new Random().Next(100000, 900000);
            // Application i=0 has Progress 0 and the other two have Progress 1; TinyType1 runs 0,
            // 1, 2, and every application has TinyType0 5.
            for (int i = 0; i < 3; i++)
                Apply.InsertProjectApply(new ProjectApplyInfo { RecommID = recomm, UserID = user, PlanType = "P", Progress = i == 0 ? 0 : 1, Paper = 1, FormView = 1, CallType = callType, TinyType0 = 5, TinyType1 = i });

            // The report row expects 2 of the three applications in ProjectCount, and its count
            // method must equal the number of report rows.
            DataSet report = reports.GetprjectbyRecommunitReport(recomm, name, 10, 1, null, false, 1, -1, -1);
            Assert.Equal(2, Convert.ToInt32(Rows(report)[0]["ProjectCount"]));
            Assert.Equal(Rows(report).Count, reports.GetCountprjectbyRecommunitReport(recomm, name));

            // Page size 2 caps the list at two rows, while the count with every filter at -1 gives
            // all 3; the raw condition with alias a keeps only the Progress 0 application.
            Assert.Equal(2, Rows(reports.GetprjectbyRecommunitList(recomm, "P", 2, 1, null, false, -1, -1, -1, "")).Count);
            Assert.Equal(3, reports.GetCountprjectbyRecommunitList(recomm, "P", -1, -1, -1, ""));
            Assert.Equal(2, reports.GetCountprjectbyRecommunitList(recomm, "P", 1, 1, 1, ""));
            Assert.Equal(1, reports.GetCountprjectbyRecommunitList(recomm, "P", -1, -1, -1, " AND a.[Progress]=0"));

            // Searching with the fragment "Joined" under the recommending unit finds the joined
            // unit with all 3 applications; with 0 as the unit id, the full unique name matches
            // only that unit.
            DataSet join = reports.GetRecommJoinReport(recomm, "Joined", 10, 1, "UnitName", true, -1, 1, 1);
            Assert.Equal(joined, Convert.ToInt32(Rows(join)[0]["UnitInfoID"]));
            Assert.Equal(3, Convert.ToInt32(Rows(join)[0]["ProjectCount"]));
            Assert.Equal(Rows(join).Count, reports.GetCountRecommJoinReport(recomm, "Joined"));
            Assert.Equal(joined, Convert.ToInt32(Rows(reports.GetRecommJoinReport(0, name, 10, 1, null, false, -1, -1, -1)).Cast<DataRow>().Single()["UnitInfoID"]));
            Assert.Equal(1, reports.GetCountRecommJoinReport(0, name));
            Assert.Equal(3, Rows(reports.GetRecommJoinPjeList(3, name, 10, 1, null, false, -1, -1, -1, "")).Count);
            Assert.Equal(2, reports.GetCountRecommJoinPjeList(3, name, 1, -1, -1, ""));

            // The appended CallType condition restricts both calls to this test's rows.
            Assert.Equal(3, reports.GetCountcallList(5, 0, 0, " AND a.[CallType]=" + callType));
            Assert.Single(Rows(reports.GetcallList(5, 2, 0, 10, 1, "ProjectID", true, " AND a.[CallType]=" + callType)));
            DataSet classes = reports.GetcallClass(callType, 1);
            // Expects one row for each TinyType1 value inserted, in the order 0, 1, 2.
            Assert.Equal(new[] { 0, 1, 2 }, Rows(classes).Cast<DataRow>().Select(r => Convert.ToInt32(r["TinyType"])).ToArray());
        }

        [Fact]
        public void ReviewListsFindLeadersPlansAndExpiringUnits()
        {
            FormReviewManageDelegate review = FormReviewManageDelegateFactory.GetInstance();
            string leader = Unique("L"), plan = Unique("plan");
            // A random user id keeps these three applications apart from other rows.
            int user = new Random().Next(100000, 900000);
            // Both applications share a leader and plan; the first is 400 days old and the second
            // 2 days old, and only the second gets a FormReview row.
            int first = Apply.InsertProjectApply(new ProjectApplyInfo { ProjectUser = leader, PlanType = plan, UserID = user, SubmitTime = DateTime.Now.AddDays(-400) });
            int second = Apply.InsertProjectApply(new ProjectApplyInfo { ProjectUser = leader, PlanType = plan, UserID = user, SubmitTime = DateTime.Now.AddDays(-2) });
            Apply.InsertProjectApply(new ProjectApplyInfo { UserID = user });
            review.InsertFormReview(new FormReviewInfo { ProjectID = second });

            // Given the second id, GetRepeart returns the other application by the same leader,
            // not the one passed in; with 30, GetInresearch expects only the recent second one.
            Assert.Equal(first, Convert.ToInt32(Rows(review.GetRepeart(leader, second)).Cast<DataRow>().Single()["ProjectID"]));
            Assert.Equal(second, Convert.ToInt32(Rows(review.GetInresearch("x", leader, "y", 30)).Cast<DataRow>().Single()["ProjectID"]));
            // Null for the other two names still gives one row.
            Assert.Single(Rows(review.GetInresearch(leader, null, null, 30)));
            Assert.Equal(first, Convert.ToInt32(Rows(review.GetOldProject(second)).Cast<DataRow>().Single()["ProjectID"]));
            // The third application has no plan, so only the two plan rows are listed.
            Assert.Equal(2, Rows(review.GetProjectInfoList(plan)).Count);
            DataSet report = review.GetFormReViewReport(plan);
            // The report expects the unreviewed application first (DBNull FormReviewID) and the
            // reviewed one second.
            Assert.Equal(new object[] { DBNull.Value, true }, Rows(report).Cast<DataRow>().Select(r => (object)(r["FormReviewID"] == DBNull.Value ? (object)DBNull.Value : true)).ToArray());

            string unit = Unique("Expiring");
            UnitManageDelegate units = UnitManageDelegateFactory.GetInstance();
            units.InsertUnitInfo(new UnitInfoInfo { UnitName = unit, ExpireDate = DateTime.Now.AddDays(10) });
            units.InsertUnitInfo(new UnitInfoInfo { UnitName = unit + "Later", ExpireDate = DateTime.Now.AddDays(90) });
            // The name matches both units, but only the one expiring in 10 days is expected with
            // 30.
            Assert.Single(Rows(review.GetExpiredUnit(unit, 30)));
        }

        [Fact]
        public void ApplicationListsFilterAndCountLikeTheirPages()
        {
            string plan = Unique("list");
            int type = new Random().Next(100000, 900000);
            // A random user Type lets advanced searches by type see only this user's applications.
            int user = UserManageDelegateFactory.GetInstance().InsertUsers(new UsersInfo { UserName = Unique("u"), Type = type.ToString() });
            Apply.InsertProjectApply(new ProjectApplyInfo { PlanType = plan, IsPass = "1", IsPreChoose = "1", Verify = "1", UserID = user, SubmitTime = new DateTime(2023, 5, 20) });
            Apply.InsertProjectApply(new ProjectApplyInfo { PlanType = plan, IsPass = "1", IsPreChoose = "0", Verify = "1", UserID = user, SubmitTime = new DateTime(2023, 8, 1) });
            Apply.InsertProjectApply(new ProjectApplyInfo { PlanType = plan, IsPass = "0", UserID = user, SubmitTime = new DateTime(2024, 1, 1) });
            // Dropping the first character means the fuzzy filter finds the plan only as a
            // substring, not as an exact value.
            ProjectApplyFuzzyInfo filter = new ProjectApplyFuzzyInfo { PlanType = plan.Substring(1) };

            // IsPass "1" selects two of the three applications; the view count with empty
            // arguments counts all three.
            Assert.Equal(2, Rows(Apply.SearchForPreView(filter, 1, 10, null, false, null, "1", "")).Count);
            Assert.Equal(3, Apply.GetCountForView(filter, null, "", ""));
            // Page 2 of size 1, sorted ascending by SubmitTime, gives the later pass row from 1
            // August 2023; the raw date condition keeps only that row.
            Assert.Equal(new DateTime(2023, 8, 1), Rows(Apply.SearchForPreView(filter, 2, 1, "SubmitTime", false, null, "1", ""))[0]["SubmitTime"]);
            Assert.Equal(1, Apply.GetCountForView(filter, null, "1", " AND [SubmitTime]>'2023-06-01'"));

            Assert.Single(Rows(Apply.SearchForPreChoose(filter, 1, 10, null, false, null, "1", "1", "1")));
            Assert.Equal(2, Apply.GetCountForPreChoose(filter, null, null, "1", null));
            // A page size of 0 still returns both rows.
            Assert.Equal(2, Rows(Apply.SearchForPreChooseForPint(filter, 1, 0, null, false, null, "1")).Count);
            Assert.Equal(1, Apply.GetCountForPreChooseForPint(filter, null, "0"));

            ProjectApplyInfo exact = new ProjectApplyInfo { PlanType = plan };
            // AdvanceSearch returns a collection that is counted directly; type + 1 matches no
            // user, so its count is 0.
            Assert.Equal(2, Apply.AdvanceSearch(exact, 1, 10, null, false, null, type, "5", "2023", "12", "2023").Count);
            Assert.Equal(1, Apply.GetAdvanceCount(exact, null, type, "9", "2023", "", ""));
            Assert.Equal(0, Apply.GetAdvanceCount(exact, null, type + 1, "", "", "", ""));
            // Type 0 with empty bounds lists all three applications.
            Assert.Equal(3, Rows(Apply.AdvanceFuzzySearch(filter, 1, 10, null, false, null, 0, "", "", "", "", "")).Count);
            Assert.Equal(1, Apply.GetAdvanceFuzzyCount(filter, null, type, "", "", "", "", " AND [IsPass]='0'"));

            string year = Unique("y");
            // A unique year isolates this basic row, and the number of print search rows must
            // equal GetCountForPrint.
            Apply.InsertProjectApplyBasic(new ProjectApplyBasicInfo { Year = year, State = "8" });
            ProjectApplyBasicFuzzyInfo print = new ProjectApplyBasicFuzzyInfo { Year = year };
            Assert.Equal(Rows(Apply.SearchForPrint(print, 1, 10, null, false, null)).Count, Apply.GetCountForPrint(print, null));
        }
    }
}
