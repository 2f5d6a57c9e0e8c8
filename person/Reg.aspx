<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Reg.aspx.cs" Inherits="person.Reg" %>
<HTML>
	<HEAD>
		<title>修改会员资料</title>
	</HEAD>
	<body>
		<form id="form1" runat="server">
			<table align="center" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td colspan="2">修改会员资料 <asp:Label ID="Label1" runat="server"></asp:Label><asp:Label ID="lblID" runat="server"></asp:Label></td></tr>
				<tr><td>会员名称</td><td><asp:TextBox ID="txtUserName" runat="server" ReadOnly="True"></asp:TextBox></td></tr>
				<tr><td>新密码</td><td><asp:TextBox ID="txtPsw" runat="server"></asp:TextBox></td></tr>
				<tr><td>联系方式</td><td><asp:TextBox ID="txtWeight" runat="server" Enabled="False"></asp:TextBox></td></tr>
				<tr><td>年龄</td><td><asp:TextBox ID="txtOld" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label3" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox1" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label10" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox8" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label11" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox9" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label12" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox10" runat="server"></asp:TextBox></td></tr>
				<tr><td>备注</td><td><asp:TextBox ID="txtNode" runat="server" TextMode="MultiLine"></asp:TextBox></td></tr>
				<tr><td colspan="2" align="center"><asp:Button ID="Button1" runat="server" Text="修改" OnClick="Button1_Click" />
					<asp:Button ID="Button2" runat="server" Text="返回" OnClick="Button2_Click" /></td></tr>
			</table>
		</form>
	</body>
</HTML>
