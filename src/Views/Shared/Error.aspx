<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<h1>Error</h1>
