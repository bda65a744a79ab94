/*
 * Lets a logged-in agent pick a project, list the talents linked to it and act on each one.
 * Page_Load fills the project list only on the first request that has a session user, and sends
 * requests without one to the visitor page. Picking a project or paging the grid queries talents
 * again for the selected project id. Row commands either redirect to profile or photo pages, or
 * shortlist a talent after checking for an existing entry, or open the message popup. The send
 * button must follow the sendmail command, because it reads the talent id that command stored in
 * Session["tid"].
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

public partial class Agents_Default : System.Web.UI.Page
{
    AuditionBuilderProperty AP = new AuditionBuilderProperty();
    protected void Page_Load(object sender, EventArgs e)
    {
        // True on a first load, or on any postback whose session has lost the user id, which is
        // then sent to the visitor page.
        if (!IsPostBack || Session["userid"] == null)
        {
            if (Session["userid"] != null)
            {
                FillProjectdrpl();
                Label9.Visible = true;
            }
            else
            {
                Response.Redirect("~/Visitor/auditionbuilder.aspx");
            }
        }
    }
    private void FillProjectdrpl()
    {
        DropDownList1.DataSource = AP.GetProject();
        DropDownList1.DataTextField = "project_name";
        DropDownList1.DataValueField = "project_id";
        DropDownList1.DataBind();
        ListItem li = new ListItem();
        li.Text = "Select Project";
        // The value "0" lets Convert.ToInt32 in FillTalentGrid parse this placeholder item.
        li.Value = "0";
        DropDownList1.Items.Insert(0, li);
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The grid does not keep its data, so after the page index changes it is queried and bound
        // again for the current project.
        GridView1.PageIndex = e.NewPageIndex;
        FillTalentGrid();
    }

    private void FillTalentGrid()
    {
        GridView1.DataSource = AP.GetTalentbyProjectid(Convert.ToInt32(DropDownList1.SelectedItem.Value));
        GridView1.DataBind();
    }


    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        Label9.Visible = false;
        FillTalentGrid();
    }
    protected void GridView1_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "moreinfo")
        {
            AP.user_id = Convert.ToInt32(e.CommandArgument.ToString());
            Response.Redirect("viewprofile.aspx?UID=" + AP.user_id);
        }
        if (e.CommandName == "showphotos")
        {
            AP.user_id = Convert.ToInt32(e.CommandArgument.ToString());
            Response.Redirect("~/Telent/Default.aspx?PID=" + AP.user_id);
        }
        if (e.CommandName == "sendmail")
        {
            // The talent id is kept in session so that sdbtn_Click can read it after the popup
            // posts back.
            Session["tid"] = e.CommandArgument.ToString();
            ModalPopupExtender1.Show();
        }
        if (e.CommandName == "sortlist")
        {
            // The argument holds "talentId,projectId", so "12,5" sets talent_id 12 and project_id
            // 5.
            string[] s = e.CommandArgument.ToString().Split(',');
            AP.talent_id = Convert.ToInt32(s[0]);
            AP.project_id = Convert.ToInt32(s[1]);
            AP.agent_id = Convert.ToInt32(Session["userid"].ToString());
            // Any existing row for this agent, talent and project means the talent is already
            // shortlisted, so no second insert is made.
            if (AP.CheckSortlistbyAgent(AP).Rows.Count > 0)
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "showalert", "alert('Talent Already sortlisted for this project');", true);
            }
            else
            {
                AP.SortlistedbyAgent(AP);
                ScriptManager.RegisterStartupScript(this, GetType(), "showalert", "alert('Talent Sortlisted Successfully');", true);
            }
        }
    }
    protected void sdbtn_Click(object sender, EventArgs e)
    {
        // Both session values are required, and Session["tid"] exists only after a sendmail row
        // command.
        int logid = Convert.ToInt32(Session["userid"].ToString());
        int tid = Convert.ToInt32(Session["tid"].ToString());
        String msg = sdmsg.Text;
        AP.SendMail(logid, tid, msg);
        Response.Write("<script javascript>alert('Successfully Mail Send');</script>");
    }
}
