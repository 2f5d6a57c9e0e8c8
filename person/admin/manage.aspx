<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="manage.aspx.cs" Inherits="person.admin.manage" %>
<HTML>
	<HEAD>
		<title>酒店管理系统</title>
	</HEAD>
	<frameset cols="180,*">
		<frame name="leftFrame" src="<%= slinK %>">
		<frame name="mainFrame" src="main.aspx">
	</frameset>
</HTML>
