<%@ Page Language="C#" Inherits="manage_Template_Default" ValidateRequest="false" %>
<html>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hffilename" runat="server" />
        <asp:TextBox ID="textContent" runat="server" TextMode="MultiLine" />
        <input type="submit" value="Delete" />
    </form>
</body>
</html>
