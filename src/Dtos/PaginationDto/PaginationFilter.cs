namespace EzGoalTracker.Dtos.PaginationDto
{
    /// <summary>
    /// Page number and size of a list request; the constructor makes both usable (page 1 and
    /// 10 per page where they are below 1), since the paged response divides by the size.
    /// </summary>
    public class PaginationFilter
    {
        public int PageNumber { get; set; }
        public int PageSize { get; set; }

        public PaginationFilter() : this(1, 10) { }

        public PaginationFilter(int pageNumber, int pageSize)
        {
            PageNumber = pageNumber < 1 ? 1 : pageNumber;
            PageSize = pageSize < 1 ? 10 : pageSize;
        }
    }
}
