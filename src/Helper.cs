/*
 * Static helpers for ASP.NET pages: file download, sort-button toggling, generated dictionary
 * codes, session setup for the logged-in user, permission checks, and uniform pager and visibility
 * settings. SetUserSessionInfo stores the user under session key "users" and the role's rights
 * list under "roles". InitRight and the page overload of HasRight read those keys back, and
 * InitRight reloads "roles" when it is missing. Each RoleRightsInfo holds a module id and a rights
 * string whose first five characters are Y/N flags. RetriveAllAuthorizeRight turns one module's
 * flags into RightAction values, which HasRight tests and InitRightHelp copies onto a
 * UsersRightInfo for binding.
 */
using System;
using System.Collections.Generic;

using com.solletra.project.module.utility;
using Wuqi.Webdiyer;
using com.solletra.project.module.bases;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

namespace com.solletra.project.module.service
{
    public class Helper
    {
        public static void CleanUserCookie()
        {
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="page"></param>
        /// <param name="filePath"></param>
        /// <param name="fileName"></param>
        /// <param name="size"></param>
        public static void ResponseFile(Page page, String filePath, String fileName, int size)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            if (fileInfo.Exists)
            {
                // The whole file is read into one byte array before anything is written, so memory
                // use grows with file size.
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] bytes = new byte[(int)fs.Length];
                fs.Read(bytes, 0, bytes.Length);
                fs.Close();
                // Octet-stream with an attachment disposition makes the browser save rather than
                // display the file; the name is URL-encoded so non-ASCII names survive in the
                // header.
                page.Response.ContentType = "application/octet-stream";

                page.Response.AddHeader("Content-Disposition", "attachment; filename=" + HttpUtility.UrlEncode(fileName));
                page.Response.BinaryWrite(bytes);
                page.Response.Flush();
                // In ASP.NET Response.End ends the request by throwing a thread abort, so the
                // Clear below is reached when the file does not exist.
                page.Response.End();
            }
            page.Response.Clear();
        }


        public static void WriteUserCookie()
        {
        }

        /// <summary>
        /// 在排序按钮背景图片
        /// </summary>
        /// <param name="hfOrderBy"></param>
        /// <param name="hfDesc"></param>
        /// <param name="btn"></param>
        /// <param name="orderBy"></param>
        public static void SelectedSort(HiddenField hfOrderBy, HiddenField hfDesc, Button btn, string orderBy)
        {
            hfOrderBy.Value = orderBy;
            // Any value other than "true", including the empty value of a fresh field, switches to
            // descending. A first click sets "true" with the down style, and a second click sets
            // "false" with the up style. The flag toggles on every call whatever orderBy is, so
            // moving to a new column flips the previous direction.
            if (hfDesc.Value != "true")
            {
                btn.CssClass = "menu_ol_down";
                hfDesc.Value = "true";
            }
            else
            {
                hfDesc.Value = "false";
                btn.CssClass = "menu_ol_up";
            }
        }


        /// <summary>
        /// 设置字典类代码
        /// </summary>
        /// <param name="codeType"></param>
        /// <param name="codeText"></param>
        /// <returns></returns>
        public static String GenerateUniqueCodeBaseOnParentCodeKey(String codeType, String codeText)
        {
            if (codeType == null) return null;
            const int MAXGEN = 2097153;
            // Only the first character of codeType becomes the key prefix; a null codeType has
            // already returned null above.
            String prefix = codeType.Substring(0, 1);
            int cnt = 0;
            while (cnt++ < MAXGEN)
            {
                // The key is the prefix, the six-digit yyMMdd date and Environment.TickCount, the
                // milliseconds since system start; prefix "A" with tick 123456 gives "A", the date
                // digits, then "123456". A clash is retried, yielding a new key once the tick
                // count moves on.
                String codeKey = prefix + DateTime.Now.ToString("yyMMdd") + System.Environment.TickCount;
                // A CodeMasterInfo with this type, key and text is inserted only when GetByCodeKey
                // finds nothing, and that key is returned.
                if (SystemManageDelegateFactory.GetInstance().GetByCodeKey(codeKey) == null)
                {
                    CodeMasterInfo info = new CodeMasterInfo();
                    info.CodeType = codeType;
                    info.CodeKey = codeKey;
                    info.CodeText = codeText;
                    SystemManageDelegateFactory.GetInstance().InsertCodeMaster(info);
                    return codeKey;
                }
            }
            return null;
        }


