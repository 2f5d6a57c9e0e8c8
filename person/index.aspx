<%@ Page Language="C#" AutoEventWireup="false" CodeBehind="index.aspx.cs" Inherits="person.WebForm1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml" >
    <head>

    <script type="text/javascript" src="js/base.js"></script>

	<script type="text/javascript" src="js/more.js"></script>
    <title></title>
    <link href="css/style.css" rel="stylesheet" type="text/css" />
    <link href="css/shang.cn.css" rel="stylesheet" type="text/css" />
    
    <style type="text/css">
      #right{ margin-left:5px}
      #zcgd
      {
         background:url(images/zcgd.jpg) no-repeat left top;
      }
    </style>
    </head> 


<body id="bg">
 <form id="Form1" method="post" runat="server">
	 <script>location.href='admin/default.aspx';</script>
		</form>
	</body>
</HTML>
