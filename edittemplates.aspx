<%@ Page Language="C#" Inherits="_Default" %>
<html>
<head><title>E-mail fields</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBoxList ID="chkFields" runat="server" AutoPostBack="true" OnSelectedIndexChanged="chkFields_SelectedIndexChanged">
            <asp:ListItem Value="System.Title">Title</asp:ListItem>
            <asp:ListItem Value="System.State">State</asp:ListItem>
            <asp:ListItem Value="System.AssignedTo">Assigned To</asp:ListItem>
            <asp:ListItem Value="System.Reason">Reason</asp:ListItem>
            <asp:ListItem Value="System.ChangedBy">Changed By</asp:ListItem>
        </asp:CheckBoxList>
    </form>
</body>
</html>
