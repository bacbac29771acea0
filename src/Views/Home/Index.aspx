<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<h2><%: ViewData["Message"] %></h2>
