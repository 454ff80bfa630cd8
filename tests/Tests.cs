/*
 * Tests startup registration and path building against a fake request: MakeContext points the
 * AppDomain at the src folder and sets HttpContext.Current for a page, Route resolves that page
 * through the global route table, and the facts check the error filter, the API route and
 * Utility.Get_Path.
 */
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using WebApplication.Models;
using Xunit;

namespace WebApplication
{
    public class Tests : WebApiApplication
    {
        static HttpContext MakeContext(string page)
        {
            var domain = AppDomain.CurrentDomain;
            // This relative path is resolved against the current working directory, so it only
            // finds src from the expected test output folder.
            domain.SetData(".appPath", Path.GetFullPath("../../../../src/"));
            domain.SetData(".appVPath", "/");
            domain.SetData(".:!MonoAspNetHostedApp!:.", "yes");
            return HttpContext.Current = new HttpContext(new SimpleWorkerRequest(page, "", TextWriter.Null));
        }

        static RouteData Route(string page)
        {
            return RouteTable.Routes.GetRouteData(new HttpContextWrapper(MakeContext(page)));
        }

        [Fact]
        public void StartRegistersErrorFilterAndApiRoute()
        {
            // Inheriting the application class gives access to the protected start method.
            Application_Start();
            Assert.Contains(GlobalFilters.Filters, f => f.Instance is HandleErrorAttribute);
            var route = Route("api/items/5");
            Assert.Equal("items", route.Values["controller"]);
            Assert.Equal("5", route.Values["id"].ToString());
            Assert.NotNull(Route("api/items"));
            // Without the api prefix no route may match.
            Assert.Null(Route("items"));
        }

        [Fact]
        public void GetPathGivesRootOrGSite()
        {
            MakeContext("");
            Assert.Equal("http://127.0.0.1", Utility.Get_Path());
            MakeContext("api/items");
            Assert.Equal("http://127.0.0.1/Backend", Utility.Get_Path());
            MakeContext("1");
            Assert.Equal("http://127.0.0.1/Backend", Utility.Get_Path());
        }
    }
}
