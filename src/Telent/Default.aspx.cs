/*
 * Shows the photos of the user whose id arrives in the PID query string, as the agents page links
 * here. It binds them only on the first request with a session user and otherwise redirects to the
 * visitor page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Data.SqlTypes;

public partial class Talents_Default : System.Web.UI.Page
{
    AuditionBuilderProperty AP = new AuditionBuilderProperty();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Session["userid"] != null)
            {
                FillDataList();
            }
            else
            {
                Response.Redirect("~/Visitor/auditionbuilder.aspx");
            }
        }
    }

    private void FillDataList()
    {

        // PID must be present and numeric, or this line throws before any binding happens.
        AP.user_id = Convert.ToInt32(Request.QueryString["PID"].ToString());
        DataList1.DataSource = AP.GetPhotosbyUserid(AP);
        DataList1.DataBind();
    }


}
