<%@ Page Language="C#" AutoEventWireup="true" Inherits="TalteVo.Web.thirdlogin" %>
<!DOCTYPE html>
<html>
<head><meta charset="utf-8" /><title>thirdlogin</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="lable0" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:Label ID="Label5" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
    </form>
</body>
</html>
