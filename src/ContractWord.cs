/*
 * Builds a finished Word application document for one project by filling four templates from
 * database tables and nesting them into one another. ProduceWord picks the template set from flag,
 * runs a series of mail merges on each template, strips leftover fields, then uses InsertDocument
 * to place the fourth and third documents into the second and the second into the first.
 * HandleMergeHtml is attached to the merges whose columns carry an HTML prefix, so stored HTML is
 * rendered as formatted content. Both ExecuteDataTable overloads open a fresh connection for each
 * query. The four path fields are written at the start of ProduceWord and read only later in that
 * same call.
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
    public class ContractWord
    {
        /// <summary>
        /// Path of the main template, relative to ~/Apply/Template; this document ends up
        /// containing all the others and is the one that is saved.
        /// </summary>
        private string strPathFlag = "";
        /// <summary>
        /// Template for the second document, which receives the third and fourth documents and is
        /// then inserted into the main one.
        /// </summary>
        private string strPathFlag1 = "";
        /// <summary>
        /// Template for the third document, filled only from the HTML-aliased detail table.
        /// </summary>
        private string strPathFlag2 = "";
        /// <summary>
        /// Template for the fourth document, filled from the three HTML-aliased count columns.
        /// </summary>
        private string strPathFlag3 = "";


        /// <summary>
        /// Merge-field handler: a field whose name starts with HTML is replaced by the rendered
        /// HTML of its value, and any other field falls through to normal text merging.
        /// </summary>
        private void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {
            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                // Use a document builder to parse and insert the HTML into the document at the current merge field location.
                DocumentBuilder builder = new DocumentBuilder(e.Document);

                builder.MoveToMergeField(e.DocumentFieldName);

                // Rewrites each src="..." attribute to an absolute URI resolved against the
                // current request URL, so relative image paths in the stored HTML become full
                // addresses that InsertHtml can load. For example, src="img/a.jpg" becomes the
                // request's folder followed by img/a.jpg, while an already absolute src keeps its
                // target. This needs a live HttpContext.
                string strHtml = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");

                builder.InsertHtml(strHtml);

                // The mail merge process will effectively replace the text we inserted into the field with blank space, not include it in the regular mail merge.
                e.Text = "";
            }
        }  

        /// <summary>
        /// 材料成果生成
        /// </summary>
        public void ProduceWord(string id, string flag,System.Web.UI.Page page)
        {
            // flag "1" selects templates at the template root and leads to a download. Any other
            // value, including null, selects the same file names under a subfolder. It also
            // switches unit data to the per-project tables, generates a barcode, and saves the
            // document to disk instead of downloading it.
            if (flag == "1")
            {
                strPathFlag = "/合同申报书.doc";
                strPathFlag1 = "/合同申报书基本情况表.doc";
                strPathFlag2 = "/合同申报书三.doc";
                strPathFlag3 = "/合同申报书工作基础表.doc";
            }
            else
            {
                strPathFlag = "/正稿/合同申报书.doc";
                strPathFlag1 = "/正稿/合同申报书基本情况表.doc";
                strPathFlag2 = "/正稿/合同申报书三.doc";
                strPathFlag3 = "/正稿/合同申报书工作基础表.doc";
            }
            if (strPathFlag == "")
                return;

            // The session user is used only in the flag "1" branch to find the user's unit, so
            // that branch needs a session that holds "users".
            UsersSessionInfo userinfo = (UsersSessionInfo)page.Session["users"];
            Document doc = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag));

            // SQL fragment spliced into the project query. It is a CASE that maps ViewFlag codes
            // to department labels in column chuText. Codes not listed yield NULL, which merges as
            // empty text. The trailing comma is there because the fragment sits in the middle of
            // the select list.
            string chuText = @" CASE ViewFlag WHEN 'BUDZ' THEN '电子信息处' WHEN 'BURJ' THEN '软件和信息服务业处' WHEN 'BUDZZW' THEN '电子政务处' WHEN 'BUXXF' THEN '信息化发展处' WHEN 'BUWL' THEN '网络与信息安全处' WHEN 'BUZXC' THEN '信息资源处' WHEN 'BNSC' THEN '农村和社会发展处' WHEN 'BUCGC' THEN '科技服务与管理处' WHEN 'BUGXC' THEN '高新技术发展及产业化处' WHEN 'BUHZC' THEN '交流合作处' WHEN 'BUJHC' THEN '发展规划处' end as chuText,";
            // Returns the project row plus display columns. SubmitTime1 is SubmitTime formatted
            // with CONVERT style 111 (yyyy/mm/dd). TeckCode1 maps codes '1' to '6' to field
            // labels, and Reserve31 maps the two Reserve3 codes to project-type labels. Any other
            // code gives NULL.
            string cmdProject = "select *,"+chuText+" CONVERT(varchar(12),SubmitTime,111 ) as SubmitTime1,CASE TeckCode WHEN '1' THEN '电子信息及软件' WHEN '2' THEN '新材料' WHEN '3' THEN '医学、药学' WHEN '4' THEN '能源、资源、城市与环境' WHEN '5' THEN '生物' WHEN '6' THEN '农业' end as TeckCode1,CASE Reserve3 WHEN 'AppMainCode' THEN '重点项目' WHEN 'AppQuoteCode' THEN '引导项目' end as Reserve31 from ProjectApply where ProjectID=@ProjectID";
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
            // Aliases the long-text columns with an HTML prefix so HandleMergeHtml renders them.
            // ProForm keeps its plain name and merges as text. The trailing * also returns every
            // original column under its own name.
            string cmdTeckDetails12_0 = "select ProImport as HTMLProImport,ProTrend as HTMLProTrend,Propect as HTMLPropect,ProAim as HTMLProAim,ProCentent as HTMLProCentent,ProSolution as HTMLProSolution,ProFeature as HTMLProFeature,Process as HTMLProcess,ProForm,ProIndex as HTMLProIndex,ProJJ as HTMLProJJ,ProScope as HTMLProScope,ProKH as HTMLProKH,* from ProjectApplyTeckDetails7 where ProjectID=@ProjectID";
            DataTable dtTeck12_0 = new DataTable();
            dtTeck12_0 = ExecuteDataTable(cmdTeckDetails12_0, new SqlParameter("@ProjectID", id));
            // For ExecuteWithRegions, a table name must match the region name in the template.
            // Here "person" is used for these rows, and "product" is used below.
            dtTeck3.TableName = "person";
            string cmdTeckDetails3 = "select * from ProjectApplyProduct where ProjectID=@ProjectID order by ProjectID desc";
            DataTable dtTeck4 = new DataTable();
            dtTeck4 = ExecuteDataTable(cmdTeckDetails3, new SqlParameter("@ProjectID", id));
            dtTeck4.TableName = "product";                     

            DataTable dtUnitInfo = new DataTable();
            DataTable dtUnitInfo1 = new DataTable();
            // flag "1" reads the live UnitInfo and UnitKnowledge rows of the session user's unit.
            // The other branch reads the ApplyUnitInfo and ApplyUnitKnowledge rows keyed by this
            // project.
            if (flag == "1")
            {
                UnitInfoInfo Model = UnitManageDelegateFactory.GetInstance().GetUnitInfoByProjectInfo(Convert.ToInt32(userinfo.UserID));
                // UnitInfoID is built into the SQL text, so these two queries use the
                // parameterless overload.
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
                // SQL joins the folder path, CopyNum and .jpg into a full file path, returned
                // under the column name CopyNum so that it fills the template's CopyNum field.
                string cmdTeckDetails4 = @"SELECT  @BarCodePath+CopyNum+'.jpg' as CopyNum FROM ProjectApply where projectid=@ProjectID";
                DataTable dtTeck5 = new DataTable();
                dtTeck5 = ExecuteDataTable(cmdTeckDetails4, new SqlParameter("@BarCodePath", bitMapPath1), new SqlParameter("@ProjectID", id));
                // This table is merged before dtProject. Once a field is merged it no longer
                // exists, so the image path takes the CopyNum field ahead of ProjectApply's own
                // CopyNum column.
                doc.MailMerge.Execute(dtTeck5);
            }

            // Each Execute fills only the fields whose names match its columns. Unmatched fields
            // stay in place for the later calls, and DeleteFields removes whatever is left at the
            // end.
            doc.MailMerge.Execute(dtProject);
            doc.MailMerge.Execute(dtTeck1);
            doc.MailMerge.Execute(dtTeck2);
            doc.MailMerge.ExecuteWithRegions(dtTeck3);
            doc.MailMerge.Execute(dtUnitInfo);
            doc.MailMerge.Execute(dtUnitInfo1);
            // The handler is attached only here, so every field merged above goes in as plain
            // text. From this point, the HTML table and the product region pass through
            // HandleMergeHtml.
            doc.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            doc.MailMerge.Execute(dtTeck12_0);
            doc.MailMerge.ExecuteWithRegions(dtTeck4);

            ////打开2
            Document doc2 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag1));           
            // TotalFund is computed in SQL as ProFundTotal plus ProFund8; for example, 100 and 20
            // give 120. If either value is NULL the sum is NULL and the field merges empty.
            string cmdTeckDetails4_1 = "select *,ProFundTotal+ProFund8 as TotalFund from ProjectApplyTeckDetails4 where ProjectID=@ProjectID";
            DataTable dtTeck4_0 = new DataTable();
            dtTeck4_0 = ExecuteDataTable(cmdTeckDetails4_1, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails5_1 = "select * from ProjectApplyTeckDetails5 where ProjectID=@ProjectID";
            DataTable dtTeck5_0 = new DataTable();
            dtTeck5_0 = ExecuteDataTable(cmdTeckDetails5_1, new SqlParameter("@ProjectID", id));
            string cmdTeckDetails6_1 = "select * from ProjectApplyTeckDetails6 where ProjectID=@ProjectID";
            DataTable dtTeck6_1 = new DataTable();
            dtTeck6_1 = ExecuteDataTable(cmdTeckDetails6_1, new SqlParameter("@ProjectID", id));
            // ProStartTime1 and ProEndTime1 are yyyy/mm/dd strings used by the repeating work
            // region.
            string cmdTeckDetails7_1 = "select *,CONVERT(varchar(12),ProStartTime,111 ) as ProStartTime1,CONVERT(varchar(12),ProEndTime,111 ) as ProEndTime1 from ProjectApplyTeckDetails8 where ProjectID=@ProjectID";
            DataTable dtTeck7_1 = new DataTable();
            dtTeck7_1 = ExecuteDataTable(cmdTeckDetails7_1, new SqlParameter("@ProjectID", id));
            dtTeck7_1.TableName = "work";
            string cmdTeckDetails8_1 = "select * from ProjectApplyTeckDetails9 where ProjectID=@ProjectID";
            DataTable dtTeck8_0 = new DataTable();
            dtTeck8_0 = ExecuteDataTable(cmdTeckDetails8_1, new SqlParameter("@ProjectID", id));
            // ProSJ10 to ProSJ50 are the five ProSJ dates, each formatted as yyyy/mm/dd.
            string cmdTeckDetails9_1 = "select *,CONVERT(varchar(12),ProSJ1,111 ) as ProSJ10,CONVERT(varchar(12),ProSJ2,111 ) as ProSJ20,CONVERT(varchar(12),ProSJ3,111 ) as ProSJ30,CONVERT(varchar(12),ProSJ4,111 ) as ProSJ40,CONVERT(varchar(12),ProSJ5,111 ) as ProSJ50 from ProjectApplyTeckDetails10 where ProjectID=@ProjectID";
            DataTable dtTeck9_1 = new DataTable();
            dtTeck9_1 = ExecuteDataTable(cmdTeckDetails9_1, new SqlParameter("@ProjectID", id));
            // One table feeds two regions: rows with type 1 fill "device" and rows with type 2
            // fill "money". Rows with any other type appear in neither region.
            string cmdTeckDetails10_1 = "select * from ProjectApplyTeckDetails11 where type=1 and ProjectID=@ProjectID";
            DataTable dtTeck10_0 = new DataTable();
            dtTeck10_0 = ExecuteDataTable(cmdTeckDetails10_1, new SqlParameter("@ProjectID", id));
            dtTeck10_0.TableName = "device";
			string cmdTeckDetails10_2 = "select * from ProjectApplyTeckDetails11 where type=2 and ProjectID=@ProjectID";
            DataTable dtTeck10_1 = new DataTable();
            dtTeck10_1 = ExecuteDataTable(cmdTeckDetails10_2, new SqlParameter("@ProjectID", id));
            dtTeck10_1.TableName = "money";
            // Attachment rows are ordered by FileType, so the att region lists them grouped by
            // type.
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
            // doc2 reuses the HTML table already merged into the main document, so its
            // HTML-prefixed fields are rendered too. The money region below is merged with the
            // handler already attached.
            doc2.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            doc2.MailMerge.Execute(dtTeck12_0);
			doc2.MailMerge.ExecuteWithRegions(dtTeck10_1);
					
            //打开3
            Document doc3 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag2));
            // Same query as dtTeck12_0, run again for the third document.
            string cmdTeckDetails12_1 = "select ProImport as HTMLProImport,ProTrend as HTMLProTrend,Propect as HTMLPropect,ProAim as HTMLProAim,ProCentent as HTMLProCentent,ProSolution as HTMLProSolution,ProFeature as HTMLProFeature,Process as HTMLProcess,ProForm,ProIndex as HTMLProIndex,ProJJ as HTMLProJJ,ProScope as HTMLProScope,ProKH as HTMLProKH,* from ProjectApplyTeckDetails7 where ProjectID=@ProjectID";
            DataTable dtTeck12_1 = new DataTable();
            dtTeck12_1 = ExecuteDataTable(cmdTeckDetails12_1, new SqlParameter("@ProjectID", id));
            doc3.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            doc3.MailMerge.Execute(dtTeck12_1);

            //打开4
            Document doc4 = new Document(HttpContext.Current.Server.MapPath("~/Apply/Template" + strPathFlag3));
            // The handler is attached before the only merge into doc4. ProCount5 to ProCount7 are
            // aliased with HTML so they render as formatted content.
            doc4.MailMerge.MergeField += new MergeFieldEventHandler(HandleMergeHtml);
            string cmdTeckDetails13_0 = "select ProCount5 as HTMLProCount5,ProCount6 as HTMLProCount6,ProCount7 as HTMLProCount7 from ProjectApplyTeckDetails9 where ProjectID=@ProjectID";
            DataTable dtTeck13_0 = new DataTable();
            dtTeck13_0 = ExecuteDataTable(cmdTeckDetails13_0, new SqlParameter("@ProjectID", id));
            doc4.MailMerge.Execute(dtTeck13_0);

            // Removes every merge field still unfilled, so no placeholders remain. This runs
            // before InsertDocument so the imported copies carry none either.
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
                string name = HttpUtility.UrlEncode("广州市科技计划项目合同书",
                                 System.Text.Encoding.UTF8);
                // Streams the document to the response as a .doc named with the URL-encoded title.
                // Encoding the name as UTF-8 keeps its non-ASCII characters intact in the
                // download.
                doc.Save(name + ".doc", SaveFormat.Doc, Aspose.Words.SaveType.OpenInApplication, page.Response);
            }
            else
            {
                //保存
                // 取得项目
                ProjectApplyInfo oProjectApply = ApplyManageDelegateFactory.GetInstance().GetProjectApplyByID(Convert.ToInt32(id));
                // The relative path is stored in RecomnState. The saved file is named by CopyNum,
                // so regenerating the same project overwrites it.
                string strPath = "/UpLoad/201102Word/" + oProjectApply.CopyNum + ".doc";
                doc.Save(page.Server.MapPath("~/UpLoad/201102Word/" + oProjectApply.CopyNum + ".doc"));
                // A new model carrying only ProjectID and RecomnState is handed to
                // UpdateProjectApply.
                ProjectApplyInfo Model = new ProjectApplyInfo();
                Model.ProjectID = Convert.ToInt32(id);
                Model.RecomnState = strPath;
                ApplyManageDelegateFactory.GetInstance().UpdateProjectApply(Model);
            }
        }
        /// <summary>
        /// Runs unparameterised SQL on a new connection and fills a DataTable. The finally block
        /// closes the connection whether Fill succeeds or throws, and any exception still
        /// propagates to the caller.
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
        /// Parameterised form used for every ProjectID-keyed query. A SqlParameter can belong to
        /// only one command's collection, so each call site builds new parameter objects.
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
                        // The empty paragraph that closes a section is skipped. break leaves only
                        // the inner loop, so later sections are still copied. Only body nodes are
                        // imported, so the source's headers, footers and section settings are not
                        // brought across.
                        if (para.IsEndOfSection && !para.HasChildNodes)
                            break;
                    }

                    // This creates a clone of the node, suitable for insertion into the destination document.
                    Node newNode = importer.ImportNode(srcNode, true);

                    // Insert new node after the reference node.
                    dstStory.InsertAfter(newNode, insertAfterNode);                    

                    // Advancing the anchor keeps the source order: nodes A, B and C inserted after
                    // X give X, A, B, C rather than X, C, B, A.
                    insertAfterNode = newNode;
                }
            }
        }
    }
}
