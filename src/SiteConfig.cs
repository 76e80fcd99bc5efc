using System;
using System.Web;

namespace EvreTix.Common
{
    public static class SiteConfig
    {
        /// <summary>
        /// The physical path of the site's root, ending with a separator.
        /// </summary>
        public static string SiteMapath()
        {
            return HttpRuntime.AppDomainAppPath;
        }
    }
}
