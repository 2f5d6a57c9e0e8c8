<%@ Page language="c#" CodeBehind="food_View.aspx.cs" AutoEventWireup="True" Inherits="person.admin.food_Edit" %>
<%@ Register TagPrefix="uc1" TagName="UsrDpl" Src="~/Admin/UsrDpl.ascx" %>
<HTML>
	<HEAD>
		<title></title>
		<meta content="Microsoft Visual Studio .NET 7.1" name="GENERATOR">
		<meta content="C#" name="CODE_LANGUAGE">
		<meta content="JavaScript" name="vs_defaultClientScript">
		<meta content="http://schemas.microsoft.com/intellisense/ie5" name="vs_targetSchema">
		<link href="../person/style.css" type="text/css" rel="stylesheet">
	</HEAD>
	<body>
	
		<FORM id="Form1" method="post" runat="server">
            <div align="center">
            <table align="center" width="100%" style="border-right: #000080 1px solid; border-top: #000080 1px solid;
                border-left: #000080 1px solid; border-bottom: #000080 1px solid; font-size: 12px;
                height: 48px;">
                                    <tr bgcolor="#c3daf9">
                                        <td align="left" colspan="2" style="height: 17px"  >
                                        <asp:Label ID="Label1" runat="server" Text="修改" Visible="false"></asp:Label>
                                        <asp:Label id="LID" runat="server">Label</asp:Label></td>
                                    <tr>
                                        <td align="center" bgcolor="#f0f5f9" style="width: 77px; height: 27px">
                                            &nbsp;
                                        <asp:Label runat="server" ID="Label3">Label</asp:Label></td>
                                        <td bgcolor="#f0f5f9" style="width: 544px; height: 27px">
                                            &nbsp;<asp:Label ID="TextBox1" runat="server"></asp:Label></td>
                                    </tr>
                                <tr>
                                    <td align="center" bgcolor="#f0f5f9" style="width: 77px; height: 24px">
                                        <asp:Label runat="server" ID="Label2">Label</asp:Label></td>
                                    <td bgcolor="#f0f5f9" style="width: 544px; height: 24px">
                                        &nbsp;<asp:Label ID="TextBox2" runat="server"></asp:Label></td>
                                </tr>
                                <tr>
                                    <td align="center" bgcolor="#f0f5f9" style="width: 77px; height: 24px">
                                        &nbsp;<asp:Label runat="server" ID="Label4">Label</asp:Label></td>
                                    <td bgcolor="#f0f5f9" style="width: 544px; height: 24px">
                                        &nbsp;&nbsp;
                                        <asp:Label ID="UsrDpl1" runat="server"></asp:Label></td>
                                </tr>
                                <tr>
                                    <td   align="center" align="center" bgcolor="#f0f5f9" style="width: 77px">
                                        &nbsp;</td>
                                    <td bgcolor="#f0f5f9"  style="width: 544px"  >
                                    内容</td>
                                </tr>
                                <tr>
                                    <td   align="center" align="center" bgcolor="#f0f5f9" style="width: 77px">
                                        &nbsp;</td>
                                    <td bgcolor="#f0f5f9" style="width: 544px" >
                                        &nbsp;<asp:Label ID="TextBox3" runat="server"></asp:Label></td>
                                </tr>
                            
                                </table>
                </div>
			</FORM>
	</body>
</HTML>
