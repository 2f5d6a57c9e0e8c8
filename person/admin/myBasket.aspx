<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myBasket.aspx.cs" Inherits="person.myBasket" ResponseEncoding="utf-8" %>
<%@ Register TagPrefix="cc1" Namespace="DevCenter" Assembly="WebPager" %>
<HTML>
	<HEAD>
		<title>我的预约</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid ID="FavDataGrid" runat="server" AutoGenerateColumns="False" DataKeyField="ID" Width="92%" CellPadding="4" CellSpacing="1"
				CssClass="grid fixed" OnDeleteCommand="FavDataGrid_DeleteCommand">
				<HeaderStyle HorizontalAlign="Center" CssClass="category"></HeaderStyle>
				<ItemStyle HorizontalAlign="Center"></ItemStyle>
				<Columns>
					<asp:TemplateColumn>
						<ItemTemplate>
							<asp:LinkButton ID="LinkButton2" runat="server" CommandName="Delete" CommandArgument='<%# DataBinder.Eval(Container.DataItem, "房间ID") %>'
								OnClientClick="return confirm('真得要删除吗？')">删除</asp:LinkButton>
						</ItemTemplate>
					</asp:TemplateColumn>
					<asp:BoundColumn DataField="预约时间" HeaderText="预约时间"></asp:BoundColumn>
					<asp:BoundColumn DataField="房间ID" HeaderText="房间ID"></asp:BoundColumn>
					<asp:BoundColumn DataField="房间名称" HeaderText="房间名称"></asp:BoundColumn>
					<asp:BoundColumn DataField="房间类型" HeaderText="房间类型"></asp:BoundColumn>
					<asp:BoundColumn DataField="房间价钱" HeaderText="房间价钱"></asp:BoundColumn>
					<asp:BoundColumn DataField="菜肴ID" HeaderText="菜肴ID"></asp:BoundColumn>
					<asp:BoundColumn DataField="菜肴名称" HeaderText="菜肴名称"></asp:BoundColumn>
					<asp:BoundColumn DataField="菜肴类型" HeaderText="菜肴类型"></asp:BoundColumn>
					<asp:BoundColumn DataField="菜肴价钱" HeaderText="菜肴价钱"></asp:BoundColumn>
				</Columns>
			</asp:DataGrid>
			<cc1:SqlPager ID="SqlPager1" runat="server" PagingMode="Cached" PagerStyle="NextPrev" CacheDuration="0" Width="691px"></cc1:SqlPager>
			<table>
				<tr>
					<td><asp:Label ID="Label1" runat="server" Text="预约时间"></asp:Label>
						<asp:TextBox ID="TextBox1" runat="server"></asp:TextBox></td>
					<td><asp:Button ID="btnOK" runat="server" Text="确认无误下达订单" /></td>
				</tr>
			</table>
		</form>
	</body>
</HTML>
