using System;
using System.Collections.Generic;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using com.solletra.project.module.utility;
using Xunit;

namespace com.solletra.project.module.tests
{
    /// <summary>
    /// One test a delegate, through its factory on the SQL Server stand-in, then the rules the
    /// delegates rest on.
    /// </summary>
    public class DelegateTests
    {
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        [Fact]
        public void ApplicationsRecordChangeSearchAndDelete()
        {
            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            string teck = Unique("T");
            int id = apply.InsertProjectApply(new ProjectApplyInfo { TeckCode = teck, CopyNum = "111", UserID = 7 });
            apply.UpdateProjectApply(new ProjectApplyInfo { ProjectID = id, CopyNum = "222" });

            ProjectApplyInfo read = apply.GetProjectApplyByID(id);
            Assert.Equal("222", read.CopyNum);
            Assert.Equal(teck, read.TeckCode);
            Assert.Equal(7, read.UserID);
            Assert.Single(apply.Search(new ProjectApplyInfo { TeckCode = teck }, 1, 10, null, false, null));
            Assert.Equal(1, apply.GetCount(new ProjectApplyInfo { TeckCode = teck }, null));
            Assert.Equal(1, apply.GetFuzzyCount(new ProjectApplyFuzzyInfo { TeckCode = teck.Substring(2, 6) }, null));
            Assert.Equal(id, apply.FuzzySearch(new ProjectApplyFuzzyInfo { TeckCode = teck.Substring(2, 6) }, 1, 10, null, false, null)[0].ProjectID);

            apply.DeleteProjectApply(id);
            Assert.Null(apply.GetProjectApplyByID(id));
        }

        [Fact]
        public void SearchPagesFromPageOneAndPageSizeZeroKeepsAll()
        {
            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            string teck = Unique("P");
            for (int i = 0; i < 5; i++)
                apply.InsertProjectApply(new ProjectApplyInfo { TeckCode = teck, CopyNum = i.ToString() });
            ProjectApplyInfo filter = new ProjectApplyInfo { TeckCode = teck };

            Assert.Equal(new[] { "4", "3" }, apply.Search(filter, 1, 2, "CopyNum", true, null).ConvertAll(x => x.CopyNum).ToArray());
            Assert.Equal(new[] { "4" }, apply.Search(filter, 3, 2, "CopyNum", false, null).ConvertAll(x => x.CopyNum).ToArray());
            Assert.Equal(5, apply.Search(filter, 1, 0, null, false, null).Count);
            Assert.Equal(5, apply.GetCount(filter, null));
        }

        [Fact]
        public void SectionByProjectIdReadsAndUpdatesTheStoredRow()
        {
            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            int project = new Random().Next(1000000, 9000000);
            Assert.Null(apply.GetProjectApplyECommerceDetails1InfoByProjectID(project));

            apply.UpdateProjectApplyECommerceDetails1InfoByProjectID(new ProjectApplyECommerceDetails1Info { ProjectType = "X" }, project);
            Assert.Equal(0, apply.GetCount(new ProjectApplyECommerceDetails1Info { ProjectID = project }, null));

            int row = apply.InsertProjectApplyECommerceDetails1(new ProjectApplyECommerceDetails1Info { ProjectID = project, ProjectType = "A" });
            apply.UpdateProjectApplyECommerceDetails1InfoByProjectID(new ProjectApplyECommerceDetails1Info { ProjectType = "B" }, project);
            ProjectApplyECommerceDetails1Info read = apply.GetProjectApplyECommerceDetails1InfoByProjectID(project);
            Assert.Equal(row, read.ProjectApplyECommerceDetails3ID);
            Assert.Equal("B", read.ProjectType);
            Assert.Equal(project, read.ProjectID);
        }

        [Fact]
        public void DeleteByProjectRemovesEveryUnitDetailsRow()
        {
            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            int project = new Random().Next(1000000, 9000000);
            apply.InsertProjectApplyECommerceDevelopUnitDetails(new ProjectApplyECommerceDevelopUnitDetailsInfo { ProjectID = project });
            apply.InsertProjectApplyECommerceDevelopUnitDetails(new ProjectApplyECommerceDevelopUnitDetailsInfo { ProjectID = project });

            apply.DeleteProjectApplyECommerceDevelopUnitDetailsByProjectID(project);
            Assert.Null(apply.GetProjectApplyECommerceDevelopUnitDetailsInfoByProjectID(project));
        }

