<%-- Stand-in for the site's sign-in: takes a user id, checks nothing. --%>
<%@ Page Language="C#" %>
<%
if (Request["uid"] != null)
{
    Session["userid"] = Request["uid"];
    Response.Redirect("~/Agents/Default.aspx");
}
%>
<form>User id <input name="uid"/> <input type="submit"/></form>
