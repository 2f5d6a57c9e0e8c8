<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="uLogin.aspx.cs" Inherits="person.uLogin" %>

<%@ Register Src="~/Admin/UsrDpl.ascx" TagName="dP" TagPrefix="uc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>会员登录</title>
    <link href="style.css" rel="stylesheet" type="text/css" />
    <link href="css/style.css" rel="stylesheet" type="text/css" />
</head>
<body>
    
    <form id="form1" runat="server">
    <div align="center">
      <table border="0" cellpadding="0" cellspacing="0" 
            style="width: 399px; border-collapse: collapse;" >
        <tr>
          <td class="topBgS" 

                style="border-left-style: solid; border-top-style: solid; border-left-width: 1px; border-top-width: 1px"><img src="../../skin/red/images/login_01.gif" width="7" height="30"  /></td>
          <td  
                style="border-top-style: solid; border-top-width: 1px; width: 277px;">　会员登录</td>
          <td 

                style="border-top-style: solid; border-top-width: 1px"></td>
        </tr>
        <tr>
          <td >&nbsp;</td>
          <td colspan="2" ><span style="color: #808080">用户名：</span>
              <asp:TextBox ID="tname" runat="server" Height="27px" Width="135px"></asp:TextBox></td>
      </tr>
      <tr>
        <td >&nbsp;</td>
        <td colspan="2"  ><span style="color: #808080">密　码：</span>
            <asp:TextBox ID="tpass" runat="server" Height="27px" TextMode="Password" 
                Width="135px"></asp:TextBox></td>
      </tr>
      <tr>
        <td  bgcolor="#F0F5F9" style="width: 86px; height: 38px"  >&nbsp;</td>
        <td bgcolor="#F0F5F9" style="width: 193px; height: 38px" >&nbsp;
        <asp:Button ID="Button1" runat="server" Height="24px" Text="登录" 
                Width="59px" onclick="Button1_Click" />        
            <a href="index.aspx"><span style="color: #0000ff; text-decoration: underline">返回首页</span></a></td>
      </tr>
    </table>
    </div>
    </form>
</body>
</html>
