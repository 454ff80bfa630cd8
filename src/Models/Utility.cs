/*
 * Builds the application's base URL from the current request, adding the GSite app setting unless
 * the request path is exactly the site root.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Configuration;

namespace WebApplication.Models
{
    // --------------------------
    //      Utility functions
    // --------------------------
    public static class Utility
    {
        // Get Current Application Path
        public static string Get_Path()
        {
            string _path = "";
            if (HttpContext.Current.Request.Url.AbsolutePath == "/")
            {
                _path = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Path);
                _path = _path.Remove(_path.Length - 1);
            }
            else
                _path = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority) + GetGSite();

            return _path;
        }

        // Get SiteName for Root Folder
        public static string GetGSite()
        {
            // A missing GSite key makes the indexer return null, so ToString throws.
            return ConfigurationManager.AppSettings["GSite"].ToString();
        }
    }

}
