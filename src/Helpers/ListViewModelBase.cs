/*
 * Flattens a paged API list of wrapped records into a view model that holds the bare records plus
 * the source's paging and sorting metadata, all in settable properties.
 */
using Telmera.Coworking.API.Connector.Model;

using System.Collections.Generic;
using System.Linq;

namespace Telmera.Coworking.API.Connector.Helpers
{
    public class ListViewModelBase<T>
    {
        public ListViewModelBase(BaseList<ApiRecord<T>> apiListResult)
        {
            // Unwraps each ApiRecord to its Record, so Records holds plain T values and any other
            // data on the wrapper is left behind.
            Records = apiListResult.Records
               .Select(x => x.Record)
               .ToList();

            // Paging values are copied as they are, not recomputed; for example, FirstItem and
            // LastItem come from the source, not from Records.Count.
            TotalPages = apiListResult.TotalPages;
            TotalItems = apiListResult.TotalItems;
            FirstItem = apiListResult.FirstItem;
            LastItem = apiListResult.LastItem;
            CurrentPage = apiListResult.CurrentPage;
            CurrentPageSize = apiListResult.CurrentPageSize;
            CurrentOrderField = apiListResult.CurrentOrderField;
            CurrentSortDirection = apiListResult.CurrentSortDirection;
        }

        public IList<T> Records { get; set; }
        public int TotalPages { get; set; }
        public int TotalItems { get; set; }
        public int FirstItem { get; set; }
        public int LastItem { get; set; }
        public int CurrentPage { get; set; }
        public int CurrentPageSize { get; set; }
        public string CurrentOrderField { get; set; }
        public string CurrentSortDirection { get; set; }
    }
}
