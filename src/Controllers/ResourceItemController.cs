namespace U.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Mvc;
    using U.Entity;
    using U.Entity.Out;
    using U.Util.Json;

    /// <summary>
    /// The resource access list and its organisation and data authority pickers: the pages, the rows
    /// that their tables, trees and selection dialogs load, and the saves of their forms.
    /// </summary>
    public class ResourceItemController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult OrgIndex()
        {
            return View();
        }

        public ActionResult DataAuthorityIndex()
        {
            return View();
        }

        public ActionResult Load(int page = 1, int limit = 20)
        {
            return Table(JsonHelper.Read<ResourceItem>("ResourceItems"), page, limit);
        }

        /// <summary>All organisations, or, with orgId, that organisation and all those below it.</summary>
        public ActionResult LoadOrgs(int page = 1, int limit = 10, int orgId = 0)
        {
            var orgs = JsonHelper.Read<Org>("Orgs");
            var org = orgs.FirstOrDefault(o => o.Id == orgId);
            return Table(org == null ? orgs : orgs.Where(o => o.CascadeId.StartsWith(org.CascadeId)), page, limit);
        }

        public ActionResult LoadCategories(int page = 1, int limit = 10)
        {
            return Table(JsonHelper.Read<Category>("Categories"), page, limit);
        }

        public ActionResult Orgs()
        {
            return Json(JsonHelper.Read<Org>("Orgs"), JsonRequestBehavior.AllowGet);
        }

        public ActionResult Resources()
        {
            return Json(JsonHelper.Read<Resource>("Resources"), JsonRequestBehavior.AllowGet);
        }

        public ActionResult Users()
        {
            return Json(JsonHelper.Read<User>("Users"), JsonRequestBehavior.AllowGet);
        }

        public ActionResult Roles()
        {
            return Json(JsonHelper.Read<Role>("Roles"), JsonRequestBehavior.AllowGet);
        }

        /// <summary>Adds an item without Id under the next free one; otherwise replaces the stored item with its Id.</summary>
        [HttpPost]
        public ActionResult Save(ResourceItem item)
        {
            var items = JsonHelper.Read<ResourceItem>("ResourceItems");
            if (item.Id == 0) item.Id = items.Select(i => i.Id).DefaultIfEmpty().Max() + 1;
            var index = items.FindIndex(i => i.Id == item.Id);
            if (index < 0) items.Add(item); else items[index] = item;
            JsonHelper.Write("ResourceItems", items);
            return Json(item);
        }

        /// <summary>Replaces the stored organisation, then sets CascadeId and ParentName anew from the roots down.</summary>
        [HttpPost]
        public ActionResult SaveOrg(Org org)
        {
            var orgs = JsonHelper.Read<Org>("Orgs");
            orgs[orgs.FindIndex(o => o.Id == org.Id)] = org;
            Cascade(orgs, null);
            JsonHelper.Write("Orgs", orgs);
            return Json(org);
        }

        /// <summary>The children of parent (of the roots when null) take its CascadeId followed by their own Id, and its Name.</summary>
        private static void Cascade(List<Org> orgs, Org parent)
        {
            foreach (var org in orgs.Where(o => o.ParentId == (parent == null ? 0 : parent.Id)))
            {
                org.CascadeId = (parent == null ? "." : parent.CascadeId) + org.Id + ".";
                org.ParentName = parent == null ? "" : parent.Name;
                Cascade(orgs, org);
            }
        }

        private JsonResult Table<T>(IEnumerable<T> rows, int page, int limit)
        {
            var list = rows.ToList();
            var data = list.Skip((page - 1) * limit).Take(limit).ToList();
            return Json(new TableData { code = 0, count = list.Count, data = data }, JsonRequestBehavior.AllowGet);
        }
    }
}
