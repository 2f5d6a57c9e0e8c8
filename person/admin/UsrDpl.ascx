<%@ Control Language="C#" ClassName="UsrDpl" Inherits="ASP.admin_usrdpl_ascx" %>
