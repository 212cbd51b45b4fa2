/*
 * Renders a Razor view that lists items in a layui table with a checkbox column and a "确定选择"
 * (confirm selection) button, plus a hidden add/edit form. The form's fields mirror the table
 * columns: Id, Name, TypeId, TypeName and Description. The view's C# only writes markup and one
 * stylesheet URL built from ViewBag.Domain. Loading data, opening the form and submitting it are
 * left to the two scripts written at the end.
 */
namespace ASP
{
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.WebPages;

#line hidden
public class _Page_Views_ResourceItem_DataAuthorityIndex_cshtml : System.Web.Mvc.WebViewPage<object>
{
/// <summary>
/// Casts the request's application object to global_asax, so reading this property throws
/// InvalidCastException if the running application is of another type.
/// </summary>
protected global_asax ApplicationInstance
{
get
{
    return ((global_asax)(this.Context.ApplicationInstance));
}
}
public override void Execute()
{
// Puts the treetable stylesheet into the layout's "header" section, separate from the body markup.
// The delegate only runs when the layout renders that section, so the link appears wherever the
// layout places it.
DefineSection("header", () => {
WriteLiteral("\r\n    <link");

WriteLiteral(" rel=\"stylesheet\"");

WriteLiteral(" href=\"/Src/css/treetable.css\"");

WriteLiteral(" />\r\n");

});
WriteLiteral("<link");

WriteLiteral(" rel=\"stylesheet\"");

// Builds the href from two parts: ViewBag.Domain, flagged false so it is HTML-encoded, then the
// fixed path, flagged true so it is written as a literal. For example, a Domain of "/app" yields
// href="/app/Src/static/css/system.css". The integers carry positions and do not change the
// written text.
WriteAttribute("href", Tuple.Create(" href=\"", 106), Tuple.Create("\"", 154)
, Tuple.Create(Tuple.Create("", 113), Tuple.Create<System.Object, System.Int32>(this.ViewBag.Domain, 113), false)
, Tuple.Create(Tuple.Create("", 128), Tuple.Create("/Src/static/css/system.css", 128), true)
);

// Hides the buttons inside layui's pager, so the pager shows no button.
WriteLiteral(">\r\n<style>\r\n    .layui-table-page .layui-laypage button {\r\n        display: none;\r\n    }\r\n" +
"</style>\r\n");

WriteLiteral("\r\n\r\n<div");

WriteLiteral(" style=\"display: flex;\"");

WriteLiteral(">\r\n \r\n    <table");

WriteLiteral(" class=\"layui-table\"");

// The table id 'mainList' and filter 'list' are the handles script uses to reach this table.
// Height 'full-80' sizes it to the viewport height minus 80 pixels, and page:true turns on paging.
WriteLiteral("\r\n           lay-data=\"{height: \'full-80\', page:true, id:\'mainList\'}\"");

WriteLiteral("\r\n           lay-filter=\"list\"");

WriteLiteral(" lay-size=\"sm\"");

WriteLiteral(">\r\n        <thead>\r\n            <tr>\r\n                <th");

WriteLiteral(" lay-data=\"{checkbox:true, fixed: true}\"");

WriteLiteral("></th>\r\n                <th");

// Each column's field value must match a key in the row objects the table is given, or that column
// stays blank.
WriteLiteral(" lay-data=\"{field:\'Id\', width:180}\"");

WriteLiteral(">ID</th>\r\n                <th");

WriteLiteral(" lay-data=\"{field:\'Name\', width:180}\"");

WriteLiteral(">类型名称</th>\r\n                <th");

WriteLiteral(" lay-data=\"{field:\'TypeId\', width:180}\"");

WriteLiteral(">类型分类</th>\r\n                <th");

WriteLiteral(" lay-data=\"{field:\'TypeName\', width:180}\"");

WriteLiteral(">类型分类</th>\r\n                <th");

WriteLiteral(" lay-data=\"{field:\'Description\', width:180}\"");

WriteLiteral(">描述</th>\r\n                ");

WriteLiteral("\r\n            </tr>\r\n        </thead>\r\n    </table>\r\n</div>\r\n<section");

WriteLiteral(" class=\"news_search toolList\"");

WriteLiteral(" style=\"text-align: right;padding: 2px 10px;\"");

WriteLiteral(">\r\n    <button");

// The button has no handler in this markup. Any click behavior comes from script that looks it up
// by its data-type value.
WriteLiteral(" data-type=\"btnoks\"");

WriteLiteral(" class=\"layui-btn layui-btn-small layui-btn-danger tj-blue\"");

WriteLiteral(">确定选择</button>\r\n</section>\r\n<script");

// Because the script type is text/html, the browser does not run this block. It only holds a
// template, which is empty here.
WriteLiteral(" type=\"text/html\"");

WriteLiteral(" id=\"barList\"");

WriteLiteral(">\r\n    ");

WriteLiteral("\r\n    ");

WriteLiteral("\r\n</script>\r\n\r\n<!--用户添加/编辑窗口-->\r\n<div");

WriteLiteral(" id=\"divEdit\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n    <form");

WriteLiteral(" class=\"layui-form layui-form-pane\"");

WriteLiteral(" action=\"\"");

WriteLiteral(" id=\"formEdit\"");

WriteLiteral(">\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">类型标识</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Id\"");

WriteLiteral(" v-model=\"Id\"");

// Id, Name, TypeName and TypeId each carry lay-verify="required", so layui form validation rejects
// them when empty. Description has no such rule and may be left blank.
WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                       placeholder=\"请输入类型标识\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">名称</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteLiteral(" v-model=\"Name\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral("\r\n                       placeholder=\"请输入名称\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">类型分类</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

// TypeName is the visible text, and the hidden TypeId beside it holds the matching value. The
// hidden menuContent div with the ztree list sits next to them as a picker container.
WriteLiteral(" id=\"TypeName\"");

WriteLiteral(" name=\"TypeName\"");

WriteLiteral(" v-model=\"TypeName\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(" />\r\n                <input");

WriteLiteral(" id=\"TypeId\"");

WriteLiteral(" name=\"TypeId\"");

WriteLiteral(" v-model=\"TypeId\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" />\r\n                <div");

WriteLiteral(" id=\"menuContent\"");

WriteLiteral(" class=\"menuContent\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" id=\"org\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("></ul>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">描述</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Description\"");

WriteLiteral(" v-model=\"Description\"");

WriteLiteral("\r\n                       placeholder=\"请输入描述\"");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item layui-form-i-last\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <button");

WriteLiteral(" type=\"reset\"");

WriteLiteral(" class=\"layui-btn layui-btn-primary\"");

WriteLiteral(">重置</button>\r\n                <button");

WriteLiteral(" class=\"layui-btn tj-blue\"");

WriteLiteral(" lay-submit");

// The lay-filter value "formSubmit" names the layui submit event that handles this button, so the
// two must stay in step.
WriteLiteral(" lay-filter=\"formSubmit\"");

WriteLiteral(">提交</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n<script");

// layui.js is written before resourceitemcategories.js, so it runs first. Both come after all the
// markup, so every element above exists when they execute.
WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"/Src/layui/layui.js\"");

WriteLiteral("></script>\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"/Src/userJs/resourceitemcategories.js\"");

WriteLiteral("></script>");

}
}
}
