<%@ Page Language="C#" Inherits="DynamicSite.DynamicPage" %>
<script runat="server">
    protected void Page_Init(object sender, EventArgs e)
    {
        // The name of the user logged in, for the pages' session default values.
        if (Session["AdminUserId"] != null) Session["UserName"] = new DynamicSite.LoginSystem().AdminUserSession.Name;
        InitEvent(divMain);
        DynamicSite.Common.AddPagesLink(lblPages, null);
    }

    protected void lnkLogout_Click(object sender, EventArgs e)
    {
        new DynamicSite.LoginSystem().EndUserSession();
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><meta charset="utf-8" /><title>DynamicSite</title></head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <div class="menu">
            <asp:Label ID="lblPages" runat="server" EnableViewState="false" />
            <asp:LinkButton ID="lnkLogout" runat="server" Text="Sair" OnClick="lnkLogout_Click" />
        </div>
        <div id="divMain" runat="server"></div>
    </form>
</body>
</html>
