<%-- Stand-in for the sign-in service: signs in ?id=&name= --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["CurrentUser"] = new WACommon.Web.SiteUser { UserId = int.Parse(Request["id"]), DisplayName = Request["name"] };
        Response.Redirect("refund.aspx");
    }
</script>
