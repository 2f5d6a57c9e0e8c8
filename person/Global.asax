<%@ Application Language="C#" ClassName="PersonApplication" Inherits="ASP.global_asax" %>
