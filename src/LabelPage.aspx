<%@ Page Language="C#" Inherits="manage_Template_LabelPage" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:ListBox ID="ListBox1" runat="server" />
        <asp:ListBox ID="ListBox2" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Button1" />
    </form>
</body>
</html>
