/*
 * Generic API envelope pairing a Data payload with paging totals and flags.
 */
namespace EzGoalTracker.Utils.Wrappers
{
    public class Response<T>
    {
        public Response() { }
        public Response(T data)
        {
            Data = data;
            // Each paging member is assigned its own value, so this constructor sets only Data and
            // leaves the rest at 0 or false.
            this.pageSize = pageSize;
            this.totalCount = totalCount;
            this.totalPages = totalPages;
            this.hasPrevious = hasPrevious;
            this.hasNext = hasNext;
        }
        public T Data { get; set; }
        public int pageSize { get; set; }
        public int totalCount { get; set; }
        public int totalPages { get; set; }
        public bool hasPrevious { get; set; }
        public bool hasNext { get; set; }
    }
}
