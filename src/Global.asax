<%@ Application Inherits="WebApplication.WebApiApplication" %>
