/*
 * Builds Word documents from templates by Aspose mail merge, filling merge fields from SQL query
 * results or ready DataTables, and can also open an Excel workbook and hand back a sheet's cells.
 * The result is either streamed to the browser as a .doc or saved under the site's folder. Every
 * SaveDoc method follows the same order: load the template through page.Server.MapPath, run one or
 * more merges, remove leftover fields with DeleteFields, then save. Fields whose names start with
 * HTML can be rendered as HTML through HandleMergeHtml, which needs a live HttpContext to resolve
 * image paths. The class holds no fields, so each call works on its own Document.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using Aspose.Words;
using com.solletra.project.module.dataaccess;
using com.solletra.project.module.bases;
using Aspose.Words.Drawing;
using Aspose.Words.Reporting;
using Aspose.Cells;

namespace com.solletra.project.module.service
{
    public class AsposeWrapper
    {
        /// <summary>
        /// Opens the workbook at designerFile and returns the Cells of the worksheet at index
        /// sheet. The Workbook itself isn't kept, so the caller reaches it only through the
        /// returned cells.
        /// </summary>
        public Cells GetWorkbookCells(string designerFile,int sheet)
        {
            Workbook workbook = new Workbook();
            workbook.Open(designerFile);
         
            Worksheet worksheet = workbook.Worksheets[sheet];
            return worksheet.Cells;

        }

        /// <summary>
        /// Defaults to the first worksheet, index 0.
        /// </summary>
        public Cells GetWorkbookCells(string designerFile)
        {
            return GetWorkbookCells(designerFile, 0);
        }

        /// <summary>
        /// 将html样式的wor合并
        /// </summary>
        private void HandleMergeHtml(object sender, MergeFieldEventArgs e)
        {
            // Use the DocumentBuilder class to insert content into the given merge field.
            if (e.DocumentFieldName.StartsWith("HTML"))
            {
                // Runs for every merged field once subscribed, but acts only on fields whose name
                // starts with HTML. All other fields keep the plain text the merge produced.
                Aspose.Words.DocumentBuilder builder = new Aspose.Words.DocumentBuilder(e.Document);

                // Run the InsertHtml on the builder, pass the field value.
                // Move to the inserted merge field, our target.
                builder.MoveToMergeField(e.DocumentFieldName);


                // Insert the HTML string as HTML using the builder.
                string htmlString = System.Text.RegularExpressions.Regex.Replace(e.FieldValue.ToString(), "src=\"([^\"]*)\"", m => "src=\"" + new Uri(System.Web.HttpContext.Current.Request.Url, m.Groups[1].Value) + "\"");
                // Before insertion, each src="..." value in the field text is rewritten into an
                // absolute URI resolved against the current request URL. For example, images/a.png
                // on a page at /Apply/x.aspx becomes a full address ending in /Apply/images/a.png.
                // This needs HttpContext.Current, so the handler works only inside a web request.
                builder.InsertHtml(htmlString);

                // Erase the regular string that was inserted as a result of the mail merge.
                e.Text = "";
            }
        }
        /// <summary>
        /// doc产生--->客户端浏览器直接打开
        /// </summary>
        public void SaveDocToClient(List<asposeEntity> asposeList, System.Web.UI.Page page, string relativeFileName,string downLoadFileName)
        {
            // The template path is relative to the web application and mapped to disk. Each list
            // item runs its own query and merges into the same Document, so later items fill
            // fields whose names earlier tables had no columns for.
            Document doc = new Document(page.Server.MapPath(relativeFileName));
            foreach (asposeEntity item in asposeList)
            {
                DataTable dt1 = ExecuteDataTable(item.SqlText);
                // A null TableName selects a plain merge over the whole template. Otherwise the
                // table is renamed to item.TableName, so ExecuteWithRegions fills the template
                // region of that name.
                if (item.TableName == null)
                {
                    if (item.MergeHtml)
                    {
                        // Subscribed once however many items ask for it, so each field gets its HTML once.
                        doc.MailMerge.MergeField -= new MergeFieldEventHandler(this.HandleMergeHtml);
                        doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
                    }
                    doc.MailMerge.Execute(dt1);
                }
                else
                {
                    dt1.TableName = item.TableName;
                    doc.MailMerge.ExecuteWithRegions(dt1);
                }
            }
            doc.MailMerge.DeleteFields();//清除值为空的域
            // The download name is URL-encoded as UTF-8 so non-ASCII names survive in the
            // response, and .doc is appended. OpenInApplication asks the browser to open the file
            // rather than save it.
            doc.Save(HttpUtility.UrlEncode(downLoadFileName,System.Text.Encoding.UTF8) + ".doc", SaveFormat.Doc, SaveType.OpenInApplication, page.Response);
        }
        /// <summary>
        /// doc产生--->客户端浏览器直接打开
        /// </summary>
        public void SaveDocToClient(string sqlText, string tableName, System.Web.UI.Page page, string relativeFileName,string downLoadFileName)
        {
            // Always merges by region: the table is renamed to tableName, so the template must
            // hold a region of that name, and the HTML handler is attached for fields inside it.
            Document doc = new Document(page.Server.MapPath(relativeFileName));
            DataTable dt = ExecuteDataTable(sqlText);
            dt.TableName = tableName;
            doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
            doc.MailMerge.ExecuteWithRegions(dt);
            doc.MailMerge.DeleteFields();//清除值为空的域
            doc.Save(HttpUtility.UrlEncode(downLoadFileName, System.Text.Encoding.UTF8) + ".doc", SaveFormat.Doc, SaveType.OpenInApplication, page.Response);
        }
/// <summary>
        /// doc产生--->客户端浏览器直接打开
        /// </summary>
        public void SaveDocToClient(string sqlText, System.Web.UI.Page page, string relativeFileName,string downLoadFileName)
        {
            // Plain merge over the whole template with HTML handling attached; no region name is
            // set on the table.
            Document doc = new Document(page.Server.MapPath(relativeFileName));
            DataTable dt = ExecuteDataTable(sqlText);

            doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
            doc.MailMerge.Execute(dt);
            doc.MailMerge.DeleteFields();//清除值为空的域
            doc.Save(HttpUtility.UrlEncode(downLoadFileName, System.Text.Encoding.UTF8) + ".doc", SaveFormat.Doc, SaveType.OpenInApplication, page.Response);
        }
        /// <summary>
        /// doc产生--->客户端浏览器直接打开
        /// </summary>
        public void SaveDocToClient(DataTable dt, System.Web.UI.Page page, string relativeFileName, string downLoadFileName)
        {
            Document doc = new Document(page.Server.MapPath(relativeFileName));
            DataTable dt1 = dt;
            // A TableName of "NO" marks a plain merge with HTML handling. Any other name is used
            // as the region name for ExecuteWithRegions, and no HTML handler is attached on that
            // path.
            if (dt1.TableName == "NO")
            {
                doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
                doc.MailMerge.Execute(dt1);
            }
            else
            {
                doc.MailMerge.ExecuteWithRegions(dt1);
            }
            doc.MailMerge.DeleteFields();//清除值为空的域
            doc.Save(HttpUtility.UrlEncode(downLoadFileName, System.Text.Encoding.UTF8) + ".doc", SaveFormat.Doc, SaveType.OpenInApplication, page.Response);
        }
        /// <summary>
        /// doc产生--->服务器端保存
        /// </summary>
        public void SaveDocToSeverDisk(List<asposeEntity> asposeList, System.Web.UI.Page page, string relativeFileName, string downLoadFileName, string downLoadFilePath)
        {
            // Same per-item merging as the client-side list overload; only the final save differs.
            Document doc = new Document(page.Server.MapPath(relativeFileName));
            foreach (asposeEntity item in asposeList)
            {
                DataTable dt1 = ExecuteDataTable(item.SqlText);
                if (item.TableName == null)
                {
                    if (item.MergeHtml)
                    {
                        // Subscribed once however many items ask for it, so each field gets its HTML once.
                        doc.MailMerge.MergeField -= new MergeFieldEventHandler(this.HandleMergeHtml);
                        doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
                    }
                    doc.MailMerge.Execute(dt1);
                }
                else
                {
                    dt1.TableName = item.TableName;
                    doc.MailMerge.ExecuteWithRegions(dt1);
                }
            }
            doc.MailMerge.DeleteFields();//清除值为空的域
            // Saves to disk at downLoadFilePath + downLoadFileName + ".doc", mapped from the
            // application. The parts are joined exactly as given, so downLoadFilePath needs a
            // trailing separator: "~/Upload/" and "a" give ~/Upload/a.doc.
            doc.Save(page.Server.MapPath(downLoadFilePath + downLoadFileName + ".doc"));
        }
        /// <summary>
        /// doc产生--->服务器端保存
        /// </summary>
        public void SaveDocToSeverDisk(DataTable dt, System.Web.UI.Page page, string relativeFileName, string downLoadFileName, string downLoadFilePath)
        {
            Document doc = new Document(page.Server.MapPath(relativeFileName));
            DataTable dt1 = dt;
            // "NO" again picks the plain merge, but here the HTML handler is attached in both
            // branches, unlike the client-side DataTable overload.
            if (dt.TableName == "NO")
            {
                doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
                doc.MailMerge.Execute(dt1);
            }
            else
            {
                doc.MailMerge.MergeField += new MergeFieldEventHandler(this.HandleMergeHtml);
                doc.MailMerge.ExecuteWithRegions(dt1);
            }
            doc.MailMerge.DeleteFields();//清除值为空的域
            doc.Save(page.Server.MapPath(downLoadFilePath + downLoadFileName + ".doc"));
        }

        /// <summary>
        /// 查找数据库
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public static DataTable ExecuteDataTable(string commandText)
        {
            // Runs commandText as given and returns the filled table. The finally block closes the
            // connection whether Fill succeeds or throws, and any exception still reaches the
            // caller.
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

    }
}
