/*
 * Produces a formal or draft application document for one project by mail-merging four Word
 * templates and combining them. ProduceWord chooses the templates from flag and loads the project,
 * detail and unit tables into the first two templates. It renders HTML-prefixed columns into the
 * third and fourth through HandleMergeHtml, deletes any fields still unmerged, and then inserts
 * the documents into one another with InsertDocument. Finally it either streams the result to the
 * browser or saves it to disk and records the path on the project.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Aspose.Words;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;
using Aspose.Words.Reporting;
using BarcodeLib;


namespace com.solletra.project.module.service
{
    public class NtzxWord
    {
        /// <summary>
        /// The four template paths are reassigned at the start of each ProduceWord call and
        /// consumed only within that call.
        /// </summary>
        private string strPathFlag = "";
        private string strPathFlag1 = "";
        private string strPathFlag2 = "";
        private string strPathFlag3 = "";


        /// <summary>
        /// Called for each merged field once attached. Only names with an HTML prefix are
        /// intercepted, and their value is inserted as formatted HTML instead of literal text.
        /// </summary>
        private void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {
            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                // Use a document builder to parse and insert the HTML into the document at the current merge field location.
                DocumentBuilder builder = new DocumentBuilder(e.Document);

                builder.MoveToMergeField(e.DocumentFieldName);

                // Resolves every src attribute against the current request URL. A relative image
                // path such as src="pics/b.png" therefore becomes an absolute address under the
                // request's folder, while an absolute src stays unchanged.
                string strHtml = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");

                builder.InsertHtml(strHtml);

                // The mail merge process will effectively replace the text we inserted into the field with blank space, not include it in the regular mail merge.
                e.Text = "";
            }
        }           

        /// <summary>
        /// 材料成果生成
        /// </summary>
        public void ProduceWord(string id, string flag, System.Web.UI.Page page)
        {
            // flag "1" uses the templates at the template root and ends in a browser download. Any
            // other value uses the subfolder copies, the project's own unit tables, a barcode
            // image, and a saved file.
            if (flag == "1")
            {
                strPathFlag = "/难题招贤计划申报书.doc";
                strPathFlag1 = "/难题招贤基本情况表.doc";
                strPathFlag2 = "/难题招贤基本情况表三.doc";
                strPathFlag3 = "/难题招贤工作基础表.doc";
            }
            else
            {
                strPathFlag = "/正稿/难题招贤计划申报书.doc";
                strPathFlag1 = "/正稿/难题招贤基本情况表.doc";
                strPathFlag2 = "/正稿/难题招贤基本情况表三.doc";
                strPathFlag3 = "/正稿/难题招贤工作基础表.doc";
            }
            if (strPathFlag == "")
                return;

            // Needed only when flag is "1", where the session user's ID locates the unit; that
            // path requires a "users" entry in the session.
            UsersSessionInfo userinfo = (UsersSessionInfo)page.Session["users"];
            Document doc = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));

            // Project row with display columns. SubmitTime1 is SubmitTime as yyyy/mm/dd (CONVERT
            // style 111). TeckCode1 maps codes '1' to '8' to field labels, and Reserve31 maps the
            // two AppKJ codes to project-type labels. Unlisted codes give NULL.
            string cmdProject = "select *,CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1,CASE TeckCode WHEN '1' THEN '电子信息' WHEN '2' THEN '软件与信息服务' WHEN '3' THEN '生物医药与医疗卫生' WHEN '4' THEN '先进装备制造' WHEN '5' THEN '新材料' WHEN '6' THEN '新能源与高效节能技术' WHEN '7' THEN '环保' WHEN '8' THEN '农业' end as TeckCode1,CASE Reserve3 WHEN 'AppKJMainCode' THEN '重点项目' WHEN 'AppKJQuoteCode' THEN '引导项目' end as Reserve31 from ProjectApply where ProjectID=@ProjectID";
            DataTable dtProject = new DataTable();
            dtProject = ExecuteDataTable(cmdProject, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails = "select * from ProjectApplyTeckDetails1 where ProjectID=@ProjectID";
            DataTable dtTeck1 = new DataTable();
            dtTeck1 = ExecuteDataTable(cmdTeckDetails, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails1 = "select *,CONVERT(varchar(12),ProStart,111 ) as ProStart1,CONVERT(varchar(12),ProEnd,111 ) as ProEnd1,CONVERT(varchar(12),ProBirth,111 ) as ProBirthNew from ProjectApplyTeckDetails2 where ProjectID=@ProjectID";
            DataTable dtTeck2 = new DataTable();
            dtTeck2 = ExecuteDataTable(cmdTeckDetails1, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails2 = "select * from ProjectApplyTeckDetails3 where ProjectID=@ProjectID";
            DataTable dtTeck3 = new DataTable();
            dtTeck3 = ExecuteDataTable(cmdTeckDetails2, new SqlParameter("@ProjectID", id));
            // These region names must match the names of the template's merge regions, or
            // ExecuteWithRegions leaves those regions unfilled.
            dtTeck3.TableName = "person";
            string cmdTeckDetails3 = "select * from ProjectApplyProduct where ProjectID=@ProjectID order by ProjectID desc";
            DataTable dtTeck4 = new DataTable();
            dtTeck4 = ExecuteDataTable(cmdTeckDetails3, new SqlParameter("@ProjectID", id));
            dtTeck4.TableName = "product";

            DataTable dtUnitInfo = new DataTable();
            DataTable dtUnitInfo1 = new DataTable();
            // Chooses the unit data source. The draft path reads the unit profile found from the
            // session user, while the formal path reads the copies stored against the project ID.
            if (flag == "1")
            {
                UnitInfoInfo Model = UnitManageDelegateFactory.GetInstance().GetUnitInfoByProjectInfo(Convert.ToInt32(userinfo.UserID));
                // UnitInfoID goes straight into the SQL text, so these two queries use the
                // overload without parameters.
                dtUnitInfo = ExecuteDataTable("select * from UnitInfo where UnitInfoID=" + Model.UnitInfoID);
                dtUnitInfo1 = ExecuteDataTable("select * from UnitKnowledge where UnitInfoID=" + Model.UnitInfoID);
            }
            else
            {
                dtUnitInfo = ExecuteDataTable("select * from ApplyUnitInfo where ProjectID=@ProjectID", new SqlParameter("@ProjectID", id));
                dtUnitInfo1 = ExecuteDataTable("select * from ApplyUnitKnowledge where ProjectID=@ProjectID", new SqlParameter("@ProjectID", id));

                // 条形码
                // 取得项目
                ProjectApplyInfo oProjectApply = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                BarCodeWrapper bwr = new BarCodeWrapper();
                //生成专属于自己的bitmap文件名
                String bitMapPath = page.MapPath("../UpLoad/BarCode/") + oProjectApply.CopyNum + ".jpg";

                //保存条形码图片
                bwr.Generate(200, 30, "EAN-13", true, oProjectApply.CopyNum, bitMapPath);

                string bitMapPath1 = HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/").ToString();
                // The full image path is returned under the column name CopyNum, so it fills the
                // CopyNum field instead of the raw number.
                string cmdTeckDetails4 = @"SELECT  @BarCodePath+CopyNum+'.jpg' as CopyNum FROM ProjectApply where projectid=@ProjectID";
                DataTable dtTeck5 = new DataTable();
                dtTeck5 = ExecuteDataTable(cmdTeckDetails4, new SqlParameter("@BarCodePath", bitMapPath1), new SqlParameter("@ProjectID", id));
                // This runs ahead of the dtProject merge. A field consumed here is no longer
                // available, so ProjectApply's plain CopyNum column cannot overwrite the image
                // path.
                doc.MailMerge.Execute(dtTeck5);
            }

            // Successive Execute calls each fill only the fields matching their columns. Leftovers
            // wait for later tables and are finally removed by DeleteFields.
            doc.MailMerge.Execute(dtProject);
            doc.MailMerge.Execute(dtTeck1);
            doc.MailMerge.Execute(dtTeck2);
            doc.MailMerge.ExecuteWithRegions(dtTeck3);
            doc.MailMerge.Execute(dtUnitInfo);
            doc.MailMerge.Execute(dtUnitInfo1);
            // No HTML handler is attached to doc or doc2. Every field in these two documents,
            // including any HTML-prefixed one, merges as plain text.
            doc.MailMerge.ExecuteWithRegions(dtTeck4);

            ////打开2
            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));           
            // Computes TotalFund in SQL; for example, ProFundTotal 250 and ProFund8 50 give 300. A
            // NULL in either column makes TotalFund NULL.
            string cmdTeckDetails4_1 = "select *,ProFundTotal+ProFund8 as TotalFund from ProjectApplyTeckDetails4 where ProjectID=@ProjectID";
            DataTable dtTeck4_0 = new DataTable();
            dtTeck4_0 = ExecuteDataTable(cmdTeckDetails4_1, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails5_1 = "select * from ProjectApplyTeckDetails5 where ProjectID=@ProjectID";
            DataTable dtTeck5_0 = new DataTable();
            dtTeck5_0 = ExecuteDataTable(cmdTeckDetails5_1, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails6_1 = "select * from ProjectApplyTeckDetails6 where ProjectID=@ProjectID";
            DataTable dtTeck6_1 = new DataTable();
            dtTeck6_1 = ExecuteDataTable(cmdTeckDetails6_1, new SqlParameter("@ProjectID", id));
            // Adds yyyy/mm/dd versions of the start and end times for the work region.
            string cmdTeckDetails7_1 = "select *,CONVERT(varchar(12),ProStartTime,111 ) as ProStartTime1,CONVERT(varchar(12),ProEndTime,111 ) as ProEndTime1 from ProjectApplyTeckDetails8 where ProjectID=@ProjectID";
            DataTable dtTeck7_1 = new DataTable();
            dtTeck7_1 = ExecuteDataTable(cmdTeckDetails7_1, new SqlParameter("@ProjectID", id));
            dtTeck7_1.TableName = "work";
            string cmdTeckDetails8_1 = "select * from ProjectApplyTeckDetails9 where ProjectID=@ProjectID";
            DataTable dtTeck8_0 = new DataTable();
            dtTeck8_0 = ExecuteDataTable(cmdTeckDetails8_1, new SqlParameter("@ProjectID", id));
            // Adds yyyy/mm/dd strings ProSJ10 to ProSJ50 for the five ProSJ date columns.
            string cmdTeckDetails9_1 = "select *,CONVERT(varchar(12),ProSJ1,111 ) as ProSJ10,CONVERT(varchar(12),ProSJ2,111 ) as ProSJ20,CONVERT(varchar(12),ProSJ3,111 ) as ProSJ30,CONVERT(varchar(12),ProSJ4,111 ) as ProSJ40,CONVERT(varchar(12),ProSJ5,111 ) as ProSJ50 from ProjectApplyTeckDetails10 where ProjectID=@ProjectID";
            DataTable dtTeck9_1 = new DataTable();
            dtTeck9_1 = ExecuteDataTable(cmdTeckDetails9_1, new SqlParameter("@ProjectID", id));
            // All rows of this table, whatever their type, fill the single "per" region.
            string cmdTeckDetails10_1 = "select * from ProjectApplyTeckDetails11 where ProjectID=@ProjectID";
            DataTable dtTeck10_0 = new DataTable();
            dtTeck10_0 = ExecuteDataTable(cmdTeckDetails10_1, new SqlParameter("@ProjectID", id));
            dtTeck10_0.TableName = "per";
            // Orders attachment rows by FileType before they fill the att region.
            string cmdTeckDetails11_1 = "select * from ProjectApplyTeckDetails12 where ProjectID=@ProjectID  order by FileType";//新增附件材料
            DataTable dtTeck11_0 = new DataTable();
            dtTeck11_0 = ExecuteDataTable(cmdTeckDetails11_1, new SqlParameter("@ProjectID", id));
            dtTeck11_0.TableName = "att";

            doc2.MailMerge.Execute(dtTeck4_0);
            doc2.MailMerge.Execute(dtTeck5_0);
            doc2.MailMerge.Execute(dtTeck6_1);
            doc2.MailMerge.ExecuteWithRegions(dtTeck7_1);
            doc2.MailMerge.Execute(dtTeck8_0);
            doc2.MailMerge.Execute(dtTeck9_1);
            doc2.MailMerge.ExecuteWithRegions(dtTeck10_0);
            doc2.MailMerge.ExecuteWithRegions(dtTeck11_0);         

            //打开3
            Document doc3 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));
            // HTML-aliased long-text columns plus all original columns; only the aliased ones are
            // rendered as formatted content by HandleMergeHtml.
            string cmdTeckDetails12_1 = "select ProImport as HTMLProImport,ProTrend as HTMLProTrend,Propect as HTMLPropect,ProAim as HTMLProAim,ProCentent as HTMLProCentent,ProSolution as HTMLProSolution,ProFeature as HTMLProFeature,Process as HTMLProcess,ProForm,ProIndex as HTMLProIndex,ProJJ as HTMLProJJ,ProScope as HTMLProScope,ProKH as HTMLProKH,* from ProjectApplyTeckDetails7 where ProjectID=@ProjectID";
            DataTable dtTeck12_0 = new DataTable();
            dtTeck12_0 = ExecuteDataTable(cmdTeckDetails12_1, new SqlParameter("@ProjectID", id));
            // The handler must be attached before Execute, or the HTML fields would merge as raw
            // markup.
            doc3.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            doc3.MailMerge.Execute(dtTeck12_0);

            //打开4
            Document doc4 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag3));
            // Attached before the only merge, so HTMLProCount5 to HTMLProCount7 render as HTML.
            doc4.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            string cmdTeckDetails13_0 = "select ProCount5 as HTMLProCount5,ProCount6 as HTMLProCount6,ProCount7 as HTMLProCount7 from ProjectApplyTeckDetails9 where ProjectID=@ProjectID";
            DataTable dtTeck13_0 = new DataTable();
            dtTeck13_0 = ExecuteDataTable(cmdTeckDetails13_0, new SqlParameter("@ProjectID", id));            
            doc4.MailMerge.Execute(dtTeck13_0);

            // Strips all merge fields that remain unfilled in each document before any of them are
            // combined.
            doc.MailMerge.DeleteFields();
            doc2.MailMerge.DeleteFields();
            doc3.MailMerge.DeleteFields();
            doc4.MailMerge.DeleteFields();

            //打开1

            InsertDocument(doc2.Range.Bookmarks["cdr"].BookmarkStart.ParentNode, doc4);
            InsertDocument(doc2.Range.Bookmarks["basic3"].BookmarkStart.ParentNode, doc3);
            InsertDocument(doc.Range.Bookmarks["basic"].BookmarkStart.ParentNode, doc2);
            if (flag == "1")
            {
                //保存下载
                string name = HttpUtility.UrlEncode("广州市科技计划项目申报书",
                                 System.Text.Encoding.UTF8);
                // Sends the document as an attachment named with the UTF-8, URL-encoded title, so
                // that non-ASCII characters in the name survive the download.
                doc.Save(name + ".doc", SaveFormat.Doc, Aspose.Words.SaveType.OpenInApplication, page.Response);
            }
            else
            {
                //保存
                // 取得项目
                ProjectApplyInfo oProjectApply = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                // The saved file and the stored path both use CopyNum, so running this again
                // overwrites the earlier file.
                string strPath = "/UpLoad/201102Word/" + oProjectApply.CopyNum + ".doc";
                doc.Save(page.Server.MapPath("~/UpLoad/201102Word/" + oProjectApply.CopyNum + ".doc"));
                ProjectApplyInfo Model = new ProjectApplyInfo();
                Model.ProjectID = Convert.ToInt32(id);
                Model.RecomnState = strPath;
                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(Model);
            }
        }
        /// <summary>
        /// Opens a new connection, fills a DataTable from SQL with no parameters, and closes the
        /// connection in finally even when the query throws.
        /// </summary>
        public static DataTable ExecuteDataTable(string commandText)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(DBHelper.ConnectionString);
                conn.Open();
                SqlCommand cmd = new SqlCommand(commandText, conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            finally
            {
                if (conn != null) conn.Close();
            }  
        }
        /// <summary>
        /// Variant that attaches the given parameters. Because a SqlParameter may sit in only one
        /// command's collection, callers create new ones for every query.
        /// </summary>
        private static DataTable ExecuteDataTable(string commandText, params SqlParameter[] parameters)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(DBHelper.ConnectionString);
                conn.Open();
                SqlCommand cmd = new SqlCommand(commandText, conn);
                cmd.Parameters.AddRange(parameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }
        /// <summary>
        /// 插入文档
        /// </summary>
        /// <param name="insertAfterNode"></param>
        /// <param name="srcDoc"></param>
        public void InsertDocument(Node insertAfterNode, Document srcDoc)
        {
            // Make sure that the node is either a paragraph or table.
            if ((insertAfterNode.NodeType != NodeType.Paragraph) &&
                (insertAfterNode.NodeType != NodeType.Table))
                throw new ArgumentException("The destination node should be either paragraph or table.");

            // We will be inserting into the parent of the destination paragraph.
            CompositeNode dstStory = insertAfterNode.ParentNode;

            // This object will be translating styles and lists during the import.
            NodeImporter importer = new NodeImporter(srcDoc, insertAfterNode.Document, ImportFormatMode.KeepSourceFormatting);

            // Loop through all sections in the source document.
            foreach (Section srcSection in srcDoc.Sections)
            {
                // Loop through all block level nodes (paragraphs and tables) in the body of the section.
                foreach (Node srcNode in srcSection.Body)
                {
                    // Stop at the last empty paragraph in a section.
                    if (srcNode.NodeType == NodeType.Paragraph)
                    {
                        Paragraph para = (Paragraph)srcNode;
                        // break stops at the empty paragraph that ends a section but continues
                        // with the next section. Headers, footers and section properties of the
                        // source are not copied.
                        if (para.IsEndOfSection && !para.HasChildNodes)
                            break;
                    }

                    // This creates a clone of the node, suitable for insertion into the destination document.
                    Node newNode = importer.ImportNode(srcNode, true);

                    // Insert new node after the reference node.
                    dstStory.InsertAfter(newNode, insertAfterNode);                    

                    // Moving the anchor forward preserves order: source nodes P, Q after anchor N
                    // produce N, P, Q.
                    insertAfterNode = newNode;
                }
            }
        }
    }
}
