<%@ Page language="c#" CodeBehind="food_Manage.aspx.cs" AutoEventWireup="true" Inherits="person.admin.food_Manage" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN" >
<HTML>
	<HEAD>
		<title>food_Manage</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<FONT>
				<TABLE id="Table1" cellSpacing="0" cellPadding="0" align="center" border="0">
					<TR>
						<TD style="WIDTH: 51px"></TD>
						<TD><font>
                          <asp:RadioButton id="RadioButton1" runat="server" Checked="True" GroupName="1" Text="名称"></asp:RadioButton>
         
                          <asp:TextBox id="TextBox1" runat="server"></asp:TextBox>&nbsp; 
                          <asp:Button id="Button1" runat="server" Text="筛选" OnClick="Button1_Click"></asp:Button>
                          <asp:Button id="Button2" runat="server" Text="返回" OnClick="Button2_Click"></asp:Button></font></TD>
				  </TR>
					<TR>
						<TD style="WIDTH: 51px; HEIGHT: 412px" vAlign="top"></TD>
						<TD style="HEIGHT: 412px; width: 620px;" vAlign="top">
							<asp:DataGrid id="dgnew" runat="server" AutoGenerateColumns="False" Width="731px" AllowPaging="True"
								GridLines="None" HorizontalAlign="Center" AllowSorting="True" CellPadding="4" ForeColor="#333333"
								OnSelectedIndexChanged="dgnew_SelectedIndexChanged">
								<AlternatingItemStyle HorizontalAlign="Center" BackColor="White" ForeColor="#284775"></AlternatingItemStyle>
								<ItemStyle HorizontalAlign="Center" BackColor="#F7F6F3" ForeColor="#333333"></ItemStyle>
								<HeaderStyle HorizontalAlign="Center" ForeColor="White" VerticalAlign="Middle" BackColor="#5D7B9D" Font-Bold="True"></HeaderStyle>
								<Columns>
									<asp:BoundColumn DataField="id" SortExpression="id" HeaderText="编号">
										<HeaderStyle Width="40px"></HeaderStyle>
									</asp:BoundColumn>
									<asp:BoundColumn DataField="菜肴名称" HeaderText="菜肴名称"></asp:BoundColumn>
									<asp:BoundColumn DataField="价钱" HeaderText="价钱"></asp:BoundColumn>
									<asp:BoundColumn DataField="类型" HeaderText="类型"></asp:BoundColumn>
									<asp:TemplateColumn>
										<ItemTemplate>
							<a href='food_View.aspx?ID=<%# DataBinder.Eval(Container.DataItem, "ID") %>' target=_blank>
								查看详情</a>
						</ItemTemplate>
									</asp:TemplateColumn>
									<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="food_Edit.aspx?Sh=1&amp;id={0}" Text="编辑"></asp:HyperLinkColumn>
									<asp:ButtonColumn Text="删除" CommandName="Delete">
										<HeaderStyle Width="40px"></HeaderStyle>
									</asp:ButtonColumn>
								</Columns>
								<PagerStyle VerticalAlign="Middle" Font-Size="Larger" HorizontalAlign="Center" BackColor="#284775" ForeColor="White" Mode="NumericPages"></PagerStyle>
								<FooterStyle BackColor="#5D7B9D" Font-Bold="True" ForeColor="White"></FooterStyle>
								<EditItemStyle BackColor="#999999"></EditItemStyle>
								<SelectedItemStyle BackColor="#E2DED6" Font-Bold="True" ForeColor="#333333"></SelectedItemStyle>
							</asp:DataGrid></TD>
					</TR>
				</TABLE>
			</FONT>
		</form>
	</body>
</HTML>
