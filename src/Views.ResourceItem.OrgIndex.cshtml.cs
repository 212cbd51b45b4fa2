/*
 * Renders an organization list page. A tree container sits on the left and a layui table on the
 * right, with a confirm button, a per-row toolbar template, a hidden edit form and two script
 * tags. Execute writes all of this as HTML in source order, except the "header" block, which it
 * hands to the layout as a named section. The markup holds no data or behavior of its own: rows,
 * the tree and every button reaction depend on the scripts loaded at the end, through the element
 * ids and lay-filter names written here.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    
    #line 1 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    using U.Entity;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    using U.Util.Json;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\ResourceItem\OrgIndex.cshtml"
    using U.Entity.Out;
    
    #line default
    #line hidden
    
    /// <summary>
    /// PageVirtualPath ties this class to the view path, so a controller returning that view runs
    /// Execute; the dynamic model means nothing is type-checked at compile time.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ResourceItem/OrgIndex.cshtml")]
    public class _Page_Views_ResourceItem_OrgIndex_cshtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public _Page_Views_ResourceItem_OrgIndex_cshtml()
        {
        }
        /// <summary>
        /// A plain cast, so reading this throws InvalidCastException if the running application
        /// object is not global_asax.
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
            // The lambda runs only when the layout renders the "header" section, so the treetable
            // stylesheet lands wherever the layout places that section, not at this point in the
            // body.
            this.DefineSection("header", () => {
                
                #line 14 "..\..\Views\ResourceItem\OrgIndex.cshtml"
                WriteLiteral("\r\n    <link");
                
                #line default
                #line hidden
                
                #line 15 "..\..\Views\ResourceItem\OrgIndex.cshtml"
                WriteLiteral(" rel=\"stylesheet\"");
                
                #line default
                #line hidden
                
                #line 15 "..\..\Views\ResourceItem\OrgIndex.cshtml"
                WriteLiteral(" href=\"/Src/css/treetable.css\"");
                
                #line default
                #line hidden
                
                #line 15 "..\..\Views\ResourceItem\OrgIndex.cshtml"
                WriteLiteral(" />\r\n");
                
                #line default
                #line hidden
            });
            
            WriteLiteral("<link");

WriteLiteral(" rel=\"stylesheet\"");

// The first part is written HTML-encoded and the second as a literal, so with ViewBag.Domain =
// "/app" the tag gets href="/app/Src/static/css/system.css"; a null Domain leaves just the literal
// path.
WriteAttribute("href", Tuple.Create(" href=\"", 106), Tuple.Create("\"", 154)
, Tuple.Create(Tuple.Create("", 113), Tuple.Create<System.Object, System.Int32>(ViewBag.Domain
, 113), false)
, Tuple.Create(Tuple.Create("", 128), Tuple.Create("/Src/static/css/system.css", 128), true)
);

// Hides the buttons inside the layui table pager while keeping the rest of the pager visible.
WriteLiteral(@">
<style>
    .layui-table-page .layui-laypage button {
        display: none;
    }
</style>
<div");

WriteLiteral(" class=\"layui-row\"");

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"layui-col-xs3\"");

WriteLiteral(">\r\n        <ul");

// The left column takes 3 of 12 grid units and holds the ztree; it starts as an empty list.
WriteLiteral(" id=\"tree\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("\r\n            style=\"padding: 2px; border: 1px solid #ddd; overflow: auto;\"");

WriteLiteral("></ul>\r\n    </div>\r\n    <div");

WriteLiteral(" class=\"layui-col-xs9\"");

WriteLiteral(">\r\n        <table");

WriteLiteral(" class=\"layui-table\"");

// There is no url in lay-data, so rows come from script code that finds the table by id
// 'mainList'. 'full-80' sizes the table to the window height minus 80 pixels.
WriteLiteral("\r\n               lay-data=\"{height: 'full-80', page:true, id:'mainList'}\"");

WriteLiteral("\r\n               lay-filter=\"list\"");

WriteLiteral(" lay-size=\"sm\"");

WriteLiteral(">\r\n            <thead>\r\n                <tr>\r\n                    <th");

// A fixed checkbox column lets several rows be ticked at once.
WriteLiteral(" lay-data=\"{checkbox:true, fixed: true}\"");

WriteLiteral("></th>\r\n                    <th");

// Each field value must match a property name on the row objects the script supplies; a mismatch
// leaves that column blank rather than failing.
WriteLiteral(" lay-data=\"{field:\'Name\', width:120, sort: true, fixed: true}\"");

WriteLiteral(">组织名称</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'CascadeId\', width:150}\"");

WriteLiteral(">层级ID</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'ParentName\', width:135}\"");

WriteLiteral(">父节点名称</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'SortNo\', width:180}\"");

WriteLiteral(">排序号</th>\r\n                    <th");

WriteLiteral(" lay-data=\"{field:\'Id\', width:180}\"");

WriteLiteral(">ID</th>\r\n                    <th");

// toolbar '#barList' points to the script template with id barList below; renaming either one
// breaks the row buttons.
WriteLiteral(" lay-data=\"{fixed: \'right\', width:100, align:\'center\', toolbar: \'#barList\'}\"");

WriteLiteral(@"></th>
                </tr>
            </thead>
        </table>
    </div>
</div>
<section");

WriteLiteral(" class=\"news_search toolList\"");

WriteLiteral(" style=\"text-align: right;padding: 2px 10px;\"");

WriteLiteral(">\r\n    <button");

// The markup attaches no click handler; only this data-type value identifies the button to page
// script.
WriteLiteral(" data-type=\"btnoks\"");

WriteLiteral(" class=\"layui-btn layui-btn-small layui-btn-danger tj-blue\"");

WriteLiteral(">确定选择</button>\r\n</section>\r\n\r\n<!--列表右边的按钮-->\r\n<script");

WriteLiteral(" type=\"text/html\"");

WriteLiteral(" id=\"barList\"");

// lay-event "detail" is the event name the table reports when this row link is clicked.
WriteLiteral(@">
    <a lay-event=""detail"">查看</a>
</script>

<!--用户添加/编辑窗口-->
<div");

// The form starts hidden by display: none. The v-model attributes name Id, Name, SortNo,
// ParentName and ParentId, but nothing in this page binds them.
WriteLiteral(" id=\"divEdit\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n    <form");

WriteLiteral(" class=\"layui-form layui-form-pane\"");

WriteLiteral(" action=\"\"");

WriteLiteral(" id=\"formEdit\"");

WriteLiteral(">\r\n\r\n        <input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" name=\"Id\"");

WriteLiteral(" v-model=\"Id\"");

WriteLiteral(" />\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">部门名称</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"Name\"");

WriteLiteral(" v-model=\"Name\"");

WriteLiteral(" required");

// layui blocks submission while this field is empty; the plain required attribute adds the
// browser's own check.
WriteLiteral(" lay-verify=\"required\"");

WriteLiteral(@"
                       placeholder=""请输入部门名称""");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">排序号</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

WriteLiteral(" type=\"text\"");

WriteLiteral(" name=\"SortNo\"");

WriteLiteral(" v-model=\"SortNo\"");

WriteLiteral(" required");

WriteLiteral(" lay-verify=\"required\"");

WriteLiteral(@"
                       placeholder=""请输入排序号""");

WriteLiteral(" autocomplete=\"off\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(">\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item\"");

WriteLiteral(">\r\n            <label");

WriteLiteral(" class=\"layui-form-label\"");

WriteLiteral(">所属部门</label>\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <input");

// The visible ParentName input shows the chosen parent, while the hidden ParentId beside it
// carries the value sent with the form.
WriteLiteral(" id=\"ParentName\"");

WriteLiteral(" name=\"ParentName\"");

WriteLiteral(" v-model=\"ParentName\"");

WriteLiteral(" class=\"layui-input\"");

WriteLiteral(" />\r\n                <input");

WriteLiteral(" id=\"ParentId\"");

WriteLiteral(" name=\"ParentId\"");

WriteLiteral(" v-model=\"ParentId\"");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" />\r\n                <div");

// A hidden dropdown holding a second ztree, "org", that script can show under the ParentName
// input.
WriteLiteral(" id=\"menuContent\"");

WriteLiteral(" class=\"menuContent\"");

WriteLiteral(" style=\"display: none;\"");

WriteLiteral(">\r\n                    <ul");

WriteLiteral(" id=\"org\"");

WriteLiteral(" class=\"ztree\"");

WriteLiteral("></ul>\r\n                </div>\r\n            </div>\r\n        </div>\r\n\r\n        <div");

WriteLiteral(" class=\"layui-form-item layui-form-i-last\"");

WriteLiteral(">\r\n            <div");

WriteLiteral(" class=\"layui-input-block\"");

WriteLiteral(">\r\n                <button");

// The reset button returns the fields to their initial values without calling any script.
WriteLiteral(" type=\"reset\"");

WriteLiteral(" class=\"layui-btn layui-btn-primary\"");

WriteLiteral(">重置</button>\r\n                <button");

WriteLiteral(" class=\"layui-btn tj-blue\"");

// lay-submit with lay-filter "formSubmit" makes layui raise a submit event under that name once
// validation passes; with action empty, any save must come from script.
WriteLiteral(" lay-submit");

WriteLiteral(" lay-filter=\"formSubmit\"");

WriteLiteral(">提交</button>\r\n            </div>\r\n        </div>\r\n    </form>\r\n</div>\r\n\r\n<script");

// layui.js is loaded before resourceitemOrgs.js, so layui is already defined when the page script
// runs; reversing the two tags would break that.
WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"/Src/layui/layui.js\"");

WriteLiteral("></script>\r\n<script");

WriteLiteral(" type=\"text/javascript\"");

WriteLiteral(" src=\"/Src/userJs/resourceitemOrgs.js\"");

WriteLiteral("></script>");

        }
    }
}
#pragma warning restore 1591
