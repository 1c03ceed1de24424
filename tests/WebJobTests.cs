/*
 * Drives page-bound jobs over HTTP through a test page in the running example site, then checks
 * the responses or the rows and files the jobs leave behind. Browser gives each test a client with
 * its own cookie jar, so the session set by SignIn carries over to later Job calls on the same
 * client. Job asserts a 200 answer before a test reads the body. DocumentLines is shared with the
 * Word tests: it turns a returned or saved .docx into plain text lines plus a picture count.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using Xunit;

namespace com.solletra.project.module.tests
{
    /// <summary>
    /// The page-bound jobs, run by the test page that tests/run.sh places beside the example site.
    /// </summary>
    public class WebJobTests
    {
        /// <summary>
        /// Base URL of the running example site; job requests are resolved relative to it.
        /// </summary>
        private static readonly string Site = Environment.GetEnvironmentVariable("TEST_SITE");
        /// <summary>
        /// File-system root of that site, used to place input files and to find files the jobs
        /// write.
        /// </summary>
        private static readonly string SiteRoot = Environment.GetEnvironmentVariable("TEST_SITE_ROOT");

        internal static HttpClient Browser()
        {
            // The cookie container keeps the session cookie between requests; without it a later
            // job would see no signed-in user.
            return new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer() }) { BaseAddress = new Uri(Site) };
        }

        internal static HttpResponseMessage Job(HttpClient browser, string query)
        {
            // Every job goes to one test page, and the query string picks the job and its
            // arguments. A non-200 answer fails the test here.
            HttpResponseMessage response = browser.GetAsync("Apply/TestJobs.aspx?" + query).Result;
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response;
        }

        internal static int SignIn(HttpClient browser, int roleID)
        {
            // A new user with a random name is inserted under the given role, then signed in on
            // this client's session; its key is returned.
            int user = UserManageDelegateFactory.GetInstance().InsertUsers(new UsersInfo { UserName = "u" + Guid.NewGuid().ToString("N").Substring(0, 8), RoleID = roleID });
            Job(browser, "job=signin&user=" + user);
            return user;
        }

        /// <summary>
        /// The lines of a Word document's body, a paragraph a line, and its number of pictures.
        /// </summary>
        internal static string[] DocumentLines(Stream docx, out int pictures)
        {
            // A .docx is a zip package whose body is in word/document.xml.
            using (ZipArchive zip = new ZipArchive(docx))
            using (StreamReader reader = new StreamReader(zip.GetEntry("word/document.xml").Open()))
            {
                // Embedded pictures are counted as package entries with a path under media/.
                pictures = zip.Entries.Count(e => e.FullName.Contains("media/"));
                // Each paragraph end becomes a line break, then all remaining tags are removed.
                // What is left is one line of text per paragraph.
                return Regex.Replace(Regex.Replace(reader.ReadToEnd(), "</w:p>", "\n"), "<[^>]+>", "").Split('\n');
            }
        }

        [Fact]
        public void SessionUserGetsTheRightsOfItsRoleForTheModule()
        {
            RoleManageDelegate roles = RoleManageDelegateFactory.GetInstance();
            string url = "Apply/Page" + Guid.NewGuid().ToString("N") + ".aspx";
            // A module with a unique URL, so the rights lookup can only match the row inserted
            // below.
            int module = roles.InsertModule(new ModuleInfo { Url = url });
            int role = roles.InsertRoles(new RolesInfo { Name = "reviewer" });
            roles.InsertRoleRights(new RoleRightsInfo { RoleID = role, ModuleID = module, Rights = "YNYNY" });
            HttpClient browser = Browser();
            SignIn(browser, role);

            // The job prints five booleans, one per rights character, so "YNYNY" shows as
            // True/False alternating.
            Assert.Equal("rights:TrueFalseTrueFalseTrue", Job(browser, "job=rights&url=" + url).Content.ReadAsStringAsync().Result.Trim());
            // A URL with no module gives all five flags false.
            Assert.Equal("rights:FalseFalseFalseFalseFalse", Job(browser, "job=rights&url=Apply/None.aspx").Content.ReadAsStringAsync().Result.Trim());
        }

        [Fact]
        public void RightsWithoutSessionUserSendToLogin()
        {
            // Without a signed-in session the page still answers 200.
            string page = Job(Browser(), "job=rights&url=Apply/Default.aspx").Content.ReadAsStringAsync().Result;
            // The body carries a script sending the top window to the login page, and still prints
            // all-false rights.
            Assert.Contains("<script>parent.location='../Login.aspx';</script>", page);
            Assert.Contains("rights:FalseFalseFalseFalseFalse", page);
        }

        [Fact]
        public void ResponseFileSendsTheFileAsAttachment()
        {
            File.WriteAllText(Path.Combine(SiteRoot, "UpLoad/Word/report.txt"), "report body");
            // The download name is passed URL-escaped, because it contains non-ASCII characters.
            HttpResponseMessage response = Job(Browser(), "job=file&path=~/UpLoad/Word/report.txt&name=" + Uri.EscapeDataString("报告.txt"));

            Assert.Equal("report body", response.Content.ReadAsStringAsync().Result);
            // The header must repeat the escaped name; case is ignored because the escape may use
            // either hex case.
            Assert.Equal("attachment; filename=" + Uri.EscapeDataString("报告.txt"), string.Join(",", response.Content.Headers.GetValues("Content-Disposition")), ignoreCase: true);
        }

        [Fact]
        public void SubmitApplyStoresTimeStateVersionAndBarcode()
        {
            ApplyManageDelegate apply = ApplyManageDelegateFactory.GetInstance();
            // The application starts in state "1" and gets a version number and barcode only
            // through the submit job.
            int id = apply.InsertProjectApplyBasic(new ProjectApplyBasicInfo { Year = "2024", State = "1" });

            Job(Browser(), "job=submit&id=" + id);

            ProjectApplyBasicInfo read = apply.GetProjectApplyBasicByID(id);
            // Submitting moves the state to "8".
            Assert.Equal("8", read.State);
            // The version number is "741" followed by ten digits, thirteen in all.
            Assert.Matches("^741[0-9]{10}$", read.VersionNum);
            // Submit time is checked against the current time with a five-minute margin, not for
            // an exact value.
            Assert.True((DateTime.Now - read.SubmitTime.Value).TotalMinutes < 5);
            // The barcode image is named after the version number and must exist at the stored
            // path.
            Assert.EndsWith(read.VersionNum + ".jpg", read.BarCodePath);
            Assert.True(File.Exists(read.BarCodePath));
        }
    }
}
