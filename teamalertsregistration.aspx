<%@ Page Language="C#" Inherits="Registration" %>
<html>
<head><title>Registration</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ImageButton ID="btnHome" runat="server" AlternateText="Home" PostBackUrl="~/subscriptions.aspx" />
        <p><asp:Label ID="Label1" runat="server" Text="Send this product key to get a licence key, and save the licence key in the licence file in the application's folder." /></p>
        <asp:TextBox ID="lblProductKey" runat="server" ReadOnly="true" Width="600px" />
    </form>
</body>
</html>
