// Stand-in for Telerik.Web.Mvc, which no package registry serves: only what this site calls.
using System.Collections;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// The rows that an action hands to the grid; GridActionAttribute pages, sorts and serializes them.
    /// </summary>
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
        }

        public IEnumerable Data { get; private set; }
    }
}
