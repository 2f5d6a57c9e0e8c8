<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Userfood.aspx.cs" Inherits="person.User_food" %>
<%@ Register TagPrefix="cc1" Namespace="DevCenter" Assembly="WebPager" %>
<HTML>
	<HEAD>
		<title>点菜</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<table width="100%" border="0">
				<tr>
					<td>菜肴查询：<asp:TextBox ID="TextBox1" runat="server" Width="227px"></asp:TextBox>
						<asp:RadioButton ID="RadioButton1" runat="server" Checked="True" Text="名称" GroupName="2" />
						<asp:RadioButton ID="RadioButton2" runat="server" Text="价格" GroupName="2" />
						<asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
						<asp:Button ID="Button2" runat="server" Text="返回" OnClick="Button2_Click" /></td>
				</tr>
				<tr>
					<td align="center">
						<asp:DataGrid ID="FavDataGrid" runat="server" AutoGenerateColumns="False" Width="100%" CellPadding="1" CellSpacing="1" CssClass="grid fixed">
							<HeaderStyle HorizontalAlign="Center" CssClass="category"></HeaderStyle>
							<ItemStyle HorizontalAlign="Center"></ItemStyle>
							<Columns>
								<asp:TemplateColumn HeaderText="菜肴名称">
									<ItemTemplate>
										<a href='../food_View.aspx?id=<%# DataBinder.Eval(Container.DataItem, "ID") %>' target=_blank><%# DataBinder.Eval(Container.DataItem, "菜肴名称") %></a>
									</ItemTemplate>
								</asp:TemplateColumn>
								<asp:BoundColumn DataField="价钱" HeaderText="价钱"></asp:BoundColumn>
								<asp:BoundColumn DataField="类型" HeaderText="类型"></asp:BoundColumn>
								<asp:TemplateColumn>
									<ItemTemplate>
										<a href='?id=<%# DataBinder.Eval(Container.DataItem, "ID") %>'>选择</a>
									</ItemTemplate>
								</asp:TemplateColumn>
							</Columns>
						</asp:DataGrid>
						<cc1:SqlPager ID="SqlPager1" runat="server" PagingMode="KeyID" PagerStyle="xp" CacheDuration="0" Width="691px"></cc1:SqlPager></td>
				</tr>
			</table>
		</form>
	</body>
</HTML>
