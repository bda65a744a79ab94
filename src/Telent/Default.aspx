<%@ Page Language="C#" CodeFile="Default.aspx.cs" Inherits="Talents_Default" %>
<asp:DataList ID="DataList1" runat="server"><ItemTemplate>
<img src='<%# Eval("url") %>' alt='<%# Eval("title") %>'/>
</ItemTemplate></asp:DataList>
