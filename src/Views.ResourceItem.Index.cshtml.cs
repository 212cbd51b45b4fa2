/*
 * Renders the resource-item page inside the shared layout. The page holds a paged layui grid of
 * resource identifiers with their user, role, department and permission groups, and a hidden edit
 * form. Execute writes the markup strictly top to bottom, prefixing the stylesheets and one script
 * URL with ViewBag.Domain. The grid columns and the form inputs use the same field names
 * (ResourceId, ResourceName, Users, RolesName, OrgsName, Authoritys), so a row and the form share
 * one shape. The scripts come last, so every element they look up by id already exists when they
 * run.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    /// <summary>
    /// The page model is typed as object, so the markup reads nothing from a model; its only
    /// server-side input is ViewBag.Domain.
    /// </summary>
    public class _Page_Views_ResourceItem_index_cshtml : System.Web.Mvc.WebViewPage<object> {

public _Page_Views_ResourceItem_index_cshtml() {
}
/// <summary>
/// Casts the running application object to global_asax; the cast throws InvalidCastException if the
/// application is of another type.
/// </summary>
protected global_asax ApplicationInstance {
    get {
        return ((global_asax)(Context.ApplicationInstance));
    }
}
/// <summary>
/// Writes the page body in document order; every literal goes out verbatim, so the emitted HTML is
/// exactly the concatenation of these calls.
/// </summary>
public override void Execute() {
 
    // Names the shared layout that this output is placed into; without it the page would be sent
    // as a bare fragment with no head or shared chrome.
    Layout = "~/Views/Shared/_Layout.cshtml";

WriteLiteral("\r\n");

WriteLiteral("<link");

WriteLiteral(" rel=\"stylesheet\"");

// Builds href from ViewBag.Domain followed by the literal "/Content/common.css". The Domain part
// is flagged non-literal, so it is HTML-encoded, while the path is written as is. If Domain is
// null that part is skipped, and the href becomes the root-relative "/Content/common.css".
WriteAttribute("href", Tuple.Create(" href=\"", 76), Tuple.Create("\"", 117)
, Tuple.Create(Tuple.Create("", 83), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 83), false)
, Tuple.Create(Tuple.Create("", 98), Tuple.Create("/Content/common.css", 98), true)
);

WriteLiteral(" />\r\n");

WriteLiteral("<link");

WriteLiteral(" rel=\"stylesheet\"");

WriteAttribute("href", Tuple.Create(" href=\"", 145), Tuple.Create("\"", 193)
, Tuple.Create(Tuple.Create("", 152), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 152), false)
, Tuple.Create(Tuple.Create("", 167), Tuple.Create("/Src/static/css/system.css", 167), true)
);

// Inline rules give every form label a minimum width of 100px and clip overflow in the layui table
// view.
WriteLiteral(">\r\n<style>\r\n    .layui-form-item .layui-form-label{min-width: 100px;}\r\n    .lay" +
"ui-table-view {\r\n        overflow: hidden;\r\n    }\r\n</style>\r\n<div");

WriteLiteral(" class=\"layui-tab page-bar\"");

WriteLiteral(" id=\"layuiTab\"");

WriteLiteral(">\r\n    <ul");

WriteLiteral(" class=\"layui-tab-title\"");

WriteLiteral("></ul>\r\n    <blockquote");

// Empty toolbar container with id "menus"; it is rendered with no content.
WriteLiteral(" class=\"layui-elem-quote news_search toolList\"");

WriteLiteral(" id=\"menus\"");

WriteLiteral("></blockquote>\r\n\r\n    <div");

WriteLiteral(" class=\"layui-row\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" class=\"layui-col-xs12\"");

WriteLiteral(">\r\n            <table");

WriteLiteral(" class=\"layui-table\"");

// Table options: the grid is sized to the window height less 80 pixels and paged. It shows 20 rows
// by default, with 20 to 100 selectable per page, and it is registered under the id 'mainList',
// which scripts use to address it.
WriteLiteral("\r\n                   lay-data=\"{height: \'full-80\', page:true,limit: 20,limits:[20, 4" +
"0, 60, 80, 100], id:\'mainList\'}\"");

// The "list" filter is the name under which table events such as row tool clicks are raised for
// this grid.
WriteLiteral("\r\n                   lay-filter=\"list\"");

WriteLiteral(" lay-size=\"sm\"");

WriteLiteral(">\r\n                <thead>\r\n                    <tr>\r\n                        <th");

// The first column is a fixed checkbox column used for row selection.
WriteLiteral(" lay-data=\"{checkbox:true, fixed: true}\"");

WriteLiteral("></th>\r\n                        ");

WriteLiteral("\r\n                        <th");

// Each field value must match a property name in the row data, or that column renders empty.
WriteLiteral(" lay-data=\"{field:\'ResourceId\', width:150}\"");

WriteLiteral(">资源标识ID</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'ResourceName\', width:150}\"");

WriteLiteral(">资源标识名称</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'Users\', width:150}\"");

WriteLiteral(">用户组</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'RolesName\', width:150}\"");

WriteLiteral(">角色组</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'OrgsName\', width:150}\"");

WriteLiteral(">部门组</th>\r\n                        <th");

WriteLiteral(" lay-data=\"{field:\'Authoritys\', width:150}\"");

WriteLiteral(">权限</th>\r\n                        <th");

// The right-pinned operations column fills each cell from the #barList template.
WriteLiteral(" lay-data=\"{fixed: \'right\', width:160, align:\'center\', toolbar: \'#barList\'}\"" +
"");

WriteLiteral("></th>\r\n                    </tr>\r\n                </thead>\r\n            </tabl" +
"e>\r\n        </div>\r\n    </div>\r\n\r\n    <script");

WriteLiteral(" type=\"text/html\"");

WriteLiteral(" id=\"barList\"");

// The template's single link raises the "detail" tool event for its row, under the table's "list"
// filter.
WriteLiteral(">\r\n        <a lay-event=\"detail\">查看</a>\r\n    </script>\r\n\r\n\r\n    <!--添加/编" +
"辑窗口-->\r\n    <div");

// Holds the add/edit form; it is hidden on load and takes no space until something changes its
// display style.
WriteLiteral(" id=\"divEdit\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n        <form");

WriteLiteral(" class=\"layui-form\"");

WriteLiteral(" action=\"\"");

WriteLiteral(" id=\"formEdit\"");

WriteLiteral(">\r\n            <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"Id\"");

// The hidden Id input carries the record key with the form; its v-model names the data field it
// binds to.
WriteLiteral(" v-model=\"Id\"");

WriteLiteral(" />\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">资源标识</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"ResourceName\"");

WriteLiteral(" id=\"ResourceName\"");

WriteLiteral(" v-model=\"ResourceName\"");

// Each required input is checked twice: the browser's own required check, and layui's "required"
// rule, applied through lay-verify when the form is submitted.
WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"资源标识\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                    <input");

// The visible ResourceName input shows the name, while this hidden ResourceId input carries the
// identifier that is posted with it.
WriteLiteral(" id=\"ResourceId\"");

WriteLiteral(" name=\"ResourceId\"");

WriteLiteral(" v-model=\"ResourceId\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" />\r\n                    <div");

// Hidden container for a ztree list with id "org", placed under the resource input.
WriteLiteral(" id=\"menuContent\"");

WriteLiteral(" class=\"menuContent\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                        <ul");

WriteLiteral(" id=\"org\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("></ul>\r\n                    </div>\r\n                </div>\r\n            </div>\r\n   " +
"         <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">用户组</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Users\"");

WriteLiteral(" id=\"Users\"");

// Clicking calls the global SetUser function; the page has to define it before the user clicks.
WriteLiteral(" onclick=\"SetUser()\"");

WriteLiteral(" v-model=\"Users\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"用户组\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">角色组</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"RolesName\"");

WriteLiteral(" id=\"RolesName\"");

// Pairs with the hidden Roles input below: RolesName is the visible, clickable field, and Roles
// carries the second value under its own name.
WriteLiteral(" onclick=\"SetRole()\"");

WriteLiteral(" v-model=\"RolesName\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"角色组\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

// The Roles item is hidden by display:none but still sits inside the form, so its value is posted
// with it and it keeps the same required markers.
WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">角色组名称</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Roles\"");

WriteLiteral(" id=\"Roles\"");

WriteLiteral(" v-model=\"Roles\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"角色组名称\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">部门组</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"OrgsName\"");

WriteLiteral(" id=\"OrgsName\"");

WriteLiteral(" onclick=\"SetOrg()\"");

WriteLiteral(" v-model=\"OrgsName\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"部门组\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

// Hidden counterpart of OrgsName, set up the same way as the Roles pair.
WriteLiteral(" style=\"display:none;\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">部门组名称</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Orgs\"");

WriteLiteral(" id=\"Orgs\"");

WriteLiteral(" v-model=\"Orgs\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"部门组名称\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n            <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n                <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">权限</label>\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Authoritys\"");

// The id "DataAuthoritys" differs from the posted name "Authoritys", so scripts must look this
// input up by the id while the server receives it under the name.
WriteLiteral(" id=\"DataAuthoritys\"");

WriteLiteral(" onclick=\"SetDataAuthority()\"");

WriteLiteral(" v-model=\"Authoritys\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                           placeholder=\"权限\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n                </div>\r\n            </div>\r\n\r\n\r\n            <div");

WriteLiteral(" class=\"layui-form-item layui-form-i-morelast\"");

WriteLiteral(">\r\n                <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                    <button");

// The reset button restores the form's inputs to their initial values.
WriteLiteral(" type=\"reset\"");

WriteLiteral(" class=\"layui-btn layui-btn-primary\"");

WriteLiteral(">重置</button>\r\n                    <button");

WriteLiteral(" class=\"layui-btn tj-blue\"");

// Having no type, this button submits its form; lay-submit with the filter "formSubmit" routes the
// click to layui's submit event for that filter, and the lay-verify rules are checked first.
WriteLiteral(" lay-submit");

WriteLiteral(" lay-filter=\"formSubmit\"");

WriteLiteral(">提交</button>\r\n                </div>\r\n            </div>\r\n        </form" +
">\r\n    </div>\r\n\r\n</div>\r\n\r\n");

WriteLiteral("<script");

// jQuery's URL comes from Href on an app-relative path, so it resolves against the application
// root and ignores ViewBag.Domain.
WriteAttribute("src", Tuple.Create(" src=\"", 5642), Tuple.Create("\"", 5671)
, Tuple.Create(Tuple.Create("", 5648), Tuple.Create<System.Object, System.Int32>(Href("~/scripts/jquery.min.js"
)
, 5648), false)
);

WriteLiteral("></script>\r\n");

WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// The layui and ResourceItems scripts use fixed root paths, not the Domain prefix.
WriteLiteral(" src=\"/Src/layui/layui.js\"");

WriteLiteral("></script>\r\n");

WriteLiteral("<script");

// public.js is the one script prefixed with ViewBag.Domain, built the same way as the stylesheet
// links.
WriteAttribute("src", Tuple.Create(" src=\"", 5759), Tuple.Create("\"", 5804)
, Tuple.Create(Tuple.Create("", 5765), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 5765), false)
, Tuple.Create(Tuple.Create("", 5780), Tuple.Create("/Src/static/js/public.js", 5780), true)
);

WriteLiteral("></script>\r\n");

WriteLiteral("<script");

WriteLiteral(" type=\"text/javascript\"");

// ResourceItems.js loads last, after jQuery, layui and public.js. Plain script tags run in order,
// so it can use globals the earlier scripts define.
WriteLiteral(" src=\"/Src/userJs/ResourceItems.js\"");

WriteLiteral("></script>\r\n\r\n\r\n");

}
    }
}
#pragma warning restore 1591