        [Fact]
        public void ApplicationChecksForUserUnitAndRecommender()
        {
            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            int user = new Random().Next(100000, 900000);
            Assert.False(apply.HasApplyProjectForUser(user));
            Assert.False(apply.HasApplyProjectForRecomm(user));
            Assert.False(apply.HasApplyProjectForUnit(user));
            apply.InsertProjectApply(new ProjectApplyInfo { UserID = user, RecommID = user });
            UserManageDelegateFactory.GetInstance().InsertProjectUser(new ProjectUserInfo { UserID = user, UnitInfoID = user });
            Assert.True(apply.HasApplyProjectForUser(user));
            Assert.True(apply.HasApplyProjectForRecomm(user));
            Assert.True(apply.HasApplyProjectForUnit(user));
        }

        [Fact]
        public void ApprovalsRecordAndDelete()
        {
            ApprovalsManageDelegate approvals = ApprovalsManageDelegateFactory.GetInstance();
            int before = approvals.GetCount(new ApprovalsInfo(), null);
            int id = approvals.InsertApprovals(new ApprovalsInfo());
            Assert.Equal(id, approvals.GetApprovalsByID(id).ApprovalsID);
            Assert.Equal(before + 1, approvals.GetCount(new ApprovalsInfo(), null));
            int opinion = approvals.InsertApprovalsOpinion(new ApprovalsOpinionInfo());
            Assert.Equal(opinion, approvals.Search(new ApprovalsOpinionInfo { ApprovalsOpinionID = opinion }, 1, 1, null, false, null)[0].ApprovalsOpinionID);
            approvals.DeleteApprovals(id);
            Assert.Null(approvals.GetApprovalsByID(id));
        }

        [Fact]
        public void FormReviewByProject()
        {
            FormReviewManageDelegate review = FormReviewManageDelegateFactory.GetInstance();
            int project = new Random().Next(100000, 900000);
            Assert.Null(review.GetFormReviewByProjectID(project));
            int id = review.InsertFormReview(new FormReviewInfo { ProjectID = project });
            Assert.Equal(id, review.GetFormReviewByProjectID(project).FormReviewID);
            review.DeleteFormReview(id);
            Assert.Equal(0, review.GetCount(new FormReviewInfo { ProjectID = project }, null));
        }

        [Fact]
        public void MessagesSearchAndCountOnValidation()
        {
            MessageManageDelegate messages = MessageManageDelegateFactory.GetInstance();
            int valid = messages.InsertMessage(new MessageInfo { IsValidate = "1" });
            int other = messages.InsertMessage(new MessageInfo { IsValidate = "0" });
            List<MessageInfo> found = messages.Search(new MessageInfo(), 1, 0, null, false, null, "1");
            Assert.Contains(found, m => m.MessageID == valid);
            Assert.DoesNotContain(found, m => m.MessageID == other);
            Assert.Equal(found.Count, messages.GetCount(new MessageInfo(), null, "1"));
            Assert.Equal(messages.GetCount(new MessageInfo(), null, null), messages.Search(new MessageInfo(), 1, 0, null, false, null, "").Count);
            messages.CheckMsgStatus();
        }

        [Fact]
        public void PreChooseRecordAndDelete()
        {
            PreChooseManageDelegate preChoose = PreChooseManageDelegateFactory.GetInstance();
            int id = preChoose.InsertPreChoose(new PreChooseInfo());
            Assert.NotNull(preChoose.GetPreChooseByID(id));
            preChoose.DeletePreChoose(id);
            Assert.Null(preChoose.GetPreChooseByID(id));
        }

        [Fact]
        public void RoleRightsChangeOnlyTheMemberSet()
        {
            RoleManageDelegate roles = RoleManageDelegateFactory.GetInstance();
            int role = roles.InsertRoles(new RolesInfo { Name = Unique("R") });
            int right = roles.InsertRoleRights(new RoleRightsInfo { RoleID = role, ModuleID = 3, Rights = "YNNNN" });
            roles.UpdateRoleRights(new RoleRightsInfo { RoleRightsID = right, Rights = "YYYYY" });
            RoleRightsInfo read = roles.GetRoleRightsByID(right);
            Assert.Equal("YYYYY", read.Rights);
            Assert.Equal(3, read.ModuleID);
            Assert.Single(roles.Search(new RoleRightsInfo { RoleID = role }, 1, 0, null, false, null));
        }

