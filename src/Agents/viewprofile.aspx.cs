/*
 * Binds the users row for the query-string UID into DetailsView1, and redirects requests that have
 * no session user id to the visitor audition builder page.
 */
using System;

public partial class Agents_viewprofile : System.Web.UI.Page
{
    AuditionBuilderProperty AP = new AuditionBuilderProperty();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["userid"] == null)
        {
            Response.Redirect("~/Visitor/auditionbuilder.aspx");
        }
        AP.user_id = Convert.ToInt32(Request.QueryString["UID"]);
        DetailsView1.DataSource = AP.GetProfilebyUserid(AP);
        DetailsView1.DataBind();
    }
}
