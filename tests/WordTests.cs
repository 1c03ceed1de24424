/*
 * Checks Word export of the application forms and the AsposeWrapper spreadsheet reader, running
 * against the example site and its files. For each form, the test signs in through WebJobTests,
 * writes an application and the sections that form shows, and downloads a draft. It then asks for
 * the final copy and checks the saved file on the site's disk. The mail-merge test fills a site
 * template from the database, and the workbook test reads back a minimal .xlsx that is built by
 * hand.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text;
using com.solletra.project.module.bases;
using com.solletra.project.module.service;
using Xunit;

namespace com.solletra.project.module.tests
{
    /// <summary>
    /// Word export of the eight application forms and AsposeWrapper, on the example site's host.
    /// </summary>
    public class WordTests
    {
        /// <summary>
        /// One apply delegate is shared by every test and by WriteSections.
        /// </summary>
        private static readonly ApplyManageDelegate Apply = ApplyManageDelegateFactory.GetInstance();
        private static readonly string SiteRoot = Environment.GetEnvironmentVariable("TEST_SITE_ROOT");

        /// <summary>
        /// Writes the sections of an application that the form shows: two rows of its first region
        /// and the HTML text of its joined part. Returns the region rows' keys.
        /// </summary>
        private static int[] WriteSections(string family, int id, string html)
        {
            // The Basic, Major and Teck families each store the HTML in their Details7 table and
            // the region rows in Details3, both keyed by the application ID. Any other family goes
            // to the tech-center tables.
            switch (family)
            {
                case "Basic":
                    Apply.InsertProjectApplyBasicDetails7(new ProjectApplyBasicDetails7Info { ProjectID = id, ProImport = html });
                    return new[] { Apply.InsertProjectApplyBasicDetails3(new ProjectApplyBasicDetails3Info { ProjectID = id }), Apply.InsertProjectApplyBasicDetails3(new ProjectApplyBasicDetails3Info { ProjectID = id }) };
                case "Major":
                    Apply.InsertProjectApplyMajorDetails7(new ProjectApplyMajorDetails7Info { ProjectID = id, ProImport = html });
                    return new[] { Apply.InsertProjectApplyMajorDetails3(new ProjectApplyMajorDetails3Info { ProjectID = id }), Apply.InsertProjectApplyMajorDetails3(new ProjectApplyMajorDetails3Info { ProjectID = id }) };
                case "Teck":
                    Apply.InsertProjectApplyTeckDetails7(new ProjectApplyTeckDetails7Info { ProjectID = id, ProImport = html });
                    return new[] { Apply.InsertProjectApplyTeckDetails3(new ProjectApplyTeckDetails3Info { ProjectID = id }), Apply.InsertProjectApplyTeckDetails3(new ProjectApplyTeckDetails3Info { ProjectID = id }) };
                default:
                    // Center forms link through an intermediate center row (ApplyCode =
                    // application ID). Their person rows refer to that row's key, not to the
                    // application.
                    int center = Apply.InsertTbl_TechDevCenter(new Tbl_TechDevCenterInfo { ApplyCode = id, AimAndLevel = html });
                    return new[] { Apply.InsertTblTechPerson(new TblTechPersonInfo { ProID = center }), Apply.InsertTblTechPerson(new TblTechPersonInfo { ProID = center }) };
            }
        }

        [Theory]
        [InlineData("BasicWord", "Basic")]
        [InlineData("ContractWord", "Teck")]
        [InlineData("DevelopmentWord", "Teck")]
        [InlineData("KjzcWord", "Teck")]
        [InlineData("NtzxWord", "Teck")]
        [InlineData("MajorWord", "Major")]
        [InlineData("DevCenterWord", "Center")]
        [InlineData("DevCorWord", "Center")]
        public void FormGoesToTheBrowserAsDraftAndIsSavedAsFinalCopy(string form, string family)
        {
            HttpClient browser = WebJobTests.Browser();
            int user = WebJobTests.SignIn(browser, 1);
            int unit = UnitManageDelegateFactory.GetInstance().InsertUnitInfo(new UnitInfoInfo { UnitName = "示例单位" });
            UserManageDelegateFactory.GetInstance().InsertProjectUser(new ProjectUserInfo { UserID = user, UnitInfoID = unit });
            // A check-digit copy number. The final copy and its barcode image are named after it.
            string copy = EmcommerceSubmitHelper.GetCopyNum(0);
            // The unit and project-user rows link the signed-in user to a unit before the form is
            // exported.
            int id = Apply.InsertProjectApply(new ProjectApplyInfo { UserID = user, CopyNum = copy, TeckCode = "1", Reserve3 = "AppMainCode", SubmitTime = new DateTime(2024, 3, 5) });
            string mark = "立项依据" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A unique mark inside the HTML proves the joined section's text reached the document
            // with its tags removed.
            int[] rows = WriteSections(family, id, "<p>" + mark + "</p>");

            // flag=1 returns the document to the browser as a .doc attachment, without storing it.
            HttpResponseMessage draft = WebJobTests.Job(browser, "job=word&form=" + form + "&id=" + id + "&flag=1");
            Assert.Contains(".doc", string.Join(",", draft.Content.Headers.GetValues("Content-Disposition")));
            int pictures;
            string[] lines = WebJobTests.DocumentLines(draft.Content.ReadAsStreamAsync().Result, out pictures);
            Assert.Contains(lines, l => l.Contains(mark));
            // Each region row's key must appear as a whole line, meaning a paragraph of its own in
            // the table.
            Assert.Contains(rows[0].ToString(), lines);
            Assert.Contains(rows[1].ToString(), lines);
            // The submit time is printed with slashes only on non-Center forms, so Center forms
            // skip this check.
            if (family != "Center")
                Assert.Contains(lines, l => l.Contains("2024/03/05"));

            // flag=0 saves the final copy on the server and stores its site-relative path in
            // RecomnState.
            WebJobTests.Job(browser, "job=word&form=" + form + "&id=" + id + "&flag=0");
            string saved = Apply.GetProjectApplyByID(id).RecomnState;
            Assert.EndsWith(copy + ".doc", saved);
            Assert.True(File.Exists(Path.Combine(SiteRoot, "UpLoad/BarCode/" + copy + ".jpg")));
            // The stored path starts with "~/" or "/", which is trimmed so it can join the site
            // root; for example "~/UpLoad/Word/x.doc" becomes "UpLoad/Word/x.doc".
            using (FileStream final = File.OpenRead(Path.Combine(SiteRoot, saved.TrimStart('/', '~'))))
                lines = WebJobTests.DocumentLines(final, out pictures);
            // The final copy carries exactly one embedded picture.
            Assert.Equal(1, pictures);
            Assert.Contains(lines, l => l.Contains(mark));
        }

        [Fact]
        public void MailMergeFromSqlIsSavedOnTheServer()
        {
            // A fixed copy number whose presence in the merged output proves the merge read this
            // row.
            int id = Apply.InsertProjectApply(new ProjectApplyInfo { CopyNum = "7412024999991", SubmitTime = new DateTime(2024, 3, 5) });
            // The template path has non-ASCII characters and is escaped. The merged file is saved
            // under the given name in the site's Word upload folder.
            WebJobTests.Job(WebJobTests.Browser(), "job=merge&id=" + id + "&name=merged" + id + "&template=" + Uri.EscapeDataString("~/Apply/Template/应用基础研究计划申报书.doc"));

            int pictures;
            using (FileStream saved = File.OpenRead(Path.Combine(SiteRoot, "UpLoad/Word/merged" + id + ".doc")))
                Assert.Contains(WebJobTests.DocumentLines(saved, out pictures), l => l.Contains("7412024999991"));
        }

        [Fact]
        public void WorkbookCellsAreRead()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            // Builds the smallest package the reader accepts: content types, root relationships,
            // workbook, workbook relationships and one sheet.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"S\" sheetId=\"1\" r:id=\"r1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                // A1 holds an inline string and B1 a plain number, so both cell kinds are read.
                Part(zip, "xl/worksheets/sheet1.xml", "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData><row r=\"1\"><c r=\"A1\" t=\"inlineStr\"><is><t>项目</t></is></c><c r=\"B1\"><v>42</v></c></row></sheetData></worksheet>");
            }

            Aspose.Cells.Cells cells = new AsposeWrapper().GetWorkbookCells(path);

            // Cells are addressed zero-based by row and column here, and by the A1-style name on
            // the next line.
            Assert.Equal("项目", cells[0, 0].StringValue);
            // The number 42 is returned as the string "42" through StringValue.
            Assert.Equal("42", cells["B1"].StringValue);
        }

        private static void Part(ZipArchive zip, string name, string xml)
        {
            // Entries are written as UTF-8 without a byte-order mark, so each part begins directly
            // with its root element.
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write(xml);
        }
    }
}
