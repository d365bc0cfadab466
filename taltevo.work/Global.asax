<%@ Application Codebehind="src/MvcApplication.cs" Inherits="taltevo.work.MvcApplication" Language="C#" %>
