<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminNews_Manage.aspx.cs" Inherits="person.admin.AdminNews_Manage" %>
<HTML>
	<HEAD>
		<title>新闻列表</title>
	</HEAD>
	<body>
		<form id="Form1" runat="server">
			<asp:DataGrid ID="dgnew" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="4" HorizontalAlign="Center">
				<HeaderStyle HorizontalAlign="Center" BackColor="#c3daf9"></HeaderStyle>
				<Columns>
					<asp:BoundColumn DataField="id" HeaderText="编号"></asp:BoundColumn>
					<asp:BoundColumn DataField="标题" HeaderText="标题"></asp:BoundColumn>
					<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="AdminNews_Edit.aspx?id={0}" Text="修改"></asp:HyperLinkColumn>
				</Columns>
			</asp:DataGrid>
			<a href="AdminNews_Add.aspx">发布新闻</a>
		</form>
	</body>
</HTML>
