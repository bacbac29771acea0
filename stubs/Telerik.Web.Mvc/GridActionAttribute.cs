// Stand-in for Telerik.Web.Mvc, which no package registry serves: only what this site calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// On an ajax request, turns a view result whose model is a GridModel into the grid's JSON,
    /// {"data":[rows of the page],"total":rows before paging}, from the posted fields page, size and
    /// orderBy (Field-asc or Field-desc, several joined by ~). Other requests keep the action's result.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var request = filterContext.HttpContext.Request;
            var view = filterContext.Result as ViewResultBase;
            var model = view == null ? null : view.ViewData.Model as GridModel;
            if (model == null || !request.IsAjaxRequest())
                return;

            IEnumerable<object> rows = model.Data.Cast<object>();
            IOrderedEnumerable<object> sorted = null;
            foreach (string sort in (request.Form["orderBy"] ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int dash = sort.LastIndexOf('-');
                string field = sort.Substring(0, dash);
                bool descending = sort.Substring(dash + 1) == "desc";
                Func<object, object> key = row => row.GetType().GetProperty(field).GetValue(row, null);
                if (sorted == null)
                    sorted = descending ? rows.OrderByDescending(key) : rows.OrderBy(key);
                else
                    sorted = descending ? sorted.ThenByDescending(key) : sorted.ThenBy(key);
            }
            List<object> all = (sorted ?? rows).ToList();

            int page, size;
            if (!int.TryParse(request.Form["page"], out page))
                page = 1;
            int.TryParse(request.Form["size"], out size);
            IEnumerable<object> data = size > 0 ? all.Skip((page - 1) * size).Take(size) : all;

            filterContext.Result = new JsonResult
            {
                Data = new { data = data.ToList(), total = all.Count },
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
        }
    }
}
