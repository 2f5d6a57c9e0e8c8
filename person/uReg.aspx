<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="uReg.aspx.cs" Inherits="person.uReg" %>
<HTML>
	<HEAD>
		<title>会员注册</title>
	</HEAD>
	<body>
		<form id="form1" runat="server">
			<table align="center" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td colspan="2">会员注册</td></tr>
				<tr><td>会员名称</td><td><asp:TextBox ID="txtUserName" runat="server"></asp:TextBox></td></tr>
				<tr><td>密码</td><td><asp:TextBox ID="txtPsw" runat="server" TextMode="Password"></asp:TextBox></td></tr>
				<tr><td>确认密码</td><td><asp:TextBox ID="txtPsw1" runat="server" TextMode="Password"></asp:TextBox></td></tr>
				<tr><td>性别</td><td><asp:DropDownList ID="dplSex" runat="server"></asp:DropDownList></td></tr>
				<tr><td>年龄</td><td><asp:TextBox ID="txtOld" runat="server"></asp:TextBox></td></tr>
				<tr><td>联系方式</td><td><asp:TextBox ID="txtZh" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label1" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox1" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label8" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox8" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label9" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox9" runat="server"></asp:TextBox></td></tr>
				<tr><td><asp:Label ID="Label10" runat="server"></asp:Label></td><td><asp:TextBox ID="TextBox10" runat="server"></asp:TextBox></td></tr>
				<tr><td>备注</td><td><asp:TextBox ID="txtNode" runat="server" TextMode="MultiLine"></asp:TextBox></td></tr>
				<tr><td colspan="2" align="center"><asp:Button ID="Button1" runat="server" Text="注册" OnClick="Button1_Click" />
					<a href="index.aspx">返回首页</a></td></tr>
			</table>
		</form>
	</body>
</HTML>
