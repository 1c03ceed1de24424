<%@ Page Language="C#" %>
<%@ Import Namespace="com.solletra.project.module.bases" %>
<%@ Import Namespace="com.solletra.project.module.service" %>
<script runat="server">
    // The example page: signs a user in, then ?id=<ProjectID>&flag=1 sends that application's
    // basic research form to the browser as Word.
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
        {
            UsersInfo user = UserManageDelegateFactory.GetInstance().Login(userName.Text, password.Text, Request.UserHostAddress);
            if (user == null)
            {
                message.Text = "用户名或密码错误";
                return;
            }
            Helper.SetUserSessionInfo(user, this);
            message.Text = "已登录：" + user.UserName;
        }
        else if (Request.QueryString["id"] != null && Session["users"] != null)
        {
            new BasicWord().ProduceWord(Request.QueryString["id"], Request.QueryString["flag"], this);
            Response.End();
        }
    }
</script>
<html>
<body>
    <form runat="server">
        用户名 <asp:TextBox ID="userName" runat="server" />
        密码 <asp:TextBox ID="password" TextMode="Password" runat="server" />
        <asp:Button ID="login" Text="登录" runat="server" />
        <asp:Label ID="message" runat="server" />
    </form>
</body>
</html>
