<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminNews_Edit.aspx.cs" Inherits="person.admin.AdminNews_Edit" %>
<HTML>
	<HEAD>
		<title>修改新闻</title>
	</HEAD>
	<body>
		<form id="Form1" runat="server">
			<table align="center" width="100%" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td colspan="2">修改新闻 <asp:Label ID="LID" runat="server"></asp:Label></td></tr>
				<tr><td><asp:Label ID="Label2" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox1" runat="server" Width="400px"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label4" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox3" runat="server" TextMode="MultiLine" Width="400px" Height="200px"></asp:TextBox></td></tr>
				<tr><td colspan="2" align="center"><asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" /></td></tr>
			</table>
		</form>
	</body>
</HTML>
