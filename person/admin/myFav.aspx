<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myFav.aspx.cs" Inherits="person.myFav" ResponseEncoding="utf-8" %>
<%@ Register TagPrefix="cc1" Namespace="DevCenter" Assembly="WebPager" %>
<HTML>
	<HEAD>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:DataGrid ID="FavDataGrid" runat="server" AutoGenerateColumns="False" Width="92%" CellPadding="4" CellSpacing="1" CssClass="grid fixed">
				<HeaderStyle HorizontalAlign="Center" CssClass="category"></HeaderStyle>
				<Columns>
					<asp:TemplateColumn HeaderText="房间信息">
						<HeaderStyle ForeColor="#0F83EC" Width="70px"></HeaderStyle>
						<ItemStyle HorizontalAlign="Center"></ItemStyle>
						<ItemTemplate>
							<a target=_blank href='../room_View.aspx?id=<%# DataBinder.Eval(Container.DataItem, "房间ID") %>'>
							<%# DataBinder.Eval(Container.DataItem, "房间名称") %>	<%# DataBinder.Eval(Container.DataItem, "房间类型") %>  <%# DataBinder.Eval(Container.DataItem, "房间价钱") %> </a>
						</ItemTemplate>
					</asp:TemplateColumn>
					<asp:TemplateColumn HeaderText="菜肴信息">
						<HeaderStyle ForeColor="#0F83EC" Width="70px"></HeaderStyle>
						<ItemStyle HorizontalAlign="Center"></ItemStyle>
						<ItemTemplate>
							<a target=_blank href='../food_View.aspx?id=<%# DataBinder.Eval(Container.DataItem, "菜肴ID") %>'>
							<%# DataBinder.Eval(Container.DataItem, "菜肴名称") %>	<%# DataBinder.Eval(Container.DataItem, "菜肴类型") %> <%# DataBinder.Eval(Container.DataItem, "菜肴价钱") %> </a>
						</ItemTemplate>
					</asp:TemplateColumn>
					<asp:TemplateColumn>
						<HeaderStyle ForeColor="#0F83EC" Width="70px"></HeaderStyle>
						<ItemStyle HorizontalAlign="Center"></ItemStyle>
						<ItemTemplate>
							<a  href='?did=<%# DataBinder.Eval(Container.DataItem, "ID") %>'>
								取消选购</a>
						</ItemTemplate>
					</asp:TemplateColumn>
				</Columns>
			</asp:DataGrid>
			<cc1:SqlPager ID="SqlPager1" runat="server" PagingMode="Cached" PagerStyle="NextPrev" CacheDuration="0" Width="691px"></cc1:SqlPager>
			<table>
				<tr>
					<td>
                                        <asp:Label ID="Label1" runat="server" Text="预约时间"></asp:Label>
                                        <asp:TextBox ID="TextBox1" runat="server" onFocus="calendar()"></asp:TextBox>
                                        &nbsp; &nbsp; &nbsp;&nbsp;
                                    </td>
                                    <td style="width: 355px; height: 20px; text-align: left;">
                                        <asp:Button ID="btnOK" runat="server" Height="20px" Style="color: #0000ff" Text="确认无误下达订单" Width="120px" OnClick="btnOK_Click" />
					</td>
				</tr>
			</table>
		</form>
	</body>
</HTML>
