/*
 * Sets up routing when the application starts: areas are registered first, then a default pattern
 * that resolves to Home and Index when URL segments are missing.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace AjaxBindProject
{
    public partial class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
