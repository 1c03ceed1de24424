/*
 * Builds an application Word document from three Aspose.Words templates. ProduceWord picks the
 * template paths by flag and fills each template by mail merge from per-project tables read
 * through ExecuteDataTable. It then nests the third merged document into the second, and the
 * second into the first, using InsertDocument at named bookmarks. HandleMergeHtml is hooked only
 * to the third document, so fields whose names start with HTML are rendered as HTML. When flag is
 * "1" the result is streamed to the browser; otherwise a barcode image is written, the document is
 * saved to disk and its path is stored on the project record.
 */
using System;
using Aspose.Words;
using Aspose.Words.Reporting;
using System.Web;
using Aspose.Words.Tables;
using System.Data.SqlClient;
using com.solletra.project.module.bases;
using com.solletra.project.module.dataaccess;
using System.Data;
using BarcodeLib;

namespace com.solletra.project.module.service
{
    public class BasicWord
    {
        /// <summary>
        /// Template paths relative to ~/Apply/Template for the outer document and the two nested
        /// ones; ProduceWord overwrites all three at the start of every call.
        /// </summary>
        private string strPathFlag = "";
        private string strPathFlag1 = "";
        private string strPathFlag2 = "";
        /// <summary>
        /// MergeField callback for doc2: fields whose names start with HTML get their value
        /// inserted as formatted HTML, and all other fields keep the default plain-text merge.
        /// </summary>
        void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {

            // ProduceWord aliases rich-text columns with this prefix, so only those columns take
            // this path.
            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                DocumentBuilder builder = new DocumentBuilder(e.Document);

                builder.MoveToMergeField(e.DocumentFieldName);

                // Insert the value of this Merge Field as Html.
                string htmlString = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");
                builder.InsertHtml(htmlString);

                // Clear the value of this merge field from the document.
                e.Text = "";
            }
        }

