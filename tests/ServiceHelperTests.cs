/*
 * Exercises the messaging and page-helper services end to end against the real data layer and the
 * folders the test run sets up. Mail and SMS sends are checked twice: once in the output they
 * leave on disk, and once in the message-table row each send records. Each test draws random
 * recipients or keys, so rows left by earlier runs don't break the `Single` lookups. The rights,
 * pager and sort helpers are checked on in-memory lists and fresh Web controls, with no page or
 * database behind them. The submit-helper checks insert their own application rows first and then
 * read them back through the apply delegate.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using com.solletra.project.module.utility;
using System.Web.UI.WebControls;
using Wuqi.Webdiyer;
using Xunit;

namespace com.solletra.project.module.tests
{
    /// <summary>
    /// Mail (through the local SMTP server that tests/run.sh starts), SMS (through the gateway
    /// client's stand-in), the rights and pager helpers and the submit helper.
    /// </summary>
    public class ServiceHelperTests
    {
        /// <summary>
        /// Folder the local SMTP server writes delivered messages into; every file under it, at any
        /// depth, is searched for the recipient.
        /// </summary>
        private static readonly string Mailbox = Environment.GetEnvironmentVariable("TEST_MAILBOX");

        /// <summary>
        /// Returns the message-table rows whose recipient field equals the given mail address or
        /// mobile number, so a test can check what a send recorded.
        /// </summary>
        private static List<MsgTableInfo> Recorded(string address)
        {
            return SystemManageDelegateFactory.GetInstance().Search(new MsgTableInfo { MsgToAdd = address }, 1, 0, null, false, null);
        }

        [Fact]
        public void SendMailDeliversAndRecords()
        {
            // A fresh mail configuration pointing at the loopback SMTP server; its returned key
            // selects the configuration that MsgSendEmail uses.
            int config = SystemManageDelegateFactory.GetInstance().InsertEmailConfig(new EmailConfigInfo { EmailIp = "127.0.0.1", EmailAccrount = "office@example.com", EmailPassword = "x" });
            // The random eight-character part makes the address unique per run, so exactly one
            // recorded row can match it.
            string to = "a" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";

            // The last two arguments are the sending user's ID (3) and a message-row key; 0 makes
            // the send record a new row.
            Assert.Equal("发送成功", new MsgSendEmail(config).SendMail(to, "Office", "Notice", "<p>hello</p>", "user", 3, 0));

            // Delivery is proved by some file in the mailbox containing the recipient address.
            Assert.Contains(Directory.GetFiles(Mailbox, "*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains(to));
            MsgTableInfo row = Recorded(to).Single();
            Assert.Equal("发送成功", row.MsgState);
            Assert.Equal("邮件", row.MsgType);
            // The sender ID passed to SendMail is stored on the recorded row.
            Assert.Equal(3, row.MsgFromUserID);
        }

        [Fact]
        public void SendMailToMalformedAddressRecordsAndUpdatesGivenRow()
        {
            // Same loopback configuration but without a password; the malformed recipient means no
            // connection is expected to matter.
            int config = SystemManageDelegateFactory.GetInstance().InsertEmailConfig(new EmailConfigInfo { EmailIp = "127.0.0.1", EmailAccrount = "office@example.com" });
            // The address has no '@' part, so SendMail should reject it before anything reaches
            // the server.
            string to = "bad" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Mailbox file count before the send, used to prove that the rejected address
            // delivered nothing.
            int before = Directory.GetFiles(Mailbox, "*", SearchOption.AllDirectories).Length;

            // The returned status text is also what is stored as the row's MsgState.
            Assert.Equal("邮箱帐号有误", new MsgSendEmail(config).SendMail(to, "Office", "Notice", "body", "user", 3, 0));
            Assert.Equal("邮箱帐号有误", Recorded(to).Single().MsgState);
            Assert.Equal(before, Directory.GetFiles(Mailbox, "*", SearchOption.AllDirectories).Length);

            int msgID = Recorded(to).Single().MsgID.Value;
            // Passing the earlier row's key makes this send update that row's state instead of
            // inserting a new one.
            new MsgSendEmail(config).SendMail("ok@example.com", "Office", "Again", "body", "user", 3, msgID);
            Assert.Equal("发送成功", SystemManageDelegateFactory.GetInstance().GetMsgTableByID(msgID).MsgState);
            // Still one row for the bad address, which shows the second send didn't add a row
            // under the old recipient.
            Assert.Single(Recorded(to));
        }

        [Fact]
        public void SmsSendsThroughGatewayAndRecords()
        {
            // Folder beside the test binaries where the SMS gateway client leaves each outgoing
            // message as a file.
            string outbox = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsOutbox");
            MsgSendService sms = new MsgSendService();
            // "138" plus eight random digits (10000000–99999998) gives an eleven-digit mobile
            // number.
            string mobile = "138" + new Random().Next(10000000, 99999999);

            Assert.Equal("发送成功", sms.Send(mobile, "hello", "user", 2, 0));
            Assert.Equal("短信", Recorded(mobile).Single().MsgType);
            Assert.Contains(Directory.GetFiles(outbox), f => File.ReadAllText(f).Contains(mobile));

            // A five-digit number is refused, and the refusal status is returned.
            Assert.Equal("手机号码有误", sms.Send("12345", "hello", "user", 2, 0));
            // The refusal is still recorded. `Last` is used because earlier runs may also have
            // recorded rows for this fixed number.
            Assert.Equal("手机号码有误", Recorded("12345").Last().MsgState);

            // A "first-last" range entry is expanded into every number between, here three numbers
            // in a comma list.
            Assert.True(sms.Send(new[] { "13800000000-13800000002" }, "range", 0, 0, "", DateTime.Now, MsgSendService.SMSMessageType.Normal));
            // The overload with a time argument schedules the message; its outbox line carries
            // that time first.
            sms.Send(mobile, "timed", new DateTime(2030, 1, 2, 8, 0, 0), "user", 2, 0);
            sms.Send(mobile, "push", 0, 0, "http://wap.example.com/x", DateTime.Now, MsgSendService.SMSMessageType.Wap, "user", 2, 0);
            string sent = string.Join("\n", Directory.GetFiles(outbox).Select(File.ReadAllText));
            Assert.Contains("13800000000,13800000001,13800000002", sent);
            // Scheduled entries are tab-separated: time, mobile, a 0 field, then the text.
            Assert.Contains("2030-01-02 08:00:00\t" + mobile + "\t0\ttimed", sent);
            // A push message writes its text followed by a tab and the target URL.
            Assert.Contains("push\thttp://wap.example.com/x", sent);
            // Called once all sends are done, to free the gateway client held by this
            // MsgSendService.
            sms.Release();
        }

        [Fact]
        public void RightsAreReadFromTheFirstRowOfTheModule()
        {
            // Two rows for the same module. Only the first is read, so the all-"Y" second row must
            // not grant anything.
            List<RoleRightsInfo> rights = new List<RoleRightsInfo>
            {
                new RoleRightsInfo { ModuleID = 4, Rights = "YNYNY" },
                new RoleRightsInfo { ModuleID = 4, Rights = "YYYYY" },
            };

            // Each character of the rights string is one action in a fixed order. In "YNYNY",
            // positions 0, 2 and 4 give View, DeleteData and VerifyData.
            Assert.Equal(new[] { RightAction.View, RightAction.DeleteData, RightAction.VerifyData }, Helper.RetriveAllAuthorizeRight(rights, 4).ToArray());
            // A module with no row yields an empty list, not an error.
            Assert.Empty(Helper.RetriveAllAuthorizeRight(rights, 5));
            Assert.True(Helper.HasRight(RightAction.VerifyData, 4, rights));
            Assert.False(Helper.HasRight(RightAction.AddData, 4, rights));
            // With a null list, HasRight answers false instead of throwing.
            Assert.False(Helper.HasRight(RightAction.View, 4, (List<RoleRightsInfo>)null));
            // RetriveAllAuthorizeRight, by contrast, throws a ProjectException for a null list,
            // carrying this error code.
            Assert.Equal(300002, Assert.Throws<ProjectException>(() => Helper.RetriveAllAuthorizeRight(null, 4)).ErrorCode);

            UsersRightInfo flags = new UsersRightInfo();
            // Sets one boolean flag on the info object for each granted action, read from the same
            // first matching row.
            Helper.InitRightHelp(rights, 4, flags);
            Assert.True(flags.HasViewRight && flags.HasDeleteRight && flags.HasVerifyRight);
            Assert.False(flags.HasAddRight || flags.HasModifyRight);
        }

        [Fact]
        public void PagerStyleAndCustomText()
        {
            AspNetPager pager = new AspNetPager();
            // Applies the shared pager look, such as the first-page text and an always-shown input
            // box, with page size 10.
            Helper.InitPager(pager, 10);
            pager.RecordCount = 25;
            pager.CurrentPageIndex = 2;
            // Must run after RecordCount and CurrentPageIndex are set. 25 records at 10 per page
            // round up to 3 pages.
            Helper.SetPagerCustom(pager, 10);

            Assert.Equal("首页", pager.FirstPageText);
            Assert.Equal(ShowInputBox.Always, pager.ShowInputBox);
            Assert.Equal(" 共3页 每页10条 共25条 当前页2", pager.CustomInfoText);
        }

        [Fact]
        public void SortButtonTogglesDirectionAndControlsShowAndHide()
        {
            HiddenField orderBy = new HiddenField(), desc = new HiddenField();
            Button button = new Button();
            // The first click on a column stores it as the sort field, sorts descending and gives
            // the button the down style.
            Helper.SelectedSort(orderBy, desc, button, "SubmitTime");
            Assert.Equal("SubmitTime", orderBy.Value);
            Assert.Equal("true", desc.Value);
            Assert.Equal("menu_ol_down", button.CssClass);
            // A second click on the same column flips the direction to ascending and switches the
            // style.
            Helper.SelectedSort(orderBy, desc, button, "SubmitTime");
            Assert.Equal("false", desc.Value);
            Assert.Equal("menu_ol_up", button.CssClass);

            // HideControl and ShowControl only toggle the control's Visible flag.
            Helper.HideControl(button);
            Assert.False(button.Visible);
            Helper.ShowControl(button);
            Assert.True(button.Visible);
        }

        [Fact]
        public void CopyNumberDealNumberAndClear()
        {
            // A 13-digit code whose last digit is a check digit over the first twelve, using
            // weights 1,3,1,3,…
            string code = EmcommerceSubmitHelper.GetCopyNum(1);
            Assert.Equal(13, code.Length);
            int sum = 0;
            // Example: a weighted sum of 87 gives 87 % 10 = 7, so the check digit is 10 − 7 = 3. A
            // sum of 90 gives (10 − 0) % 10 = 0.
            for (int i = 0; i < 12; i++) sum += (code[i] - '0') * (i % 2 == 0 ? 1 : 3);
            Assert.Equal((10 - sum % 10) % 10, code[12] - '0');

            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            // A random year makes the inserted application unlikely to share its year with rows
            // from other runs.
            string year = new Random().Next(3000, 9000).ToString();
            int id = apply.InsertProjectApplyBasic(new ProjectApplyBasicInfo { Year = year, Type = "1", VersionNum = "v" });
            apply.InsertProjectApplyECommerceDetails1(new ProjectApplyECommerceDetails1Info { ProjectID = id, ProjectType = "7" });
            // The expected number is the current two-digit year, "E", the detail row's
            // ProjectType, then a fixed digit tail.
            Assert.Equal(DateTime.Now.ToString("yy") + "E7" + "000" + "0002", EmcommerceSubmitHelper.GetDealNum(id));

            // ClearCopyNum blanks the stored VersionNum.
            EmcommerceSubmitHelper.ClearCopyNum(id);
            Assert.Equal("", apply.GetProjectApplyBasicByID(id).VersionNum);
            // Once a DealNum is stored, GetDealNum returns null instead of generating a new
            // number.
            apply.UpdateProjectApplyBasic(new ProjectApplyBasicInfo { ProjectID = id, DealNum = "D1" });
            Assert.Null(EmcommerceSubmitHelper.GetDealNum(id));
        }
    }
}
