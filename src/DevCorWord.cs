/*
 * Builds one Word application document for a project from three templates. ProduceWord looks up
 * the project, picks the preview or final template set by flag, and fills each template by mail
 * merge from queries run through ExecuteDataTable. It then splices the third document into the
 * second after the "basic3" bookmark's paragraph, and the second into the first after the "basic"
 * bookmark's paragraph. For flag "1" the result is streamed to the browser; otherwise it is saved
 * under the upload folder and its path is stored on the project record. HandleMergeHtml renders
 * HTML-prefixed fields of the second and third documents as formatted content.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Text;
using System.Collections.Generic;

using Aspose.Words;
using Aspose.Words.Reporting;

using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;

namespace com.solletra.project.module.service
{
    public class DevCorWord
    {
        /// <summary>
        /// Template paths under ~/Apply/Template for the first, second and third document;
        /// ProduceWord overwrites all three on every call.
        /// </summary>
        private string strPathFlag = "";
        private string strPathFlag1 = "";
        private string strPathFlag2 = "";

        /// <summary>
        /// 处理包含 HTML 的字段。
        /// </summary>
        private void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {
            // Handle fields starting with the “HTML” prefix.
            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                // The builder is placed on the field itself, so the HTML lands where the field
                // stood.
                DocumentBuilder builder = new DocumentBuilder(e.Document);
                builder.MoveToMergeField(e.DocumentFieldName);
                string HtmlStr = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");
                builder.InsertHtml(HtmlStr);
                // Clearing the text stops the merge from also writing the raw markup after the
                // inserted HTML.
                e.Text = "";
            }
        }

        public void ProduceWord(string id, string flag, System.Web.UI.Page page)
        {
            Tbl_TechDevCenterInfo info = new Tbl_TechDevCenterInfo();
            string proID = "";
            info.ApplyCode = Convert.ToInt32(id);
            // Convert.ToInt32 throws on a non-numeric id, and indexing [0] below throws if no
            // record matches.
            List <Tbl_TechDevCenterInfo> listInfo = ApplyManageDelegateFactory.GetInstance().Search(info, 1, 1, null, false, null);
            proID = listInfo.ToArray()[0].ProID.ToString();
            // flag "1" selects the preview templates and later the browser output; any other value
            // selects the set in the 正稿 folder and later the save-and-update branch.
            if (flag == "1")
            {
                strPathFlag = "/对外合作平台1.doc";
                strPathFlag1 = "/对外合作平台2.doc";
                strPathFlag2 = "/对外合作平台3.doc";
            }
            else
            {
                strPathFlag = "/正稿/对外合作平台1.doc";
                strPathFlag1 = "/正稿/对外合作平台2.doc";
                strPathFlag2 = "/正稿/对外合作平台3.doc";
            }

            if(strPathFlag == "") return;
            //获取登陆用户
            UsersSessionInfo userinfo = (UsersSessionInfo)page.Session["users"];

            Document doc = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));            
            //取得基本情况word模板的相关数据并合并到模板中
            DataTable tble = ExecuteDataTable("select * from Tbl_TechDevCenter where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable tbles = ExecuteDataTable("select * from DevcenterFund where ProID=@ProID", new SqlParameter("@ProID", id));
            ProjectApplyInfo infoTemp = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
            // Writes an EAN-13 image named after CopyNum into UpLoad/BarCode; the next query
            // returns that same file path in its CopyNum column, so the merge can reach the image
            // by path.
            BarcodeLib.BarCodeWrapper barCode = new BarcodeLib.BarCodeWrapper();
            string path = page.MapPath("../UpLoad/BarCode/") + infoTemp.CopyNum + ".jpg";
            barCode.Generate(200, 30, "EAN-13", true, infoTemp.CopyNum, path);

            string imgPath = HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/").ToString();
            // Style 111 formats SubmitTime as yyyy/mm/dd in the extra SubmitTime1 column.
            DataTable tble1 = ExecuteDataTable("SELECT  @ImgPath+CopyNum+'.jpg' as CopyNum,*,CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1 FROM ProjectApply where projectid=@ProjectID",
                new SqlParameter("@ImgPath", imgPath), new SqlParameter("@ProjectID", id));
            // Each call fills the fields matching that table's column names; fields merged by an
            // earlier call are already replaced with text, so call order decides which table fills
            // a shared name.
            doc.MailMerge.Execute(tble1);
            doc.MailMerge.Execute(tble);
            doc.MailMerge.Execute(tbles);

            Document doc1 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));
        
            DataTable techs = ExecuteDataTable("select * from TblTechPerson where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable devs = ExecuteDataTable("select * from TblTechCenterDeveloper where ProID=@ProID", new SqlParameter("@ProID", proID));

            // These names must match the region names in the template; ExecuteWithRegions repeats
            // a region once per row and looks for the region by table name.
            techs.TableName = "tech";
            devs.TableName = "dev";

            // Subscribe to the MergeField event and call our handling method.
            doc1.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);

            doc1.MailMerge.Execute(tble);
            doc1.MailMerge.ExecuteWithRegions(techs);
            doc1.MailMerge.ExecuteWithRegions(devs);

            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));

            DataTable projects = ExecuteDataTable("select * from TblTechCenterPast3YearProject where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable newPdts = ExecuteDataTable("select * from TblTechCenterPast3YearNewProduct where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable budget = ExecuteDataTable("select * from TblDevCenterBudget where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable fujians = ExecuteDataTable("select * from TblDevCenterFujian where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable plans = ExecuteDataTable("select * from TblTechCenterPlan where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable HtmlTable = ExecuteDataTable("select AimAndLevel as HTMLAimAndLevel,UnitBaseStatus as HTMLUnitBaseStatus,GoalandMission as HTMLGoalandMission,Implementation as HTMLImplementation, Management as HTMLManagement, Economic as HTMLEconomic,BasicCondition as HTMLBasicCondition,ContentandLevel AS HTMLContentandLevel,P2YCorpZizhi,P2YCorpZizhiRemark from Tbl_TechDevCenter where ProID=@ProID", new SqlParameter("@ProID", proID));
            DataTable products = ExecuteDataTable("select * from ProjectApplyProduct where ProjectID=@ProjectID order by ProjectID desc", new SqlParameter("@ProjectID", id));
            // Rows are ordered by ProjectID, which is the same for every row here, so their order
            // within the product region is not fixed by this query.
            products.TableName = "product";
            // Subscribe to the MergeField event and call our handling method.
            doc2.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);

            projects.TableName = "project";
            newPdts.TableName = "newpdt";
            plans.TableName = "plan";
            fujians.TableName = "fujian";

            doc2.MailMerge.ExecuteWithRegions(projects);
            doc2.MailMerge.ExecuteWithRegions(newPdts);
            doc2.MailMerge.Execute(HtmlTable);
            doc2.MailMerge.Execute(budget);
            doc2.MailMerge.ExecuteWithRegions(plans);
            doc2.MailMerge.ExecuteWithRegions(fujians);
            doc2.MailMerge.ExecuteWithRegions(products);

            // Removes fields that no table filled, so no empty merge fields remain in the output.
            doc.MailMerge.DeleteFields();
            doc1.MailMerge.DeleteFields();
            doc2.MailMerge.DeleteFields();

            // doc2 goes into doc1 first, so doc1 already carries doc2's content when it is copied
            // into doc; a missing bookmark makes Bookmarks return null and this line throws.
            InsertDocument(doc1.Range.Bookmarks["basic3"].BookmarkStart.ParentNode, doc2);
            InsertDocument(doc.Range.Bookmarks["basic"].BookmarkStart.ParentNode, doc1);

            if (flag == "1")
            {//查看
                // URL-encoding keeps the Chinese file name intact in the response header.
                string fileName=HttpUtility.UrlEncode("对外科技合作专项申报书", System.Text.Encoding.UTF8);
                doc.Save(fileName+".doc", SaveFormat.Doc, SaveType.OpenInBrowser, page.Response); //Open the word document in the browser
            }
            
            else
            { //提交申报
                ProjectApplyInfo projectApply = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                
                // The site-relative path is what gets stored; the physical path on the next line
                // is where the file is written.
                string uploadPath = "/Upload/201101Word/" + projectApply.CopyNum + ".doc";                

                doc.Save(page.Server.MapPath("~/Upload/201101Word/" + projectApply.CopyNum + ".doc"));
                
                ProjectApplyInfo updateApply = new ProjectApplyInfo();
                updateApply.ProjectID = Convert.ToInt32(id);
                updateApply.RecomnState = uploadPath;

                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(updateApply);
            }
        }

        /// <summary>
        /// Convenience overload for queries without parameters.
        /// </summary>
        public static DataTable ExecuteDataTable(string commandText)
        {
            return ExecuteDataTable(commandText, new SqlParameter[0]);
        }

        /// <summary>
        /// Opens a fresh connection for each query and returns the whole result set as one
        /// DataTable.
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
                SqlDataAdapter apter = new SqlDataAdapter(cmd);
                DataTable dt = new DataTable();
                apter.Fill(dt);
                return dt;
            }
            finally
            {
                // The finally block closes the connection even when Open or Fill throws; the
                // exception still reaches the caller.
                if (conn != null)
                    conn.Close();
            }
        }

        /// <summary>
        /// Copies the body content of every section of srcDoc into the destination right after
        /// insertAfterNode, keeping the source formatting.
        /// </summary>
        public void InsertDocument(Node insertAfterNode, Document srcDoc)
        {
            // Only a paragraph or a table sits directly in a body story, which is where the copies
            // are inserted.
            if ((insertAfterNode.NodeType != NodeType.Paragraph) && (insertAfterNode.NodeType != NodeType.Table))
                throw new ArgumentException("The destination node should be either paragraph or table.");

            CompositeNode dstStory = insertAfterNode.ParentNode;
 
            NodeImporter importer = new NodeImporter(srcDoc, insertAfterNode.Document, ImportFormatMode.KeepSourceFormatting);
           
            foreach (Section srcSection in srcDoc.Sections)
                foreach (Node srcNode in srcSection.Body)
                {
                    Paragraph para = srcNode as Paragraph;
                    // The empty last paragraph of a section is skipped; break only leaves the
                    // current section, and the next one is still copied.
                    if ((para != null) && para.IsEndOfSection && !para.HasChildNodes) break;
                    Node newClone = importer.ImportNode(srcNode, true);
                    dstStory.InsertAfter(newClone, insertAfterNode);                 
                    // Each copy becomes the new anchor, so the nodes keep their source order
                    // instead of coming out reversed.
                    insertAfterNode = newClone;
                }
        }
    }
   
}
