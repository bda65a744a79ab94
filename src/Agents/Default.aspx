<%@ Page Language="C#" CodeFile="Default.aspx.cs" Inherits="Agents_Default" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<form runat="server">
<asp:ScriptManager runat="server"/>
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged"/>
<asp:Label ID="Label9" runat="server" Text="Choose a project"/>
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" AllowPaging="True" PageSize="2" OnPageIndexChanging="GridView1_PageIndexChanging" OnRowCommand="GridView1_RowCommand"><Columns>
<asp:BoundField DataField="name"/>
<asp:TemplateField><ItemTemplate>
<asp:LinkButton runat="server" CommandName="moreinfo" CommandArgument='<%# Eval("user_id") %>' Text="More info"/>
<asp:LinkButton runat="server" CommandName="showphotos" CommandArgument='<%# Eval("user_id") %>' Text="Photos"/>
<asp:LinkButton runat="server" CommandName="sendmail" CommandArgument='<%# Eval("user_id") %>' Text="Send mail"/>
<asp:LinkButton runat="server" CommandName="sortlist" CommandArgument='<%# Eval("user_id") + "," + Eval("project_id") %>' Text="Sortlist"/>
</ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:Panel ID="popup" runat="server">
<asp:TextBox ID="sdmsg" runat="server"/>
<asp:Button ID="sdbtn" runat="server" Text="Send" OnClick="sdbtn_Click"/>
</asp:Panel>
<ajax:ModalPopupExtender ID="ModalPopupExtender1" runat="server" TargetControlID="sdmsg" PopupControlID="popup"/>
</form>
