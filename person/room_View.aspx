<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Admin/Room_Edit.aspx.cs" Inherits="person.admin.Room_Edit" %>
<HTML>
	<HEAD>
		<title>房间信息</title>
	</HEAD>
	<body>
		<form id="Form1" runat="server">
			<table align="center" width="100%" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td colspan="2">房间编号 <asp:Label ID="LID" runat="server"></asp:Label></td></tr>
				<tr><td><asp:Label ID="Label1" runat="server"></asp:Label></td><td><asp:Label ID="TextBox1" runat="server"></asp:Label></td></tr>
				<tr><td><asp:Label ID="Label2" runat="server"></asp:Label></td><td><asp:Label ID="TextBox2" runat="server"></asp:Label></td></tr>
				<tr><td><asp:Label ID="Label4" runat="server"></asp:Label></td><td><asp:Label ID="UsrDpl1" runat="server"></asp:Label></td></tr>
				<tr><td><asp:Label ID="Label3" runat="server"></asp:Label></td><td><asp:Label ID="TextBox3" runat="server"></asp:Label></td></tr>
			</table>
		</form>
	</body>
</HTML>