        /// <summary>
        /// 切换皮肤SESSION
        /// </summary>
        /// <param name="page"></param>
        public static void UpdateUserSessionOfSkin(Page page,int skin)
        {
           // With no "users" entry in session, the assignment on the next line throws.
           UsersSessionInfo itemSession= (UsersSessionInfo)(page.Session["users"]);
           itemSession.Skin = skin;
        }



        /// <summary>
        /// 设置登陆用户的SESSION信息
        /// </summary>
        /// <param name="srchInfo">查询用户的INFO信息</param>
        /// <param name="page"></param>
        public static void SetUserSessionInfo(UsersInfo srchInfo, Page page)
        {

            UsersSessionInfo suInfo = new UsersSessionInfo();
            suInfo.UserID = srchInfo.UserID;
            suInfo.UserName = srchInfo.UserName;
            suInfo.Type = srchInfo.Type;
            suInfo.IsActive = srchInfo.IsActive;
            suInfo.IsApprove = srchInfo.IsApprove;
            suInfo.RoleID = srchInfo.RoleID;
            suInfo.Skin = srchInfo.Skin;
            // The role must exist, because its Name is read straight after the lookup.
            RolesInfo rInfo = RoleManageDelegateFactory.GetInstance().GetRolesByID(Convert.ToInt32(srchInfo.RoleID));

            suInfo.RoleName = rInfo.Name;
            suInfo.RealName = srchInfo.RealName;

            List<RoleRightsInfo> rrInfoList = null;
            //设置角色权限
            try
            {
                RoleRightsInfo condition = new RoleRightsInfo();
                condition.RoleID = srchInfo.RoleID;
                rrInfoList = RoleManageDelegateFactory.GetInstance().Search(condition, 1, 0, null, false,null);
            }
            catch (Exception ex)
            {
                // On failure a script sending the parent frame to ../Login.aspx is written, but
                // execution continues and the session still gets the user with a null rights list.
                page.Response.Write("<script>parent.location='../Login.aspx';</script>");
            }
            // InitRight, HasRight(page) and UpdateUserSessionOfSkin read these two keys.
            page.Session["users"] = suInfo;
            page.Session["roles"] = rrInfoList;
        }

        /// <summary>
        /// 设置角色SESSION
        /// </summary>
        /// <param name="suInfo"></param>
        private static List<RoleRightsInfo> ResetRoleRightSessionInfo(UsersSessionInfo suInfo, Page page)
        {
            List<RoleRightsInfo> rrInfoList = null;
            try
            {
                RoleRightsInfo condition = new RoleRightsInfo();
                condition.RoleID = suInfo.RoleID;
                rrInfoList = RoleManageDelegateFactory.GetInstance().Search(condition, 1, 0, null, false, null);
            }
            catch (Exception ex)
            {
                page.Response.Write("<script>parent.location='../Login.aspx';</script>");
            }
            // The list, null if loading failed, is stored under "roles" and also returned to
            // InitRight, which passes it on.
            page.Session["roles"] = rrInfoList;
            return rrInfoList;
        }

        /// <summary>
        /// 权限验证
        /// </summary>
        /// <param name="action"></param>
        /// <param name="ModuleID"></param>
        /// <param name="rrInfo"></param>
        /// <returns></returns>
        public static bool HasRight(RightAction action, int ModuleID, List<RoleRightsInfo> rrInfo)
        {
            // A null list means no rights, and this check keeps RetriveAllAuthorizeRight from
            // throwing ProjectException.
            if (rrInfo == null) return false;
            List<RightAction> rActionList = RetriveAllAuthorizeRight(rrInfo, ModuleID);
            foreach (RightAction rightAction in rActionList)
                if (rightAction == action)
                {
                    return true;
                }

            return false;
        }

