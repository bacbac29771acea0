<%@ Application Inherits="AjaxBindProject.MvcApplication" Language="C#" %>
