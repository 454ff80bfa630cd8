/*
 * Registers the global MVC filters and then the Web API configuration when the application starts.
 */
using System.Web;
using System.Web.Http;
using System.Web.Mvc;

namespace WebApplication
{
    public class WebApiApplication : HttpApplication
    {
        protected void Application_Start()
        {
            FilterConfig.RegisterGlobalFilters(GlobalFilters.Filters);
            WebApiConfig.Register(GlobalConfiguration.Configuration);
        }
    }
}
