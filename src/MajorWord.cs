/*
 * Builds a major-project application Word document by mail-merging three Aspose.Words templates
 * with rows read from SQL Server, then splicing them together. The third document goes into the
 * second at bookmark "basic3", and the second goes into the first at bookmark "basic". With flag
 * "1", ProduceWord uses the draft templates, reads unit data from the logged-in user's unit and
 * streams the result to the browser. Any other flag uses the 正稿 templates and the per-project unit
 * tables, and merges in a barcode image path. It then saves the file under UpLoad/Word and records
 * that path on the project. The three path fields are overwritten at the start of every
 * ProduceWord call and read only within it.
 */
using System;
using System.Linq;
using System.Text;
using Aspose.Words;
using Aspose.Words.Reporting;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI;
using com.solletra.project.module.bases;
using BarcodeLib;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    public class MajorWord
    {
        /// <summary>
        /// Template paths relative to ~/Apply/Template: the main form, the basic-information table
        /// and the third-part document, in that order.
        /// </summary>
        string strPathFlag = "";
        string strPathFlag1 = "";
        string strPathFlag2 = "";
        /// <summary>
        /// HTML解析编辑器
        /// </summary>
        private void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {
            // Only fields whose names begin with HTML are handled here. The query for the third
            // document aliases its rich-text columns that way; for example, ProImport becomes
            // HTMLProImport, while ProForm keeps its plain name and is merged as text.
            if (e.DocumentFieldName.StartsWith("HTML"))
            {

                DocumentBuilder builder = new DocumentBuilder(e.Document);
                builder.MoveToMergeField(e.DocumentFieldName);
                string strHtml = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");
                builder.InsertHtml(strHtml);
                // The builder has already inserted the formatted HTML, so the field's own text is
                // emptied to keep the raw markup out of the document.
                e.Text = "";
            }

        }

        /// <summary>
        /// Any flag other than "1" takes the 正稿 branch. The session must hold a "users" entry,
        /// because the draft branch reads the user ID from it.
        /// </summary>
        public void ProduceWord(string id, string flag, Page page)
        {
            if (flag == "1")
            {
                strPathFlag = "/重大专项计划申报书.doc";
                strPathFlag1 = "/重大专项基本情况表.doc";
                strPathFlag2 = "/重大专项基本情况表三.doc";
            }
            else
            {
                strPathFlag = "/正稿/重大专项计划申报书.doc";
                strPathFlag1 = "/正稿/重大专项基本情况表.doc";
                strPathFlag2 = "/正稿/重大专项基本情况表三.doc";
            }

            if (strPathFlag == "")
                return;

            // Open the input document.
            UsersSessionInfo users = (UsersSessionInfo)page.Session["users"];
            Document doc1 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));
            // First part

            id = Convert.ToInt32(id).ToString();
            // The id has just been passed through Convert.ToInt32, so non-numeric input throws
            // FormatException before any query runs. Date columns are returned a second time as
            // CONVERT style 111 text (yyyy/mm/dd) under new names, so the template shows only the
            // date.
            DataTable projectTable = ExecuteDataTable("select *,CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1 from ProjectApply where ProjectID=" + id);
            DataTable ProjectApplyMajorDetails1 = ExecuteDataTable("select * from ProjectApplyMajorDetails1 where ProjectID=" + id);
            DataTable ProjectApplyMajorDetails2 = ExecuteDataTable("select *,CONVERT(varchar(12),ProStart,111 ) as ProStart1,CONVERT(varchar(12),ProEnd,111 ) as ProEnd1,CONVERT(varchar(12),ProBirth,111 ) as ProBirthNew from ProjectApplyMajorDetails2 where ProjectID=" + id);
            DataTable ProjectApplyMajorDetails3 = ExecuteDataTable("select * from ProjectApplyMajorDetails3 where ProjectID=" + id);
            // ExecuteWithRegions matches a region by table name, so "person" must equal the region
            // name in the template.
            ProjectApplyMajorDetails3.TableName = "person";

            DataTable ApplyUnitInfo;
            DataTable ApplyUnitKnowledge;
            if (flag == "1")
            {
                // In the draft branch, unit data comes from the unit linked to the current user
                // rather than from the project's own ApplyUnitInfo snapshot.
                UnitInfoInfo unitinfo = UnitManageDelegateFactory.GetInstance().GetUnitInfoByProjectInfo(Convert.ToInt32(users.UserID));
                ApplyUnitInfo = ExecuteDataTable("select * from UnitInfo where UnitInfoID=" + unitinfo.UnitInfoID);
                ApplyUnitKnowledge = ExecuteDataTable("select * from UnitKnowledge where UnitInfoID=" + unitinfo.UnitInfoID);
            }
            else
            {
                ApplyUnitInfo = ExecuteDataTable("select * from ApplyUnitInfo where ProjectID=" + id);
                ApplyUnitKnowledge = ExecuteDataTable("select * from ApplyUnitKnowledge where ProjectID=" + id);
                //条形码
                #region 条形码
                #region 生成条形码
                ProjectApplyInfo app = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                BarCodeWrapper bar = new BarCodeWrapper();
                string tiao = app.CopyNum;
                // Writes a 200 by 30 EAN-13 barcode of the application's CopyNum to
                // UpLoad/BarCode/<CopyNum>.jpg.
                bar.Generate(200, 30, "EAN-13", true, tiao, HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/") + tiao + ".jpg");
                #endregion
                string barpath = HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/").ToString();
                // Single quotes in the physical path are doubled so it forms a valid SQL literal.
                // The query returns that path joined with CopyNum and ".jpg" under the column name
                // CopyNum, so the template's CopyNum field receives the barcode file path.
                DataTable copyNumTable = ExecuteDataTable("SELECT  '" + barpath.Replace("'", "''") + "'+CopyNum+'.jpg' as CopyNum FROM ProjectApply where projectid=" + id);
                // Runs before the projectTable merge, so the CopyNum field is already filled with
                // the path when ProjectApply's own CopyNum column is merged later.
                doc1.MailMerge.Execute(copyNumTable);
                #endregion

            }
            doc1.MailMerge.Execute(projectTable);

            doc1.MailMerge.Execute(ProjectApplyMajorDetails1);
            doc1.MailMerge.Execute(ProjectApplyMajorDetails2);
            // Repeats the "person" region once per row of ProjectApplyMajorDetails3; simple fields
            // use plain Execute.
            doc1.MailMerge.ExecuteWithRegions(ProjectApplyMajorDetails3);
            doc1.MailMerge.Execute(ApplyUnitInfo);
            doc1.MailMerge.Execute(ApplyUnitKnowledge);

            // Open anther document that we want to insert into the original one.
            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));

            // Second part

            DataTable ProjectApplyMajorDetails4 = ExecuteDataTable("select * from ProjectApplyMajorDetails4 where ProjectID=" + id);
            DataTable ProjectApplyMajorDetails5 = ExecuteDataTable("select * from ProjectApplyMajorDetails5 where ProjectID=" + id);
            DataTable ProjectApplyMajorDetails6 = ExecuteDataTable("select * from ProjectApplyMajorDetails6 where ProjectID=" + id);
            DataTable ProjectApplyMajorDetails8 = ExecuteDataTable("select *,CONVERT(varchar(12),ProStartTime,111 ) as ProStartTime1,CONVERT(varchar(12),ProEndTime,111 ) as ProEndTime1 from ProjectApplyMajorDetails8 where ProjectID=" + id);
            ProjectApplyMajorDetails8.TableName = "work";
            DataTable ProjectApplyMajorDetails9 = ExecuteDataTable("select * from ProjectApplyMajorDetails9 where ProjectID=" + id);
            // Five date columns, ProSJ1 to ProSJ5, are returned again as date-only text with a
            // trailing 0 added to each name, e.g. ProSJ10.
            DataTable ProjectApplyMajorDetails10 = ExecuteDataTable("select *,CONVERT(varchar(12),ProSJ1,111 ) as ProSJ10,CONVERT(varchar(12),ProSJ2,111 ) as ProSJ20,CONVERT(varchar(12),ProSJ3,111 ) as ProSJ30,CONVERT(varchar(12),ProSJ4,111 ) as ProSJ40,CONVERT(varchar(12),ProSJ5,111 ) as ProSJ50 from ProjectApplyMajorDetails10 where ProjectID=" + id);

            DataTable ProjectApplyMajorDetails11 = ExecuteDataTable("select * from ProjectApplyMajorDetails11 where ProjectID=" + id);
            ProjectApplyMajorDetails11.TableName = "per";
            DataTable ProjectApplyMajorDetails12 = ExecuteDataTable("select * from ProjectApplyMajorDetails12 where ProjectID=" + id);
            ProjectApplyMajorDetails12.TableName = "att";

            // Execute mail merge.
            doc2.MailMerge.Execute(ProjectApplyMajorDetails4);
            doc2.MailMerge.Execute(ProjectApplyMajorDetails5);
            doc2.MailMerge.Execute(ProjectApplyMajorDetails6);
            // "work", "per" and "att" are region names in the second template, set on the tables
            // above.
            doc2.MailMerge.ExecuteWithRegions(ProjectApplyMajorDetails8);
            doc2.MailMerge.Execute(ProjectApplyMajorDetails9);
            doc2.MailMerge.Execute(ProjectApplyMajorDetails10);
            doc2.MailMerge.ExecuteWithRegions(ProjectApplyMajorDetails11);
            doc2.MailMerge.ExecuteWithRegions(ProjectApplyMajorDetails12);
            Document doc3 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));
            // Third part
            DataTable ProjectApplyMajorDetails7 = ExecuteDataTable("select ProImport as HTMLProImport,ProTrend as HTMLProTrend,Propect as HTMLPropect,ProAim as HTMLProAim,ProCentent as HTMLProCentent,ProSolution as HTMLProSolution,ProFeature as HTMLProFeature,Process as HTMLProcess,ProForm,ProIndex as HTMLProIndex,ProJJ as HTMLProJJ,ProScope as HTMLProScope,ProKH as HTMLProKH,* from ProjectApplyMajorDetails7 where ProjectID=" + id);
            // The handler must be attached before Execute, and only doc3 gets it, so HTML-prefixed
            // fields are rendered as formatted content only in the third part.
            doc3.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            // Execute mail merge.
            doc3.MailMerge.Execute(ProjectApplyMajorDetails7);

            // Removes any fields that no merge filled, before the documents are combined, so no
            // leftover merge fields are imported.
            doc1.MailMerge.DeleteFields();
            doc2.MailMerge.DeleteFields();
            doc3.MailMerge.DeleteFields();
            // Order matters: doc3 goes into doc2 first, then doc2, now holding doc3, goes into
            // doc1. The bookmark's parent must be a paragraph or table, or InsertDocument throws.
            InsertDocument(doc2.Range.Bookmarks["basic3"].BookmarkStart.ParentNode, doc3);

            InsertDocument(doc1.Range.Bookmarks["basic"].BookmarkStart.ParentNode, doc2);

            // Save the finished document.
            // 下载
            if (flag == "1")
            {
                // UTF-8 URL-encoding keeps the Chinese file name intact in the download response.
                string newFileName = HttpUtility.UrlEncode("广州市科技计划项目申报书", System.Text.Encoding.UTF8);
                // Sends the document in Doc format straight to the page's response, set up to open
                // in Word.
                doc1.Save(newFileName + ".doc", SaveFormat.Doc, SaveType.OpenInWord, page.Response);
            }
            else
            {
                // The application is loaded again to get CopyNum, which names the saved file.
                ProjectApplyInfo app1 = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                string filePath = "/UpLoad/Word/" + app1.CopyNum + ".doc";
                //文件存储位置,使用申报书编号
                doc1.Save(page.Server.MapPath("~/UpLoad/Word/" + app1.CopyNum + ".doc"));
                ProjectApplyInfo info = new ProjectApplyInfo();
                info.ProjectID = Convert.ToInt32(id);
                // The virtual path of the saved file is stored in RecomnState on an object that
                // carries only ProjectID and that path.
                info.RecomnState = filePath;
                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(info);
            }

        }

        /// <summary>
        /// 查询数据
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public static DataTable ExecuteDataTable(string commandText)
        {
            // Opens a new connection for each call and runs commandText exactly as given. An empty
            // result returns a table with columns but no rows.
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
                // The connection is closed in finally, so it is released even when Open or Fill
                // throws.
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 合并WORD
        /// </summary>
        /// <param name="insertAfterNode"></param>
        /// <param name="srcDoc"></param>
        public void InsertDocument(Node insertAfterNode, Document srcDoc)
        {
            //make sure that the node is either a paragraph or table
            if ((insertAfterNode.NodeType != NodeType.Table) &&
                (insertAfterNode.NodeType != NodeType.Paragraph))
                throw new ArgumentException("The destination node should be either " +
                    "paragraph or table.");

            //We will be inserting into the parent of the destination paragraph
            CompositeNode dstStory = insertAfterNode.ParentNode;

            // KeepSourceFormatting copies the source styles with each imported node, so the
            // inserted content keeps its own look.
            NodeImporter importer =
                new NodeImporter(srcDoc, insertAfterNode.Document, ImportFormatMode.KeepSourceFormatting);

            // enumerate section by section
            foreach (Section srcSection in srcDoc.Sections)
            {
                //now loop through all block level nodes in the body
                foreach (Node srcNode in srcSection.Body)
                {
                    //stop at the last empty paragraph in a section
                    if (srcNode.NodeType == NodeType.Paragraph)
                    {
                        Paragraph para = (Paragraph)srcNode;
                        // An empty end-of-section paragraph is skipped, and break moves on to the
                        // next source section. Only body nodes are copied, so the source's section
                        // breaks and headers are not brought over.
                        if (para.IsEndOfSection && !para.HasChildNodes)
                            break;
                    }

                    //This creates a clone of the node, suitable for insertion into the dest document
                    Node newNode = importer.ImportNode(srcNode, true);

                    //Insert new node after the reference node.
                    dstStory.InsertAfter(newNode, insertAfterNode);
                    // Moving the reference point to the node just inserted keeps source order.
                    // Without it, each node would land directly after the bookmark paragraph and
                    // the content would come out reversed.
                    insertAfterNode = newNode;
                }
            }
        }
    }
}
