/*
 * Fills four 科技支撑 Word templates for one project application using Aspose.Words mail merge and
 * assembles them into one document. ProduceWord selects a template set from flag and loads each
 * template. It runs a SQL query per data block through ExecuteDataTable, filling single fields
 * with Execute and repeating rows with ExecuteWithRegions. HTML-prefixed fields in the third and
 * fourth templates are rendered through HandleMergeHtml. After leftover fields are removed,
 * InsertDocument nests the fourth and third templates into the second, and then the second into
 * the first. The finished document is either streamed to the browser or saved on the server, with
 * its path recorded on the project.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Aspose.Words;
using Aspose.Words.Reporting;
using BarcodeLib;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    public class KjzcWord
    {
        /// <summary>
        /// id must parse as an Int32. When flag is "1", the root templates, the signed-in user's
        /// unit data and a direct download are used. Any other flag value uses the 正稿 templates,
        /// the unit copy stored per project, a barcode and a saved file. page gives access to the
        /// session, path mapping and response.
        /// </summary>
        public void ProduceWord(string id, string flag, System.Web.UI.Page page)
        {
            if (flag == "1")
            {
                strPathFlag = "/科技支撑计划申报书.doc";
                strPathFlag1 = "/科技支撑基本情况表.doc";
                strPathFlag2 = "/科技支撑基本情况表三.doc";
                strPathFlag3 = "/科技支撑工作基础表.doc";
            }
            else
            {
                strPathFlag = "/正稿/科技支撑计划申报书.doc";
                strPathFlag1 = "/正稿/科技支撑基本情况表.doc";
                strPathFlag2 = "/正稿/科技支撑基本情况表三.doc";
                strPathFlag3 = "/科技支撑工作基础表.doc";
            }
            if (strPathFlag == "")
                return;
            // Round-tripping through Int32 puts a plain integer into every query: " 042" becomes
            // "42", non-numeric text throws FormatException, and null becomes "0".
            id = Convert.ToInt32(id).ToString();
            // When flag is "1", a UsersSessionInfo must be stored under "users". A null here makes
            // the UserID read below throw.
            UsersSessionInfo userInfo = (UsersSessionInfo)page.Session["users"];
            // doc is the outer document: the other templates are finally inserted into it at the
            // bookmark named basic.
            Document doc = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));

            // Both unit tables are merged only after the project tables. A field already filled
            // from the project keeps that value.
            DataTable preTable;
            DataTable preTable1;
            if (flag == "1")
            {
                UnitInfoInfo unitinfo = UnitManageDelegateFactory.GetInstance().GetUnitInfoByProjectInfo(Convert.ToInt32(userInfo.UserID));
                preTable = ExecuteDataTable("select * from UnitInfo where UnitInfoID=" + unitinfo.UnitInfoID);//重点用能单位
                preTable1 = ExecuteDataTable("select * from UnitKnowledge where UnitInfoID=" + unitinfo.UnitInfoID);//存储企业发展规划、企业上年科技经费投入情况、企业上年节能量及其所占全市节能量的比重表
            }
            else
            {
                preTable = ExecuteDataTable("select * from ApplyUnitInfo where ProjectID=" + id);
                preTable1 = ExecuteDataTable("select * from ApplyUnitKnowledge where ProjectID=" + id);
                ProjectApplyInfo PInfo = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                BarCodeWrapper barCode = new BarCodeWrapper();
                // The image is saved through a path resolved relative to the page, while the query
                // below rebuilds it from the application root. The two match only when the page is
                // one folder below the root.
                string imgPath = page.MapPath("../UpLoad/BarCode/") + PInfo.CopyNum + ".jpg";
                barCode.Generate(200, 30, "EAN-13", true, PInfo.CopyNum, imgPath);
                string imgFolderPath = HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/").ToString();
                // The single column is named CopyNum but holds the full image file path, not the
                // number.
                DataTable CopyNumTable = ExecuteDataTable("SELECT  '" + imgFolderPath + "'+CopyNum+'.jpg' as CopyNum FROM ProjectApply where projectid=" + id);
                // This is merged before detailTable, whose CopyNum column from ProjectApply would
                // otherwise fill the field with the raw number.
                doc.MailMerge.Execute(CopyNumTable);
            }

            // CONVERT style 111 gives yyyy/mm/dd text. TeckCode1 turns codes '1' to '8' into
            // sector names, and Reserve31 turns two codes into project types; unmatched codes
            // yield NULL.
            DataTable detailTable = ExecuteDataTable("select *,CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1,CASE TeckCode WHEN '1' THEN '电子信息' WHEN '2' THEN '软件与信息服务' WHEN '3' THEN '生物医药与医疗卫生' WHEN '4' THEN '先进装备制造' WHEN '5' THEN '新材料' WHEN '6' THEN '新能源与高效节能技术' WHEN '7' THEN '环保' WHEN '8' THEN '农业' end as TeckCode1,CASE Reserve3 WHEN 'AppKJMainCode' THEN '重点项目' WHEN 'AppKJQuoteCode' THEN '引导项目' end as Reserve31 from ProjectApply where ProjectID=" + id);//基本信息表/主表
            doc.MailMerge.Execute(detailTable);
            DataTable progress = ExecuteDataTable("select * from ProjectApplyTeckDetails1 where ProjectID=" + id);//已有工作基础与前期投入 1
            doc.MailMerge.Execute(progress);

            // The start, end and birth dates get the same style 111 text, and the raw columns
            // remain available through *.
            DataTable detail2Table = ExecuteDataTable("select *,CONVERT(varchar(12),ProStart,111 ) as ProStart1,CONVERT(varchar(12),ProEnd,111 ) as ProEnd1,CONVERT(varchar(12),ProBirth,111 ) as ProBirthNew from ProjectApplyTeckDetails2 where ProjectID=" + id);
            doc.MailMerge.Execute(detail2Table);//项目承办单位表(表2)
           
            // project leader information

            DataTable manageTable = ExecuteDataTable("select * from ProjectApplyTeckDetails3 where ProjectID=" + id);//项目负责人背景情况表(表3)
            // ExecuteWithRegions fills the TableStart/TableEnd region with this same name,
            // repeating it once per row, so the template must name its region person.
            manageTable.TableName = "person";
            doc.MailMerge.ExecuteWithRegions(manageTable);

            doc.MailMerge.Execute(preTable);
            doc.MailMerge.Execute(preTable1);
            //product information
            DataTable ptable = ExecuteDataTable("select * from ProjectApplyProduct where ProjectID=" + id + " order by ProjectID desc");
            ptable.TableName = "product";
            doc.MailMerge.ExecuteWithRegions(ptable);
            //打印第二个文件
            Document doc1 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));

            // TotalFund is the sum computed in SQL: 100 and 20 give 120, and a NULL operand gives
            // NULL.
            DataTable detail4 = ExecuteDataTable("select *,ProFundTotal+ProFund8 as TotalFund from ProjectApplyTeckDetails4 where ProjectID=" + id);
            doc1.MailMerge.Execute(detail4);//经费情况(表4)

            DataTable detail5 = ExecuteDataTable("select * from ProjectApplyTeckDetails5 where ProjectID=" + id);
            doc1.MailMerge.Execute(detail5);//创新能力与效益情况(表5)

            DataTable detail6 = ExecuteDataTable("select * from ProjectApplyTeckDetails6 where ProjectID=" + id);
            doc1.MailMerge.Execute(detail6);//增加就业情况(表6)

            DataTable detail8 = ExecuteDataTable("select *,CONVERT(varchar(12),ProStartTime,111 ) as ProStartTime1,CONVERT(varchar(12),ProEndTime,111 ) as ProEndTime1 from ProjectApplyTeckDetails8 where ProjectID=" + id);
            // The template region must be named work, just as the later regions must be named per
            // and att.
            detail8.TableName = "work";
            doc1.MailMerge.ExecuteWithRegions(detail8);//项目(课题)研究周期及进度安排(表8)

            DataTable detail9 = ExecuteDataTable("select * from ProjectApplyTeckDetails9 where ProjectID=" + id);
            doc1.MailMerge.Execute(detail9);//自筹经费情况(表9)

            DataTable detail10 = ExecuteDataTable("select *,CONVERT(varchar(12),ProSJ1,111 ) as ProSJ10,CONVERT(varchar(12),ProSJ2,111 ) as ProSJ20,CONVERT(varchar(12),ProSJ3,111 ) as ProSJ30,CONVERT(varchar(12),ProSJ4,111 ) as ProSJ40,CONVERT(varchar(12),ProSJ5,111 ) as ProSJ50 from ProjectApplyTeckDetails10 where ProjectID=" + id);
            doc1.MailMerge.Execute(detail10);//进度考核与验收指标(表10)

            DataTable detail11 = ExecuteDataTable("select * from ProjectApplyTeckDetails11 where ProjectID=" + id);
            detail11.TableName = "per";
            doc1.MailMerge.ExecuteWithRegions(detail11);//主要参与者(表11)

            DataTable detail12 = ExecuteDataTable("select * from ProjectApplyTeckDetails12 where ProjectID=" + id + "  order by FileType");
            detail12.TableName = "att";
            doc1.MailMerge.ExecuteWithRegions(detail12);//上年企业科技项目实施情况(表12)

            // project reason information
            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));
            // The HTML alias routes each rich-text column to HandleMergeHtml. ProForm has no alias
            // and stays plain text. The trailing * also returns the unaliased names, which merge
            // as plain text into any fields that use them.
            DataTable reason = ExecuteDataTable("select ProImport as HTMLProImport,ProTrend as HTMLProTrend,Propect as HTMLPropect,ProAim as HTMLProAim,ProCentent as HTMLProCentent,ProSolution as HTMLProSolution,ProFeature as HTMLProFeature,Process as HTMLProcess,ProForm,ProIndex as HTMLProIndex,ProJJ as HTMLProJJ,ProScope as HTMLProScope,ProKH as HTMLProKH,* from ProjectApplyTeckDetails7 where ProjectID=" + id);
            // The handler is attached before the merge so it sees every field. Only doc2 and doc3
            // get it, so HTML-prefixed fields in doc or doc1 would stay raw text.
            doc2.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            doc2.MailMerge.Execute(reason);

            Document doc3 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag3));
            doc3.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            // Only the three count columns are selected, all aliased for HTML rendering.
            DataTable proCountTable = ExecuteDataTable("select ProCount5 as HTMLProCount5,ProCount6 as HTMLProCount6,ProCount7 as HTMLProCount7 from ProjectApplyTeckDetails9 where ProjectID=" + id);
            doc3.MailMerge.Execute(proCountTable);
           
            // Removing the unfilled merge fields before joining keeps stray field codes out of the
            // combined document.
            doc.MailMerge.DeleteFields();
            doc1.MailMerge.DeleteFields();
            doc2.MailMerge.DeleteFields();
            doc3.MailMerge.DeleteFields();
            //合并word报表 模块:项目基础表及工作基础表
            InsertDocument(doc1.Range.Bookmarks["cdr"].BookmarkStart.ParentNode, doc3);
            // InsertDocument imports copies, so doc3 and doc2 must be placed into doc1 before doc1
            // is placed into doc. Reversing the order would leave them out of doc. The bookmarks
            // cdr, basic3 and basic must exist in their templates.
            InsertDocument(doc1.Range.Bookmarks["basic3"].BookmarkStart.ParentNode, doc2);
            //合并word报表 模块:项目申报书及基础表
            InsertDocument(doc.Range.Bookmarks["basic"].BookmarkStart.ParentNode, doc1);
            // save to DB
            if (flag == "1")
            {
                // UTF-8 URL encoding keeps the non-ASCII file name intact in the download.
                string fileName = HttpUtility.UrlEncode("广州市科技计划项目申报书", System.Text.Encoding.UTF8);
                // OpenInWord writes the document to the response for the browser to open, and
                // nothing is stored on the server.
                doc.Save(fileName + ".doc", Aspose.Words.SaveFormat.Doc, Aspose.Words.SaveType.OpenInWord, page.Response);
            }
            else
            {
                // The project is fetched again here because the earlier PInfo is scoped to the
                // barcode branch.
                ProjectApplyInfo PInfo = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                string path = "/UpLoad/201102Word/" + PInfo.CopyNum + ".doc";
                // Because the file name comes from CopyNum, regenerating the same project
                // overwrites its earlier file.
                doc.Save(page.Server.MapPath("~/UpLoad/201102Word/" + PInfo.CopyNum + ".doc"));
                // Only ProjectID and RecomnState are set; RecomnState carries the site-relative
                // path of the saved file.
                ProjectApplyInfo projectApplyInfo = new ProjectApplyInfo();
                projectApplyInfo.ProjectID = Convert.ToInt32(id);
                projectApplyInfo.RecomnState = path;
                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(projectApplyInfo);
            }
        }

        /// <summary>
        /// Opens a fresh connection for each query and returns every row in a DataTable. The
        /// finally block closes the connection even when Fill throws, and the exception propagates.
        /// A query with no matches yields an empty table.
        /// </summary>
        public static DataTable ExecuteDataTable(string commandText)
        {
            SqlConnection conn = null;

            try
            {
                conn = new SqlConnection(DBHelper.ConnectionString);
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(commandText, conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable result = new DataTable();
                da.Fill(result);
              
                return result;
            }
            finally
            {
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// Copies only the body paragraphs and tables of srcDoc, placing them right after
        /// insertAfterNode in that node's document. Headers, footers and section settings are not
        /// copied.
        /// </summary>
        public void InsertDocument(Node insertAfterNode, Document srcDoc)
        {
            // Make sure that the node is either a pargraph or table.
            if (insertAfterNode.NodeType != NodeType.Paragraph & insertAfterNode.NodeType != NodeType.Table)
                throw new System.ArgumentException("The destination node should be either paragraph or table.");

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
                    // Let's skip the node if it is a last empty paragraph in a section.
                    if (srcNode.NodeType == NodeType.Paragraph)
                    {
                        Paragraph para = (Paragraph)srcNode;
                        if (para.IsEndOfSection && !para.HasChildNodes)
                            continue;
                    }

                    // This creates a clone of the node, suitable for insertion into the destination document.
                    Node newNode = importer.ImportNode(srcNode, true);
                    // Insert new node after the reference node.
                    dstStory.InsertAfter(newNode, insertAfterNode);
                    // Advancing the reference node keeps source order: A, B, C inserted after P
                    // give P, A, B, C instead of P, C, B, A.
                    insertAfterNode = newNode;
                }
            }
        }
        /// <summary>
        /// Called for each field merged in doc2 and doc3. A field whose name starts with HTML is
        /// replaced by its value rendered as HTML; other fields merge as plain text.
        /// </summary>
        private void HandleMergeHtml(Object sender, MergeFieldEventArgs e)
        {

            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                DocumentBuilder builder = new DocumentBuilder(e.Document);
                builder.MoveToMergeField(e.DocumentFieldName);
                // A DBNull value turns into an empty string here.
                String htmlFragment = e.FieldValue.ToString();
                Uri pageUrl = HttpContext.Current.Request.Url;
                // Every src attribute is made absolute against the current request URL. For
                // example, src="../img/a.jpg" on a page under /Apply/ becomes the address of
                // /img/a.jpg on the same host.
                htmlFragment = System.Text.RegularExpressions.Regex.Replace(htmlFragment, "src=\"([^\"]*)\"", m => "src=\"" + new Uri(pageUrl, m.Groups[1].Value) + "\"");
                builder.InsertHtml(htmlFragment);
                // Clearing Text prevents the raw HTML from also being written as text at the
                // field.
                e.Text = "";
            }

        }
        /// <summary>
        /// These hold the template paths set at the start of each ProduceWord call and appended to
        /// ~/Apply/Template.
        /// </summary>
        private string strPathFlag = "";
        private string strPathFlag1 = "";
        private string strPathFlag2 = "";
        private string strPathFlag3 = "";
    }
}
