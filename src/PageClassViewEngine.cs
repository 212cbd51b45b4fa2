/*
 * Serves MVC's view lookups and Razor's own page lookups from one table of page classes built once
 * from this assembly. Global.asax registers the engine both as the only view engine, whose
 * FileExists answers location searches, and as a virtual path factory that WebPages asks for
 * layout and start pages.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.WebPages;

    /// <summary>
    /// The views ship as compiled page classes, without .cshtml files: a virtual path is found as the class
    /// named after it (~/Views/ResourceItem/OrgIndex.cshtml is _Page_Views_ResourceItem_OrgIndex_cshtml,
    /// case ignored), for the views, their _ViewStart and their layout alike.
    /// </summary>
    public class PageClassViewEngine : RazorViewEngine, IVirtualPathFactory
    {
        /// <summary>
        /// The keys are class names compared without case, so ToDictionary throws at type
        /// initialisation if two page classes differ only in case.
        /// </summary>
        private static readonly Dictionary<string, Type> Pages = typeof(PageClassViewEngine).Assembly.GetTypes()
            .Where(t => typeof(WebPageExecutingBase).IsAssignableFrom(t))
            .ToDictionary(t => t.Name, StringComparer.OrdinalIgnoreCase);

        private static Type PageOf(string virtualPath)
        {
            Type page;
            // ~/Views/Shared/_Layout.cshtml becomes _Page_Views_Shared__Layout_cshtml; an unknown
            // path leaves page null.
            Pages.TryGetValue("_Page" + virtualPath.TrimStart('~').Replace('/', '_').Replace('.', '_'), out page);
            return page;
        }

        public bool Exists(string virtualPath)
        {
            return PageOf(virtualPath) != null;
        }

        public object CreateInstance(string virtualPath)
        {
            // Activator throws when PageOf returns null, so callers check Exists first.
            return Activator.CreateInstance(PageOf(virtualPath));
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return Exists(virtualPath);
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return new PageClassView(controllerContext, viewPath, masterPath);
        }

        private class PageClassView : RazorView
        {
            public PageClassView(ControllerContext controllerContext, string viewPath, string layoutPath)
                : base(controllerContext, viewPath, layoutPath, true, new[] { "cshtml" })
            {
            }

            public override void Render(ViewContext viewContext, TextWriter writer)
            {
                // Creates the page class directly instead of compiling a file; RenderView still
                // runs _ViewStart and the layout, since the constructor passes true.
                RenderView(viewContext, writer, Activator.CreateInstance(PageOf(ViewPath)));
            }
        }
    }
}
