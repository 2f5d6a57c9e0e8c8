<%@ Page Language="C#" %>
<HTML>
	<HEAD>
		<title>会员菜单</title>
	</HEAD>
	<body style="font-size: 12px">
		<p>会员：<%= Server.HtmlEncode((string)Session["User"]) %></p>
		<p><a href="User_room.aspx" target="mainFrame">选房</a><br>
		<a href="Userfood.aspx" target="mainFrame">点菜</a><br>
		<a href="myFav.aspx" target="mainFrame">我的选购</a><br>
		<a href="myBasket.aspx" target="mainFrame">我的预约</a><br>
		<a href="myOrder.aspx" target="mainFrame">我的订单</a><br>
		<a href="../sqEdit.aspx?id=<%= Server.UrlEncode((string)Session["User"]) %>" target="mainFrame">申请认证</a><br>
		<a href="../Reg.aspx?id=<%= Server.UrlEncode((string)Session["User"]) %>" target="mainFrame">修改资料</a></p>
		<p><a href="admin_exit.aspx" target="_top">退出</a></p>
	</body>
</HTML>
