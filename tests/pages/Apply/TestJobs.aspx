<%@ Page Language="C#" %>
<%@ Import Namespace="System.Collections.Generic" %>
<%@ Import Namespace="com.solletra.project.module.bases" %>
<%@ Import Namespace="com.solletra.project.module.service" %>
<script runat="server">
    // Test page placed beside the example site by tests/run.sh: runs one page-bound job of the
    // service layer, named by ?job=.
    protected void Page_Load(object sender, EventArgs e)
    {
        switch (Request.QueryString["job"])
        {
            case "signin":
                Helper.SetUserSessionInfo(UserManageDelegateFactory.GetInstance().GetUsersByID(int.Parse(Request.QueryString["user"])), this);
                break;
            case "rights":
                UsersRightInfo rights = new UsersRightInfo();
                Helper.InitRight(this, Request.QueryString["url"], rights);
                Response.Write("rights:" + rights.HasViewRight + rights.HasAddRight + rights.HasDeleteRight + rights.HasModifyRight + rights.HasVerifyRight);
                break;
            case "file":
                Helper.ResponseFile(this, Server.MapPath(Request.QueryString["path"]), Request.QueryString["name"], 0);
                break;
            case "submit":
                EmcommerceSubmitHelper.SubmitApply(Request.QueryString["id"], this);
                break;
            case "word":
                object word = Activator.CreateInstance(typeof(Helper).Assembly.GetType("com.solletra.project.module.service." + Request.QueryString["form"]));
                word.GetType().GetMethod("ProduceWord").Invoke(word, new object[] { Request.QueryString["id"], Request.QueryString["flag"], this });
                break;
            case "merge":
                asposeEntity step = new asposeEntity();
                step.SqlText = "select * from ProjectApply where ProjectID=" + int.Parse(Request.QueryString["id"]);
                new AsposeWrapper().SaveDocToSeverDisk(new List<asposeEntity> { step }, this, Request.QueryString["template"], Request.QueryString["name"], "~/UpLoad/Word/");
                break;
        }
    }
</script>
