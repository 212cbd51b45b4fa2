namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.WebPages;

    /// <summary>
    /// Razor-generated page class for ~/Views/Shared/_Layout.cshtml: the document around each view, with
    /// layui's and zTree's stylesheets and the view's optional "header" section in its head.
    /// </summary>
    public class _Page_Views_Shared__Layout_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n    <meta");

WriteLiteral(" charset=\"utf-8\"");

WriteLiteral(" />\r\n    <link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"/Src/layui/css/layui.css\"");

WriteLiteral(" />\r\n    <link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"/Src/ztree/zTreeStyle.css\"");

WriteLiteral(" />\r\n");

Write(RenderSection("header", required: false));

WriteLiteral("</head>\r\n<body>\r\n");

Write(RenderBody());

WriteLiteral("</body>\r\n</html>\r\n");

        }
    }
}
