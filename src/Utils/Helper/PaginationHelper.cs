/*
 * Wraps one page of data in a PagedResponse and fills its paging metadata from the filter and the
 * total record count.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Utils.Wrappers;

namespace EzGoalTracker.Utils.Helper
{
    public static class PaginationHelper
    {
        public static PagedResponse<List<T>> CreatePagedReponse<T>(List<T> pagedData, PaginationFilter validFilter, int totalRecords)
        {
            var response = new PagedResponse<List<T>>(pagedData, validFilter.PageNumber, validFilter.PageSize);

            //for total pages
            var totalPages = ((double)totalRecords / (double)validFilter.PageSize);
            // Rounds up so a partial last page counts: 25 records at size 10 gives 2.5, so 3
            // pages.
            var roundedTotalPages = Convert.ToInt32(Math.Ceiling(totalPages));

            
            response.pageSize = validFilter.PageSize;  
            response.totalCount = totalRecords;
            response.totalPages = roundedTotalPages; 
            response.hasPrevious = validFilter.PageNumber > 1;
            // Compares against the unrounded quotient, so page 3 of 2.5 has no next page.
            response.hasNext = validFilter.PageNumber < totalPages;
            return response;

        }
    }
}
