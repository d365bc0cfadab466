<%@ Application Codebehind="src/Global.asax.cs" Inherits="TalteVo.Web.MvcApplication" Language="C#" %>
