<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Room_Manage.aspx.cs" Inherits="person.admin.Room_Manage" %>
<HTML>
	<HEAD>
		<title>房间管理</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<TABLE cellSpacing="0" cellPadding="0" align="center" border="0">
				<TR>
					<TD><asp:RadioButton id="RadioButton1" runat="server" Checked="True" GroupName="1" Text="名称"></asp:RadioButton>
						<asp:TextBox id="TextBox1" runat="server"></asp:TextBox>&nbsp;
						<asp:Button id="Button1" runat="server" Text="筛选" OnClick="Button1_Click"></asp:Button>
						<asp:Button id="Button2" runat="server" Text="返回" OnClick="Button2_Click"></asp:Button></TD>
				</TR>
				<TR>
					<TD vAlign="top">
						<asp:DataGrid id="dgnew" runat="server" AutoGenerateColumns="False" Width="731px" AllowPaging="True" CellPadding="4" HorizontalAlign="Center">
							<ItemStyle HorizontalAlign="Center"></ItemStyle>
							<HeaderStyle HorizontalAlign="Center" ForeColor="White" BackColor="#5D7B9D" Font-Bold="True"></HeaderStyle>
							<Columns>
								<asp:BoundColumn DataField="id" HeaderText="编号"></asp:BoundColumn>
								<asp:BoundColumn DataField="房间名称" HeaderText="房间名称"></asp:BoundColumn>
								<asp:BoundColumn DataField="价钱" HeaderText="价钱"></asp:BoundColumn>
								<asp:BoundColumn DataField="类型" HeaderText="类型"></asp:BoundColumn>
								<asp:HyperLinkColumn DataNavigateUrlField="id" DataNavigateUrlFormatString="../room_View.aspx?id={0}" Text="查看" Target="_blank"></asp:HyperLinkColumn>
								<asp:ButtonColumn Text="删除" CommandName="Delete"></asp:ButtonColumn>
							</Columns>
							<PagerStyle HorizontalAlign="Center" Mode="NumericPages"></PagerStyle>
						</asp:DataGrid></TD>
				</TR>
			</TABLE>
		</form>
	</body>
</HTML>
