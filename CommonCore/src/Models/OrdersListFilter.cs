/*
 * Holds the mutable query state for an orders list: doctor, VIO number, search text, sort and
 * page. Every mutator moves CurrentPage back to CommonRestFilter.FirstPageIndex, so a changed
 * query restarts at the first page. SelectedQuickFilters and IsAllDoctorsOrNotificationOrder are
 * left untouched by Clear and the other methods.
 */
using CommonCore.Services;

namespace CommonCore.Models
{
    public class OrdersListFilter
    {
        public string DoctorId { get; set; }
        public bool IsAllDoctorsOrNotificationOrder { get; set; }
        public string VioNumber { get; set; }
        public string SearchString { get; set; }
        public CommonRestSortKey SortKey { get; set; }
        public CommonRestSortDirection SortDirection { get; set; }
        public int CurrentPage { get; set; }

        public string SelectedQuickFilters { get; set; }

        /// <summary>
        /// A new filter starts on page 1 unless currentPage says otherwise, with no sort and empty
        /// search strings.
        /// </summary>
        public OrdersListFilter(
            string doctorId,
            string vioNumber = "",
            string searchString = "",
            CommonRestSortKey sortKey = CommonRestSortKey.None,
            CommonRestSortDirection sortDirection = CommonRestSortDirection.None,
            int currentPage = 1)
        {
            this.DoctorId = doctorId;
            this.VioNumber = vioNumber;
            this.SearchString = searchString;
            this.SortKey = sortKey;
            this.SortDirection = sortDirection;
            this.CurrentPage = currentPage;
        }

        /// <summary>
        /// By default keeps the doctor and clears the VIO number; cleared strings become empty, not
        /// null.
        /// </summary>
        public void Clear(bool keepDoctor = true, bool keepVioNumber = false)
        {
            this.DoctorId = keepDoctor ? this.DoctorId : "";
            this.VioNumber = keepVioNumber ? this.VioNumber : "";
            this.SearchString = "";
            this.SortKey = CommonRestSortKey.None;
            this.SortDirection = CommonRestSortDirection.None;
            this.CurrentPage = CommonRestFilter.FirstPageIndex;
        }

        public void SetSearchString(string searchQuery)
        {
            this.SearchString = searchQuery;
            this.CurrentPage = CommonRestFilter.FirstPageIndex;
        }

        public void ClearSearchString()
        {
            this.SearchString = "";
            this.CurrentPage = CommonRestFilter.FirstPageIndex;
        }

        public void ResetCurrentPage()
        {
            this.CurrentPage = CommonRestFilter.FirstPageIndex;
        }

        /// <summary>
        /// A new key starts ascending; the same key flips direction, and from None it goes to
        /// Ascending. So key A ascending, then A again gives descending, then ascending; switching
        /// to B gives B ascending.
        /// </summary>
        public void SetSortKey(CommonRestSortKey sortKey)
        {
            if (SortKey != sortKey)
            {
                SortDirection = CommonRestSortDirection.Ascending;
                SortKey = sortKey;
            }
            else
            {
                if (SortDirection == CommonRestSortDirection.Ascending)
                {
                    SortDirection = CommonRestSortDirection.Descending;
                }
                else
                {
                    SortDirection = CommonRestSortDirection.Ascending;
                }
            }
            CurrentPage = CommonRestFilter.FirstPageIndex;
        }
    }
}
