<%@ Page Language="C#" CodeFile="viewprofile.aspx.cs" Inherits="Agents_viewprofile" %>
<asp:DetailsView ID="DetailsView1" runat="server"/>
