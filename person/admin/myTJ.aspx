<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="myTJ.aspx.cs" Inherits="person.myTJ" %>
<%@ Register TagPrefix="cc1" Namespace="DevCenter" Assembly="WebPager" %>
<HTML>
	<HEAD>
		<title>订单统计</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:Label ID="Label1" runat="server" Text="开始日期"></asp:Label>
			<asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
			<asp:Label ID="Label2" runat="server" Text="结束日期"></asp:Label>
			<asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
			<asp:Button ID="btnOK" runat="server" Text="统计" OnClick="btnOK_Click" /><br>
			<asp:Label ID="Label3" runat="server"></asp:Label>
			<p>订单</p>
			<asp:DataGrid ID="FavDataGrid1" runat="server" Width="92%" CellPadding="4"></asp:DataGrid>
			<cc1:SqlPager ID="SqlPager1" runat="server" PagingMode="KeyID" PagerStyle="xp" CacheDuration="0" Width="691px"></cc1:SqlPager>
			<p>预订的房间</p>
			<asp:DataGrid ID="DataGrid1" runat="server" Width="92%" CellPadding="4"></asp:DataGrid>
			<cc1:SqlPager ID="SqlPager2" runat="server" PagingMode="KeyID" PagerStyle="xp" CacheDuration="0" Width="691px"></cc1:SqlPager>
		</form>
	</body>
</HTML>