        /// <summary>
        /// 初始化权限
        /// </summary>
        /// <param name="suInfo">用户SESSION头</param>
        /// <param name="rrInfoList">模块权限</param>
        /// <param name="url">模块URL</param>
        /// <param name="usersRightInfo">前台模块权限数据绑定INFO</param>
        public static void InitRight(UsersSessionInfo suInfo, List<RoleRightsInfo> rrInfoList, String url, UsersRightInfo usersRightInfo)
        {

            int ModuleID = -1;

            ModuleInfo modIntfo = new ModuleInfo();
            modIntfo.Url = url;

            //取得URL的编号
            List<ModuleInfo> modInfo = RoleManageDelegateFactory.GetInstance().Search(modIntfo, 1, 1, null, false,null);
            // When no module has this URL, ModuleID stays -1 and no flag is set unless a rights
            // row carries module id -1; ModuleID.Value throws if the found module has no id.
            if (modInfo.ToArray().Length != 0)
            {
                ModuleID = modInfo.ToArray()[0].ModuleID.Value;
            }
            InitRightHelp(rrInfoList, ModuleID, usersRightInfo);

        }

        /// <summary>
        /// 初始化权限
        /// </summary>
        /// <param name="page"></param>
        /// <param name="url"></param>
        /// <param name="usersRightInfo">前台模块权限数据绑定INFO</param>
        public static void InitRight(Page page, String url, UsersRightInfo usersRightInfo)
        {
            //根据SESSION获取权限头信息

            UsersSessionInfo suInfo = (UsersSessionInfo)(page.Session["users"]);
            // Without a logged-in user a redirect script is written and no flags are set, so
            // usersRightInfo keeps its current values.
            if (suInfo == null)
            {
                page.Response.Write("<script>parent.location='../Login.aspx';</script>");
                return;
            }


            List<RoleRightsInfo> rrInfoList = (List<RoleRightsInfo>)(page.Session["roles"]);
            // A missing rights list is reloaded from the user's role and stored back in session;
            // if that reload fails the list stays null and InitRightHelp throws ProjectException.
            if (rrInfoList == null)
            {
                rrInfoList = ResetRoleRightSessionInfo(suInfo, page);
            }


            int ModuleID = -1;
            ModuleInfo modIntfo = new ModuleInfo();
            modIntfo.Url = url;
            //取得URL的编号
            List<ModuleInfo> modInfo = RoleManageDelegateFactory.GetInstance().Search(modIntfo, 1, 1, null, false,null);
            if (modInfo.ToArray().Length != 0)
            {
                ModuleID = modInfo.ToArray()[0].ModuleID.Value;
            }

            InitRightHelp(rrInfoList, ModuleID, usersRightInfo);


        }

        /// <summary>
        /// 权限数据绑定帮助类
        /// </summary>
        /// <param name="rrInfo"></param>
        /// <param name="ModuleID"></param>
        /// <param name="usersRightInfo"></param>
        public static void InitRightHelp(List<RoleRightsInfo> rrInfo, int ModuleID, UsersRightInfo usersRightInfo)
        {
            // Flags are only ever set to true here, never cleared, so pass a fresh or already
            // reset UsersRightInfo.
            List<RightAction> rightActionList = RetriveAllAuthorizeRight(rrInfo, ModuleID);

            foreach (RightAction rAction in rightActionList)
                switch (rAction)
                {
                    case RightAction.View://浏览权限
                        usersRightInfo.HasViewRight = true;
                        break;
                    case RightAction.AddData://添加权限
                        usersRightInfo.HasAddRight = true;
                        break;
                    case RightAction.DeleteData://删除权限
                        usersRightInfo.HasDeleteRight = true;
                        break;
                    case RightAction.ModifyData://修改权限
                        usersRightInfo.HasModifyRight = true;
                        break;
                    case RightAction.VerifyData://审批权限
                        usersRightInfo.HasVerifyRight = true;
                        break;

                }

        }


        /// <summary>
        /// 权限验证
        /// </summary>
        /// <param name="action"></param>
        /// <param name="ModuleID"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public static bool HasRight(RightAction action, int ModuleID, Page page)
        {

            // Unlike the list overload there is no null check, so a missing "roles" entry makes
            // RetriveAllAuthorizeRight throw ProjectException(300002).
            List<RoleRightsInfo> rrInfo = (List<RoleRightsInfo>)(page.Session["roles"]);
            List<RightAction> rActionList = RetriveAllAuthorizeRight(rrInfo, ModuleID);

            foreach (RightAction rightAction in rActionList)
                if (rightAction == action)
                {
                    return true;
                }

            return false;
        }