        /// <summary>
        /// Flag "1" uses the top-level templates, reads unit data for the session user and streams
        /// the result; any other flag uses the templates in the subfolder, reads per-project unit
        /// data, adds a barcode and saves to disk. When flag is "1", page.Session["users"] must
        /// hold a UsersSessionInfo.
        /// </summary>
        public void ProduceWord(string id, string flag, System.Web.UI.Page page)
        {

            if (flag == "1")
            {
                strPathFlag = "/应用基础研究计划申报书.doc";
                strPathFlag1 = "/应用基础研究基本情况表.doc";
                strPathFlag2 = "/应用基础研究基本情况表三.doc";
            }
            else
            { //加载类型为正稿

                strPathFlag = "/正稿/应用基础研究计划申报书.doc";
                strPathFlag1 = "/正稿/应用基础研究基本情况表.doc";
                strPathFlag2 = "/正稿/应用基础研究基本情况表三.doc";
            }
            if (strPathFlag == "")
                return;

            UsersSessionInfo userInfo = (UsersSessionInfo)page.Session["users"];
            Document doc = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));
            // Round-tripping through Convert.ToInt32 turns "0042" into "42" and throws
            // FormatException for non-numeric text before any query runs.
            id = Convert.ToInt32(id).ToString();
            // Style 111 formats SubmitTime as yyyy/mm/dd into SubmitTime1. The CASE expressions
            // turn the TeckCode and Reserve3 codes into display text in TeckCode1 and Reserve31,
            // and any unlisted code gives NULL.
            DataTable Table1 = ExecuteDataTable("select *,CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1,CASE TeckCode WHEN '1' THEN '电子信息及软件' WHEN '2' THEN '新材料' WHEN '3' THEN '医学、药学' WHEN '4' THEN '能源、资源、城市与环境' WHEN '5' THEN '生物' WHEN '6' THEN '农业' end as TeckCode1,CASE Reserve3 WHEN 'AppMainCode' THEN '重点项目' WHEN 'AppQuoteCode' THEN '引导项目' end as Reserve31 from ProjectApply where ProjectID=" + id);
            DataTable Table2 = ExecuteDataTable("select * from ProjectApplyBasicDetails1 where ProjectID=" + id);
            DataTable Table3 = ExecuteDataTable("select *,CONVERT(varchar(12),ProStart,111 ) as ProStart1,CONVERT(varchar(12),ProEnd,111 ) as ProEnd1,CONVERT(varchar(12),ProBirth,111 ) as ProBirthNew from ProjectApplyBasicDetails2 where ProjectID=" + id);
            DataTable Table4 = ExecuteDataTable("select * from ProjectApplyBasicDetails3 where ProjectID=" + id);
            // ExecuteWithRegions finds its region by table name, so "person" must match a region
            // name in the template.
            Table4.TableName = "person";
            DataTable Table10 = ExecuteDataTable("select * from ProjectApplyBasicDetails14 where ProjectID=" + id);
            DataTable ProductTable = ExecuteDataTable("select * from ProjectApplyProduct where ProjectID=" + id + " order by ProjectID desc");
            ProductTable.TableName = "product";

            DataTable Table5;
            DataTable Table6;
            // The unit tables come either from the registered unit of the logged-in user or from
            // the unit rows stored with this project.
            if (flag == "1")
            {
                // 直接从数据库中读取 注册单位的信息
                UnitManageDelegate unitManageDelegate = UnitManageDelegateFactory.GetInstance();
                // The user ID in the session picks the unit, so the unit data follows whoever is
                // logged in, not the project.
                UnitInfoInfo info = unitManageDelegate.GetUnitInfoByProjectInfo(Convert.ToInt32(userInfo.UserID));

                Table5 = ExecuteDataTable("select * from UnitInfo where UnitInfoID=" + info.UnitInfoID);
                Table6 = ExecuteDataTable("select * from UnitKnowledge where UnitInfoID=" + info.UnitInfoID);
            }
            else
            {
                //将 合作单位、后容单位的信息 读出
                Table5 = ExecuteDataTable("select * from ApplyUnitInfo where ProjectID=" + id);
                Table6 = ExecuteDataTable("select * from ApplyUnitKnowledge where ProjectID=" + id);

                ProjectApplyInfo item;
                string fileName;
                BarCodeWrapper barCode;
                string filePath;
                item = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                barCode = new BarCodeWrapper();
                // Writes an EAN-13 image of the project's CopyNum to CopyNum.jpg under
                // UpLoad/BarCode.
                fileName = page.MapPath("../UpLoad/BarCode/") + item.CopyNum + ".jpg";
                barCode.Generate(200, 30, "EAN-13", true, item.CopyNum, fileName);
                filePath = HttpContext.Current.Server.MapPath("~/UpLoad/BarCode/").ToString();
                // Returns one column named CopyNum that holds the image's physical path, with any
                // single quote in the path doubled so the SQL literal stays intact. It is merged
                // before Table1, so the CopyNum field is already filled with this path and
                // Table1's raw CopyNum no longer reaches it.
                DataTable dtCopy = ExecuteDataTable("SELECT  '" + filePath.Replace("'", "''") + "'+CopyNum+'.jpg' as CopyNum FROM ProjectApply where projectid=" + id);
                doc.MailMerge.Execute(dtCopy);
            }
            // A merged field is replaced by its text, so once a table fills a field, a later table
            // with the same column name no longer reaches it; the order of these calls decides
            // which table wins.
            doc.MailMerge.Execute(Table1); //1
            doc.MailMerge.Execute(Table2);//2
            doc.MailMerge.Execute(Table3);//3
            // The person and product regions repeat once for each row of their tables.
            doc.MailMerge.ExecuteWithRegions(Table4);//4
            doc.MailMerge.Execute(Table5);//5
            doc.MailMerge.Execute(Table6); //6
            doc.MailMerge.Execute(Table10);//14
            doc.MailMerge.ExecuteWithRegions(ProductTable);

            // The second template holds funding, schedule, work, personnel and attachment data and
            // is later nested into doc.
            Document doc1 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));
            // TotalFund is the sum of the two columns: 100 and 20 give 120. If either is NULL, SQL
            // gives NULL.
            DataTable Table1_1 = ExecuteDataTable("select *,ProFundTotal+ProFund8 as TotalFund from ProjectApplyBasicDetails4 where ProjectID=" + id);
            DataTable Table1_2 = ExecuteDataTable("select * from ProjectApplyBasicDetails5 where ProjectID=" + id);
            DataTable Table1_3 = ExecuteDataTable("select * from ProjectApplyBasicDetails6 where ProjectID=" + id);
            DataTable Table1_4 = ExecuteDataTable("select *, *,CONVERT(varchar(12),ProStartTime,111 ) as ProStartTime1,CONVERT(varchar(12),ProEndTime,111 ) as ProEndTime1 from ProjectApplyBasicDetails8 where ProjectID=" + id);
            Table1_4.TableName = "work";
            DataTable Table1_5 = ExecuteDataTable("select * from ProjectApplyBasicDetails9 where ProjectID=" + id);
            // Formats the five ProSJ dates as yyyy/mm/dd into columns with a trailing 0.
            DataTable Table1_6 = ExecuteDataTable("select *,CONVERT(varchar(12),ProSJ1,111 ) as ProSJ10,CONVERT(varchar(12),ProSJ2,111 ) as ProSJ20,CONVERT(varchar(12),ProSJ3,111 ) as ProSJ30,CONVERT(varchar(12),ProSJ4,111 ) as ProSJ40,CONVERT(varchar(12),ProSJ5,111 ) as ProSJ50 from ProjectApplyBasicDetails10 where ProjectID=" + id);
            DataTable Table1_7 = ExecuteDataTable("select * from ProjectApplyBasicDetails11 where ProjectID=" + id);
            Table1_7.TableName = "per";
            // Casting filetype sorts attachments by number, so type 10 follows 9 instead of 1; any
            // non-numeric filetype makes the query fail.
            DataTable Table1_8 = ExecuteDataTable("select * from ProjectApplyBasicDetails12 where ProjectID=" + id + " order by cast(filetype as int)");
            Table1_8.TableName = "att";
            doc1.MailMerge.Execute(Table1_1);
            doc1.MailMerge.Execute(Table1_2);
            doc1.MailMerge.Execute(Table1_3);
            doc1.MailMerge.ExecuteWithRegions(Table1_4); //work
            doc1.MailMerge.Execute(Table1_5);
            doc1.MailMerge.Execute(Table1_6);
            doc1.MailMerge.ExecuteWithRegions(Table1_7);//per
            doc1.MailMerge.ExecuteWithRegions(Table1_8);//附件列表信息


            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));
            // The rich-text columns are renamed with the HTML prefix so HandleMergeHtml renders
            // them. ProForm keeps its name and merges as plain text, and the trailing * still
            // supplies the unprefixed columns.
            DataTable Table2_1 = ExecuteDataTable("select ProImport as HTMLProImport,ProTrend as HTMLProTrend,Propect as HTMLPropect,ProAim as HTMLProAim,ProCentent as HTMLProCentent,ProSolution as HTMLProSolution,ProFeature as HTMLProFeature,Process as HTMLProcess,ProForm,ProIndex as HTMLProIndex,ProJJ as HTMLProJJ,ProScope as HTMLProScope,ProKH as HTMLProKH,* from ProjectApplyBasicDetails7 where ProjectID=" + id);
            // The handler is attached before Execute so it fires during this merge, and only doc2
            // gets it.
            doc2.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            doc2.MailMerge.Execute(Table2_1);

            // Clearing the unfilled fields in each document before nesting means no field codes
            // are left behind.
            doc.MailMerge.DeleteFields();
            doc1.MailMerge.DeleteFields();
            doc2.MailMerge.DeleteFields();
            // Order matters: doc2 goes into doc1 at basic3 first, and the enlarged doc1 then goes
            // into doc at basic; the reverse order would leave doc without doc2's content. A
            // missing bookmark makes the indexer return null, and the BookmarkStart access then
            // throws.
            InsertDocument(doc1.Range.Bookmarks["basic3"].BookmarkStart.ParentNode, doc2);
            InsertDocument(doc.Range.Bookmarks["basic"].BookmarkStart.ParentNode, doc1);

            if (flag == "1")
            {

                //输出Word
                string fileName;

                // UTF-8 URL encoding keeps the Chinese characters in the download name, and
                // OpenInApplication writes the file to the response for opening in Word.
                fileName = System.Web.HttpUtility.UrlEncode("示例市科技计划项目申报书", System.Text.Encoding.UTF8);
                doc.Save(fileName + ".doc", SaveFormat.Doc, SaveType.OpenInApplication, page.Response);
            }
            else
            {
                ProjectApplyInfo item;
                string filePath;
                ProjectApplyInfo newProjectApplyInfo;
                item = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));

                // The web-relative path is stored on the record, while the file is saved to the
                // physical path that MapPath gives for the same location.
                filePath = "/UpLoad/201101Word/" + item.CopyNum + ".doc";
                doc.Save(page.Server.MapPath("~/UpLoad/201101Word/" + item.CopyNum + ".doc"));
                // Only ProjectID and RecomnState are set on the object passed to
                // UpdateProjectApply.
                newProjectApplyInfo = new ProjectApplyInfo();

                newProjectApplyInfo.ProjectID = Convert.ToInt32(id);
                newProjectApplyInfo.RecomnState = filePath;
                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(newProjectApplyInfo);
            }
        }
        ///<summary>
        /// 执行语句返回数据集
        ///</summary>    
        public static System.Data.DataTable ExecuteDataTable(string commandText)
        {
            // Each call opens its own connection, runs the text exactly as given and returns the
            // filled table; a query with no rows gives a table with columns but no rows.
            SqlConnection myConnection = null;
            try
            {
                myConnection = new SqlConnection(DBHelper.ConnectionString);
                myConnection.Open();
                SqlCommand comm = new SqlCommand(commandText, myConnection);
                SqlDataAdapter dap = new SqlDataAdapter(comm);
                DataTable dt = new DataTable();
                dap.Fill(dt);
                return dt;
            }
            finally
            {
                // The null check covers a constructor that throws before myConnection is assigned;
                // finally closes the connection even when Open or Fill throws.
                if (myConnection != null)
                    myConnection.Close();
            }
        }

        /// <summary>
        /// Copies each block node of every source section body into the destination story after
        /// insertAfterNode, keeping the source order, and skips the trailing empty paragraph of
        /// each section.
        /// </summary>
        public void InsertDocument(Node insertAfterNode, Document srcDoc)
        {
            // Make sure that the node is either a paragraph or table.
            if ((insertAfterNode.NodeType != NodeType.Paragraph) &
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
                    // Let's skip the node if it is a last empty paragraph in a section.
                    if (srcNode.NodeType == NodeType.Paragraph)
                    {
                        Paragraph para = (Paragraph)srcNode;
                        // Break and continue act the same here, because an end-of-section
                        // paragraph is the last node of its body.
                        if (para.IsEndOfSection && !para.HasChildNodes)
                            break;
                    }

                    // This creates a clone of the node, suitable for insertion into the destination document.
                    Node newNode = importer.ImportNode(srcNode, true);

                    // Insert new node after the reference node.
                    dstStory.InsertAfter(newNode, insertAfterNode);
                    // Moving the anchor to the new node keeps the source order; inserting
                    // everything after the original anchor would reverse it.
                    insertAfterNode = newNode;
                }
            }
        }
    }

}
