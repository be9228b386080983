/*
 * Response<T> plus a page number and page size taken by the constructor.
 */
namespace EzGoalTracker.Utils.Wrappers
{
    public class PagedResponse<T> : Response<T>
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        /// <summary>
        /// Hides the base member of the same name and is separate from PageSize, so values set here
        /// are not seen through a Response&lt;T&gt; reference.
        /// </summary>
        public int pageSize { get; set; }
        public int totalCount { get; set; }
        public int totalPages { get; set; }
        public bool hasPrevious { get; set; }
        public bool hasNext { get; set; }
        public PagedResponse(T data, int pageNumber, int pageSize)
        {
            this.PageNumber = pageNumber;
            this.PageSize = pageSize;
            this.Data = data;
        }
    }
}
