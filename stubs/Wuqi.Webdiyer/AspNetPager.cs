// Stand-in for Wuqi.Webdiyer's AspNetPager, written for this project (the vendor's control is on no
// registry). Only the members Helper.InitPager and Helper.SetPagerCustom use, and a plain rendering.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Wuqi.Webdiyer
{
    public enum ShowCustomInfoSection { Never, Left, Right }
    public enum ShowInputBox { Always, Never, Auto }

    public class AspNetPager : WebControl
    {
        int pageSize = 10, currentPageIndex = 1, recordCount;

        public AspNetPager() : base(HtmlTextWriterTag.Div) { }

        public int PageSize { get => pageSize; set => pageSize = value > 0 ? value : 10; }
        public int RecordCount { get => recordCount; set => recordCount = Math.Max(0, value); }
        /// <summary>1-based; 1 until set.</summary>
        public int CurrentPageIndex { get => currentPageIndex; set => currentPageIndex = Math.Max(1, value); }
        /// <summary>ceil(RecordCount / PageSize); 0 when there are no records.</summary>
        public int PageCount => (RecordCount + PageSize - 1) / PageSize;

        public ShowCustomInfoSection ShowCustomInfoSection { get; set; } = ShowCustomInfoSection.Never;
        public ShowInputBox ShowInputBox { get; set; } = ShowInputBox.Auto;
        public HorizontalAlign HorizontalAlign { get; set; } = HorizontalAlign.NotSet;
        public string NumericButtonTextFormatString { get; set; } = "";
        public int NumericButtonCount { get; set; } = 10;
        public bool AlwaysShow { get; set; }
        public bool UrlPaging { get; set; }
        public bool Wrap { get; set; } = true;
        public string FirstPageText { get; set; } = "&lt;&lt;";
        public string PrevPageText { get; set; } = "&lt;";
        public string NextPageText { get; set; } = "&gt;";
        public string LastPageText { get; set; } = "&gt;&gt;";
        public string CustomInfoText { get; set; } = "";

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (HorizontalAlign != HorizontalAlign.NotSet) writer.AddStyleAttribute("text-align", HorizontalAlign.ToString().ToLowerInvariant());
            if (!Wrap) writer.AddStyleAttribute("white-space", "nowrap");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (AlwaysShow || PageCount > 1) base.Render(writer);
        }

        // Links are plain ?page=N whatever UrlPaging says (this stand-in handles no postback or page-change
        // event: the callers only set it up); the current page and ends without a target are plain spans.
        protected override void RenderContents(HtmlTextWriter w)
        {
            int count = Math.Max(1, PageCount), cur = Math.Min(CurrentPageIndex, count);
            string info = ShowCustomInfoSection == ShowCustomInfoSection.Never ? null : "<span class=\"pager-info\">" + CustomInfoText + "</span>";
            if (ShowCustomInfoSection == ShowCustomInfoSection.Left) w.Write(info);
            Link(w, 1, FirstPageText, cur > 1); Link(w, cur - 1, PrevPageText, cur > 1);
            int n = Math.Max(1, NumericButtonCount), first = Math.Max(1, Math.Min(cur - n / 2, count - n + 1));
            for (int p = first; p < first + n && p <= count; p++)
                Link(w, p, string.IsNullOrEmpty(NumericButtonTextFormatString) ? p.ToString() : string.Format(NumericButtonTextFormatString, p), p != cur);
            Link(w, cur + 1, NextPageText, cur < count); Link(w, count, LastPageText, cur < count);
            if (ShowInputBox == ShowInputBox.Always || (ShowInputBox == ShowInputBox.Auto && count > NumericButtonCount))
                w.Write("<input type=\"text\" size=\"3\" name=\"" + UniqueID + "_input\" value=\"" + cur + "\" />");
            if (ShowCustomInfoSection == ShowCustomInfoSection.Right) w.Write(info);
        }

        void Link(HtmlTextWriter w, int page, string text, bool active)
        {
            if (!active) { w.Write("<span>" + text + "</span> "); return; }
            w.Write("<a href=\"?page=" + page + "\">" + text + "</a> ");
        }
    }
}
