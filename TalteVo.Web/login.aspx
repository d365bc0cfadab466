<%@ Page Language="C#" AutoEventWireup="true" Inherits="TalteVo.Web.login" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>login</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:Label ID="Label5" runat="server" />
    </form>
</body>
</html>
