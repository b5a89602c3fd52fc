/*
 * One page of records together with its paging and sort metadata.
 */
using System.Collections.Generic;

namespace Telmera.Coworking.API.Connector.Model
{
    /// <summary>
    /// Plain carrier whose totals, bounds and sort fields are not computed here, so whoever fills
    /// them keeps them consistent.
    /// </summary>
    public class BaseList<T>
    {
        public List<T> Records { get; set; }
        public int TotalPages { get; set; }

        public int TotalItems { get; set; }

        public int CurrentPage { get; set; }
        public int CurrentPageSize { get; set; }

        public int FirstItem { get; set; }
        public int LastItem { get; set; }

        public string CurrentOrderField { get; set; }
        public string CurrentSortDirection { get; set; }
    }
}