        /// <summary>
        /// 获取权限对象LIST
        /// </summary>
        /// <param name="rrInfo"></param>
        /// <param name="ModuleID"></param>
        /// <returns></returns>
        public static List<RightAction> RetriveAllAuthorizeRight(List<RoleRightsInfo> rrInfo, int ModuleID)
        {

            List<RightAction> rightActionList = new List<RightAction>();
            if (rrInfo == null)
            {

                throw new ProjectException(300002);
            }
            foreach (RoleRightsInfo roleRightsInfo in rrInfo)
            {
                // The break below means only the first row for the module is read, and later rows
                // for the same module are ignored.
                if (roleRightsInfo.ModuleID == ModuleID)
                {

                    // Positions 0 to 4 of Rights map to View, AddData, DeleteData, ModifyData and
                    // VerifyData, so "YYNYN" yields View, AddData and ModifyData; the string needs
                    // at least five characters or indexing throws.
                    if (roleRightsInfo.Rights[0] == 'Y')
                        rightActionList.Add(RightAction.View);

                    if (roleRightsInfo.Rights[1] == 'Y')
                        rightActionList.Add(RightAction.AddData);

                    if (roleRightsInfo.Rights[2] == 'Y')
                        rightActionList.Add(RightAction.DeleteData);

                    if (roleRightsInfo.Rights[3] == 'Y')
                        rightActionList.Add(RightAction.ModifyData);

                    if (roleRightsInfo.Rights[4] == 'Y')
                        rightActionList.Add(RightAction.VerifyData);

                    break;
                }
            }
            return rightActionList;
        }


        /// <summary>
        /// 设置分页控件统一风格
        /// </summary>
        /// <param name="pager">分页控件</param>
        /// <param name="PageSize">页Size</param>
        public static void InitPager(AspNetPager pager, Int32 PageSize)
        {

            // Gives every list page the same pager: custom info on the left, input box always
            // shown, ten numeric buttons, postback paging instead of URL paging, and Chinese
            // labels for first, previous, next and last page.
            pager.PageSize = PageSize;
            pager.ShowCustomInfoSection = ShowCustomInfoSection.Left;
            pager.ShowInputBox = ShowInputBox.Always;
            pager.HorizontalAlign = HorizontalAlign.Right;
            pager.NumericButtonTextFormatString = "{0}&nbsp;";
            pager.NumericButtonCount = 10;
            pager.AlwaysShow = true;
            pager.UrlPaging = false;
            pager.Wrap = true;
            pager.FirstPageText = "首页";
            pager.PrevPageText = "上一页";
            pager.NextPageText = "下一页";
            pager.LastPageText = "最后页";

        }

        /// <summary>
        /// 设置分页控件统一显示风格
        /// </summary>
        /// <param name="pager"></param>
        /// <param name="PageSize"></param>
        public static void SetPagerCustom(AspNetPager pager, Int32 PageSize)
        {
            // Reads PageCount, RecordCount and CurrentPageIndex, so call it after those are set;
            // with page size 10, 25 records and page 2 the text reads 共3页 每页10条 共25条 当前页2.
            pager.CustomInfoText = " 共" + pager.PageCount.ToString() + "页 每页" + PageSize + "条" + " 共";
            pager.CustomInfoText += pager.RecordCount.ToString() + "条";
            pager.CustomInfoText += " 当前页" + pager.CurrentPageIndex.ToString();
        }


        /// <summary>
        /// 显示控制对象
        /// </summary>
        /// <param name="control"></param>
        public static void ShowControl(HtmlGenericControl control)
        {
            control.Visible = true;
        }

        /// <summary>
        /// 隐藏控制对象
        /// </summary>
        /// <param name="control"></param>
        public static void HideControl(HtmlGenericControl control)
        {
            // Setting Visible to false keeps a server control from rendering at all rather than
            // hiding it with CSS; the overloads below do the same for buttons, HTML input buttons
            // and image buttons.
            control.Visible = false;
        }

        /// <summary>
        /// 隐藏按钮
        /// </summary>
        /// <param name="control"></param>
        public static void HideControl(Button control)
        {
            control.Visible = false;
        }
        /// <summary>
        /// 显示按钮
        /// </summary>
        /// <param name="control"></param>
        public static void ShowControl(Button control)
        {
            control.Visible = true;
        }


        public static void HideControl(HtmlInputButton control)
        {
            control.Visible = false;
        }
        public static void ShowControl(HtmlInputButton control)
        {
            control.Visible = true;
        }

        public static void HideControl(ImageButton control)
        {
            control.Visible = false;
        }
        public static void ShowControl(ImageButton control)
        {
            control.Visible = true;
        }




    }


}
