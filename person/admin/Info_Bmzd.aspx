<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Info_Bmzd.aspx.cs" Inherits="person.admin.Info_Bmzd" %>
<HTML>
	<HEAD>
		<title>基础数据</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<table align="center" width="100%" style="font-size: 12px">
				<tr bgcolor="#c3daf9"><td>基础数据：<asp:Label ID="Label1" runat="server"></asp:Label> 共 <asp:Label ID="lbl_count" runat="server"></asp:Label> 条
					<asp:Label ID="lbl_noResult" runat="server"></asp:Label></td></tr>
				<tr><td>
					<asp:DataGrid ID="DataGrid1" runat="server" AutoGenerateColumns="False" DataKeyField="id" Width="100%" CellPadding="4"
						OnItemDataBound="DataGrid1_ItemDataBound" OnDeleteCommand="DataGrid1_DeleteCommand" OnPageIndexChanged="DataGrid1_PageIndexChanged">
						<HeaderStyle HorizontalAlign="Center" BackColor="#c3daf9"></HeaderStyle>
						<ItemStyle HorizontalAlign="Center"></ItemStyle>
						<Columns>
							<asp:BoundColumn DataField="sName" HeaderText="名称"></asp:BoundColumn>
							<asp:BoundColumn DataField="iDesc" HeaderText="排序"></asp:BoundColumn>
							<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="?Editid={0}" Text="修改"></asp:HyperLinkColumn>
							<asp:ButtonColumn Text="删除" CommandName="Delete"></asp:ButtonColumn>
						</Columns>
					</asp:DataGrid></td></tr>
				<tr><td>名称 <asp:TextBox ID="txtTitle" runat="server"></asp:TextBox>
					排序 <asp:TextBox ID="txtRate" runat="server"></asp:TextBox>
					<asp:Button ID="AddButton" runat="server" Text="添加" OnClick="AddButton_Click" />
					<asp:Button ID="EditButton" runat="server" Text="修改" Visible="False" OnClick="EditButton_Click" /></td></tr>
			</table>
		</form>
	</body>
</HTML>
