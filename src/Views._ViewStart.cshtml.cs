namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.WebPages;

    /// <summary>Razor-generated page class for ~/Views/_ViewStart.cshtml: the layout of every view.</summary>
    public class _Page_Views__ViewStart_cshtml : System.Web.Mvc.ViewStartPage
    {
        public override void Execute()
        {
            Layout = "~/Views/Shared/_Layout.cshtml";
        }
    }
}
