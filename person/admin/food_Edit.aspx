<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="food_Edit.aspx.cs" Inherits="person.admin.food_Update" %>
<%@ Register TagPrefix="uc1" TagName="UsrDpl" Src="~/Admin/UsrDpl.ascx" %>
<HTML>
	<HEAD>
		<title>修改菜肴</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<table align="center" width="100%" style="border: 1px solid #000080; font-size: 12px">
				<tr bgcolor="#c3daf9"><td colspan="2">修改菜肴 <asp:Label ID="LID" runat="server"></asp:Label></td></tr>
				<tr><td>菜肴名称</td><td><asp:TextBox ID="TextBox1" runat="server"></asp:TextBox></td></tr>
				<tr><td>价钱</td><td><asp:TextBox ID="TextBox2" runat="server"></asp:TextBox></td></tr>
				<tr><td>菜肴类型</td><td><uc1:UsrDpl ID="UsrDpl1" runat="server" uTable="tbl菜肴类型" uTxtFiled="sName" uVauleFiled="sName"></uc1:UsrDpl></td></tr>
				<tr><td>内容</td><td><asp:TextBox ID="TextBox3" runat="server" TextMode="MultiLine" Width="400px"></asp:TextBox></td></tr>
				<tr><td colspan="2" align="center"><asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
					<a href="food_Manage.aspx">返回</a></td></tr>
			</table>
		</form>
	</body>
</HTML>
