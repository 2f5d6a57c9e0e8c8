<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminNews_Add.aspx.cs" Inherits="person.admin.AdminNews_Add" %>
<HTML>
	<HEAD>
		<title>发布新闻</title>
	</HEAD>
	<body>
		<form id="Form1" runat="server">
			<table align="center" width="100%" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td colspan="2">发布新闻</td></tr>
				<tr><td><asp:Label ID="Label1" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox1" runat="server" Width="400px"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label3" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox3" runat="server" TextMode="MultiLine" Width="400px" Height="200px"></asp:TextBox></td></tr>
				<tr><td colspan="2" align="center"><asp:Button ID="btnew" runat="server" Text="发布" OnClick="btnew_Click" />
					<a href="AdminNews_Manage.aspx">新闻列表</a></td></tr>
			</table>
		</form>
	</body>
</HTML>
