/*
 * Generates an application document for a tech development centre project from three Word
 * templates, then joins them into one document. Each part is filled by Aspose mail merge from
 * several database tables keyed by the project. ProduceWord drives the whole path: it looks up
 * ProID for the given apply code, chooses the template set by flag, and merges data into each
 * part. It then splices part three into part two and part two into part one at bookmarks through
 * InsertDocument. With flag "1" the result is sent to the browser; otherwise it is saved under
 * ~/Upload/201101Word/ and its path is stored on the project record.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.UI;

using System.Data;
using System.Data.SqlClient;
using Aspose.Words;

using com.solletra.project.module.dataaccess;
using com.solletra.project.module.bases;
using Aspose.Words.Tables;
using Aspose.Words.Reporting;
using System.Web.UI.WebControls;

using com.solletra.project.module.service;
using BarcodeLib;

namespace com.solletra.project.module.service
{
    /// <summary>
    /// 科技工程中心申报书word生成
    /// </summary>
    public class DevCenterWord
    {
        /// <summary>
        /// Template path for part one, relative to ~/Apply/Template. It and the two fields below
        /// are set by ProduceWord on each call before they are read.
        /// </summary>
        string strPathFlag ="";

        string strPathFlag1 = "";
        string strPathFlag2 = "";
      

        /// <summary>
        /// 将html样式的wor合并
        /// </summary>
        private void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {
            // Use the DocumentBuilder class to insert content into the given merge field.
            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                Aspose.Words.DocumentBuilder builder = new Aspose.Words.DocumentBuilder(e.Document);

                // Run the InsertHtml on the builder, pass the field value.
                // Move to the inserted merge field, our target.
                builder.MoveToMergeField(e.DocumentFieldName);


                // Insert the HTML string as HTML using the builder.
                string htmlString = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(System.Web.HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");
                builder.InsertHtml(htmlString);

                // Erase the regular string that was inserted as a result of the mail merge.
                e.Text = "";
            }
        }

        /// <summary>
        /// id serves both as the apply code for the lookup and directly as ProjectID in later
        /// queries. It must parse as an int, or Convert.ToInt32 throws.
        /// </summary>
        public void  ProduceWord(string id,string flag,System.Web.UI.Page page)
        {
            //项目编号
            string Proid;
            Tbl_TechDevCenterInfo  search = new Tbl_TechDevCenterInfo ();
            search.ApplyCode = Convert.ToInt32(id);
            List<Tbl_TechDevCenterInfo > listTbl_UTC = ApplyManageDelegateFactory.GetInstance().Search(search,1,1,null,false,null);
            // Takes the first search result. With no match the array is empty and indexing it
            // throws, so the apply code must exist.
            Proid = listTbl_UTC.ToArray()[0].ProID.ToString();


            // flag "1" uses templates directly under the template folder and later streams the
            // result to the browser. Any other value uses the subfolder set and saves the result
            // on the server.
            if (flag == "1")
            {
                strPathFlag = "/工程中心1.doc";
                strPathFlag1 = "/工程中心2.doc";
                strPathFlag2 = "/工程中心3.doc";
            }
            else
            {
                strPathFlag = "/正稿/工程中心1.doc";
                strPathFlag1 = "/正稿/工程中心2.doc";
                strPathFlag2 = "/正稿/工程中心3.doc";
            }
            if (strPathFlag == "") return;



            //获得当前用户session信息
            UsersSessionInfo sessionInfo = (UsersSessionInfo)page.Session["users"];
            
                //第一部分数据
            Document doc1 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));
            
            //基本信息
            DataTable dt1 = ExecuteDataTable("select * from Tbl_TechDevCenter where ProID=@ProID", new SqlParameter("@ProID", Proid));
            //科研资金
            DataTable dt17 = ExecuteDataTable("select * from DevcenterFund where ProID=@ProID", new SqlParameter("@ProID", id));
            // Part one takes three sources in turn: the barcode image path, the main centre record
            // and the fund rows. The fund query is keyed by id rather than Proid.
            ProjectApplyInfo item = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
            BarCodeWrapper barCode = new BarCodeWrapper();
            string path = page.MapPath("../UpLoad/BarCode/") + item.CopyNum + ".jpg";
            // Asks BarCodeWrapper to generate a barcode for CopyNum at
            // ../UpLoad/BarCode/<CopyNum>.jpg next to the page. dt18 then builds the matching disk
            // path under ~/UpLoad/BarCode/ in SQL and returns it as a column named CopyNum, so a
            // CopyNum field in the template receives the file path.
            barCode.Generate(200, 30, "EAN-13", true, item.CopyNum, path);
            string BarfilePath = HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/").ToString();
            DataTable dt18 = ExecuteDataTable("SELECT  @BarfilePath+CopyNum+'.jpg' as CopyNum FROM ProjectApply where projectid=@ProjectID", new SqlParameter("@BarfilePath", BarfilePath), new SqlParameter("@ProjectID", id));
            // Execute fills fields by column name, so running the three tables one after another
            // lets each one fill only the fields it has columns for.
            doc1.MailMerge.Execute(dt18);



            doc1.MailMerge.Execute(dt1);


            doc1.MailMerge.Execute(dt17);

            //第二部分数据
            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));

            //科技人员

            DataTable dt21 = ExecuteDataTable("select * from TblTechPerson where ProID=@ProID", new SqlParameter("@ProID", Proid));
            // The two person tables are renamed tech and dev so that each fills the template
            // region of the same name.
            DataTable dt22 = ExecuteDataTable("select * from TblTechCenterDeveloper where ProID=@ProID", new SqlParameter("@ProID", Proid));
            dt21.TableName = "tech";
            dt22.TableName = "dev";

            // dt1 is merged again here because each Document has its own fields. The HTML handler
            // is attached before any merge on doc2 so that it sees every field.
            doc2.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
            doc2.MailMerge.Execute(dt1);
            doc2.MailMerge.ExecuteWithRegions(dt21);
            doc2.MailMerge.ExecuteWithRegions(dt22);
            

            //第三部分数据
            Document doc3 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));

            //过去3年承担省部级以上科研项目项目23
            DataTable dt23 = ExecuteDataTable("select * from TblTechCenterPast3YearProject where ProID=@ProID", new SqlParameter("@ProID", Proid));
            //过去3年开发的重大新产品项目24
            DataTable dt24 = ExecuteDataTable("select * from TblTechCenterPast3YearNewProduct where ProID=@ProID", new SqlParameter("@ProID", Proid));

            DataTable dt25 = ExecuteDataTable("select * from TblDevCenterBudget where ProID=@ProID", new SqlParameter("@ProID", Proid));
            DataTable dt26 = ExecuteDataTable("select * from TblDevCenterFujian where ProID=@ProID", new SqlParameter("@ProID", Proid));
            DataTable dt27 = ExecuteDataTable("select * from TblTechCenterPlan where ProID=@ProID", new SqlParameter("@ProID", Proid));

            // Aliasing two columns with the HTML prefix routes them through HandleMergeHtml, so
            // their stored HTML is inserted as formatted content rather than as text.
            DataTable dt28 = ExecuteDataTable("select AimAndLevel as HTMLAimAndLevel,UnitBaseStatus as HTMLUnitBaseStatus,P2YCorpZizhi,P2YCorpZizhiRemark from Tbl_TechDevCenter where ProID=@ProID", new SqlParameter("@ProID", Proid));
            //产品
            DataTable dt29 = ExecuteDataTable("select * from ProjectApplyProduct where ProjectID=@ProjectID order by ProjectID desc", new SqlParameter("@ProjectID", id));
            dt29.TableName = "product";

            // Each region table is named before its ExecuteWithRegions call. dt25 gets no name
            // because it goes through a plain Execute, like dt28.
            doc3.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
            dt23.TableName = "project";
            dt24.TableName = "newpdt";
            dt27.TableName = "plan";
            dt26.TableName = "fujian";
            doc3.MailMerge.ExecuteWithRegions(dt23);
            doc3.MailMerge.ExecuteWithRegions(dt24);
            doc3.MailMerge.Execute(dt28);
            doc3.MailMerge.Execute(dt25);
            doc3.MailMerge.ExecuteWithRegions(dt27);
            doc3.MailMerge.ExecuteWithRegions(dt26);
            doc3.MailMerge.ExecuteWithRegions(dt29);
            
            // Leftover unmerged fields are removed from each part before joining, so none of them
            // are copied into doc1.
            doc1.MailMerge.DeleteFields();
            doc2.MailMerge.DeleteFields();
            doc3.MailMerge.DeleteFields();

            // Part three goes into part two first, so part two already carries it when it is
            // inserted into part one at the basic bookmark. InsertDocument copies nodes, so
            // reversing the two calls would leave part three out of the final document.
            InsertDocument(doc2.Range.Bookmarks["basic3"].BookmarkStart.ParentNode, doc3);
            InsertDocument(doc1.Range.Bookmarks["basic"].BookmarkStart.ParentNode, doc2);
            if (flag == "1")
            {
                string fileName=HttpUtility.UrlEncode("创建广州科技工程中心申报书", System.Text.Encoding.UTF8);
                doc1.Save(fileName + ".doc", SaveFormat.Doc, SaveType.OpenInApplication, page.Response);
            }
            else//服务器端转成word
            {
                ProjectApplyInfo proApply = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                //文件名称

                string Apply = "/Upload/201101Word/" + proApply.CopyNum + ".doc";

                // The file name comes from the project's CopyNum. The site-relative path in Apply
                // is then stored in RecomnState of a ProjectApplyInfo that carries only ProjectID
                // and that field, and passed to UpdateProjectApply.
                doc1.Save(page.Server.MapPath("~/Upload/201101Word/" + proApply.CopyNum + ".doc"));


                ProjectApplyInfo param = new ProjectApplyInfo();

                param.ProjectID = Convert.ToInt32(id);
                param.RecomnState = Apply;
                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(param);
            }            
        }
        /// <summary>
        /// 查找数据库
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public static DataTable ExecuteDataTable(string commandText)
        {
            // Runs commandText as given. ProduceWord passes parameters with every query, so its
            // calls resolve to the params overload below instead.
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(DBHelper.ConnectionString);
                conn.Open();
                SqlCommand cmd = new SqlCommand(commandText, conn);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                return data;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 查找数据库（带参数）
        /// </summary>
        private static DataTable ExecuteDataTable(string commandText, params SqlParameter[] parameters)
        {
            SqlConnection conn = null;
            try
            {
                conn = new SqlConnection(DBHelper.ConnectionString);
                conn.Open();
                SqlCommand cmd = new SqlCommand(commandText, conn);
                // Parameters bind by name, e.g. @ProID. Once added, each SqlParameter belongs to
                // this command's collection, so the same instances can't be added to another
                // command.
                cmd.Parameters.AddRange(parameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataTable data = new DataTable();
                da.Fill(data);
                return data;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        //合并多个word
        public void InsertDocument(Node insertAfterNode, Document srcDoc)
        {
            // Make sure that the node is either a paragraph or table.
            if ((insertAfterNode.NodeType != NodeType.Paragraph) && (insertAfterNode.NodeType != NodeType.Table))
                throw new ArgumentException("The destination node should be either paragraph or table.");

            // We will be inserting into the parent of the destination paragraph.
            CompositeNode dstStory = insertAfterNode.ParentNode;

            // This object will be translating styles and lists during the import.
            // 导入时，将导入翻译样式和列表。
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
                        // Only an end-of-section paragraph with no children is skipped, so a
                        // section's trailing empty paragraph doesn't add a blank line at each
                        // join. Other empty paragraphs are still copied.
                        Paragraph para = (Paragraph)srcNode;
                        if (para.IsEndOfSection && !para.HasChildNodes)
                            continue;
                    }

                    // This creates a clone of the node, suitable for insertion into the destination document.
                    Node newNode = importer.ImportNode(srcNode, true);

                    // Insert new node after the reference node.
                    dstStory.InsertAfter(newNode, insertAfterNode);
                    // Moving the anchor to the node just inserted keeps source order. Each next
                    // node goes after the previous one; always inserting straight after the
                    // bookmark paragraph would reverse them.
                    insertAfterNode = newNode;
                }
            }
        }

    }
}
