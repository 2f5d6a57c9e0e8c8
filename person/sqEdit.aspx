<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="sqEdit.aspx.cs" Inherits="person.sqEdit" %>
<HTML>
	<HEAD>
		<title>申请认证</title>
	</HEAD>
	<body>
		<form id="form1" runat="server">
			<table align="center" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td>申请会员认证</td></tr>
				<tr><td>会员名称：<asp:Label ID="Label1" runat="server"></asp:Label><asp:Label ID="lblID" runat="server"></asp:Label></td></tr>
				<tr><td align="center"><asp:Button ID="Button1" runat="server" Text="申请认证" OnClick="Button1_Click" /></td></tr>
			</table>
		</form>
	</body>
</HTML>
