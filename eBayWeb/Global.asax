<%@ Application Codebehind="Global.asax.cs" Inherits="eBayWeb.Global" Language="C#" %>