        [Fact]
        public void SubmissionRecordAndDelete()
        {
            SubmitManageDelegate submit = SubmitManageDelegateFactory.GetInstance();
            int id = submit.InsertProjectExecution(new ProjectExecutionInfo());
            Assert.Equal(id, submit.GetProjectExecutionByID(id).ProjectExecutionID);
            submit.DeleteProjectExecution(id);
            Assert.Null(submit.GetProjectExecutionByID(id));
        }

        [Fact]
        public void SystemCodesAndMessageTable()
        {
            SystemManageDelegate system = SystemManageDelegateFactory.GetInstance();
            string type = Unique("C");
            string key = Helper.GenerateUniqueCodeBaseOnParentCodeKey(type, "text");
            Assert.StartsWith(type.Substring(0, 1) + DateTime.Now.ToString("yyMMdd"), key);
            Assert.Equal("text", system.GetByCodeKey(key).CodeText);
            Assert.Single(system.GetByCodeType(type));
            system.DeleteCodeMaster(key);
            Assert.Null(system.GetByCodeKey(key));

            int msg = system.InsertMsgTable(new MsgTableInfo { MsgTitle = "t", MsgState = "s" });
            system.UpdateMsgTable(new MsgTableInfo { MsgID = msg, MsgState = "done" });
            Assert.Equal("t", system.GetMsgTableByID(msg).MsgTitle);
            Assert.Equal(1, system.GetFuzzyCount(new MsgTableFuzzyInfo { MsgID = msg, MsgState = "on" }, null));
        }

        [Fact]
        public void StatisticCountersWorkOnRowOne()
        {
            SystemManageDelegate system = SystemManageDelegateFactory.GetInstance();
            system.WriteOnlineNum(7);
            system.WriteTotalNum(10);
            system.AddStatisticInfoTotolNum(5);
            system.AddStatisticInfoOnlineNum(-2);
            Assert.Equal("15", system.ReadTotalNum());
            Assert.Equal(5, system.GetStatisticInfoOnlineNum());

            system.DeleteStatistic(1);
            Assert.Equal("0", system.ReadTotalNum());
            Assert.Equal(0, system.GetStatisticInfoTotalNum());
            system.AddStatisticInfoTotolNum(5);
            Assert.Null(system.GetStatisticByID(1));
        }

        [Fact]
        public void UnitByUserThrowsWithoutProjectUserLink()
        {
            UnitManageDelegate units = UnitManageDelegateFactory.GetInstance();
            int unit = units.InsertUnitInfo(new UnitInfoInfo { UnitName = Unique("U") });
            units.UpdateUnitInfo(new UnitInfoInfo { UnitInfoID = unit, UnitState = "2" });
            Assert.Equal("2", units.GetUnitInfoByID(unit).UnitState);
            int user = new Random().Next(100000, 900000);
            Assert.ThrowsAny<Exception>(() => units.GetUnitInfoByProjectInfo(user));
            UserManageDelegateFactory.GetInstance().InsertProjectUser(new ProjectUserInfo { UserID = user, UnitInfoID = unit });
            Assert.Equal(unit, units.GetUnitInfoByProjectInfo(user).UnitInfoID);
        }

        [Fact]
        public void UsersLoginAndUnitLookup()
        {
            UserManageDelegate users = UserManageDelegateFactory.GetInstance();
            string name = Unique("u");
            int id = users.InsertUsers(new UsersInfo { UserName = name, Password = "secret", RoleID = 1 });
            Assert.Equal(id, users.Login(name, "secret", "127.0.0.1").UserID);
            Assert.Null(users.Login(name, "wrong", "127.0.0.1"));
            Assert.Null(users.Login(name, null, "127.0.0.1"));
            Assert.Null(users.Login(null, null, "127.0.0.1"));
            Assert.Equal(0, users.GetUserIDByUserName(null));

            users.InsertProjectUser(new ProjectUserInfo { UserID = id, UnitInfoID = 424242 });
            Assert.Equal(id, users.SearchUserByProjectUnitInfoID(new UsersInfo(), 1, 10, null, false, null, 424242)[0].UserID);
            Assert.Equal(1, users.GetCountByProjectUnitInfoID(new UsersInfo { UserName = name }, null, 424242));
        }
    }
}
