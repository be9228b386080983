/*
 * Returns a page of tips for the user identified by the JWT, after checking that the user exists
 * and has a saved timezone. All tips are loaded newest-first into memory, with publish dates
 * converted to that timezone. They are then filtered by name, status and publish-date range,
 * counted, and paged. Every outcome, including exceptions, comes back as an ExpandoObject with
 * status, message and data instead of throwing.
 */
using System.Dynamic;

using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Data;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips;
public partial class SuperAdminTipRepository : ISuperAdminTipRepository
{
    /// <summary>
    /// Empty Name and null Status or dates skip their filters. Name matches as a case-insensitive
    /// substring, and Status is compared with IsActive.
    /// </summary>
    public async Task<ExpandoObject> GetTips(PaginationFilter filter, string Name, bool? Status, DateTime? PublishDateStart, DateTime? PublishDateEnd)
    {
        dynamic response = new ExpandoObject();
        try
        {
            // A missing or malformed id claim gives 400 before any database access.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
            {
                Serilog.Log.Error($"\n\n GetTips Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                Serilog.Log.Error($"\n\n GetTips User not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            // The timezone is required because every publish date below is shifted into it, so a
            // user without one gets 400.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Serilog.Log.Warning($"\n\n GetTips User found with ID {userId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            // Skip and Take use this copy of the page settings, while the response at 117 reports
            // filter.PageNumber directly.
            var pageFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);

            // Fetch data and convert publish dates to the user's local time
            var query = _dbContext.Tips
                .OrderByDescending(t => t.CreatedAt)
                .Select(t => new
                {
                    t.Id,
                    t.Name,
                    t.Image,
                    t.Description,
                    PublishDate = t.PublishDate != null && user.TimeZone != null
                        ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate)
                        : t.PublishDate,
                    PublishTime = t.PublishDate != null && user.TimeZone != null
                        ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate).TimeOfDay
                        : t.PublishDate.TimeOfDay,
                    t.IsActive,
                    t.UserId,
                    t.CreatedAt
                })
                .ToList();

            // Apply additional filtering in-memory (post-query)
            if (!string.IsNullOrEmpty(Name))
            {
                // The list is already in memory, so Contains with a StringComparison runs as
                // ordinary LINQ to Objects. Tips with a null Name never match a non-empty filter.
                query = query.Where(x => x.Name != null && x.Name.Contains(Name, StringComparison.OrdinalIgnoreCase)).ToList(); // Filter by name
            }

            if (Status.HasValue)
            {
                query = query.Where(x => x.IsActive == Status.Value).ToList(); // Filter by status
            }

            // The three date branches are mutually exclusive and compare only the date part of the
            // local publish date, with both bounds inclusive. For example, a tip at 23:30 local
            // time still matches when PublishDateEnd is that same day.
            if (PublishDateStart.HasValue && !PublishDateEnd.HasValue)
            {
                query = query.Where(x => x.PublishDate.Date >= PublishDateStart.Value.Date).ToList(); // Filter by start date
            }

            if (!PublishDateStart.HasValue && PublishDateEnd.HasValue)
            {
                query = query.Where(x => x.PublishDate.Date <= PublishDateEnd.Value.Date).ToList(); // Filter by end date
            }

            if (PublishDateStart.HasValue && PublishDateEnd.HasValue)
            {
                query = query.Where(x => x.PublishDate.Date >= PublishDateStart.Value.Date && x.PublishDate.Date <= PublishDateEnd.Value.Date).ToList(); // Filter by between date
            }


            // Counted after filtering and before paging, so totalCount and totalPages describe the
            // filtered set rather than all tips.
            var totalRecords = query.Count();

            // Page 3 with size 10 skips 20 items and takes items 21 to 30. A page past the end
            // yields an empty list, not an error.
            var tips = query
                .Skip((pageFilter.PageNumber - 1) * pageFilter.PageSize)
                .Take(pageFilter.PageSize)
                .Select((o) => new Tip
                {
                    Id = o.Id,
                    Name = o.Name,
                    Image = o.Image,
                    Description = o.Description,
                    PublishDate = o.PublishDate,
                    IsActive = o.IsActive,
                    UserId = o.UserId,
                    CreatedAt = o.CreatedAt
                })
                .ToList();

            var pagedReponse = PaginationHelper.CreatePagedReponse(tips, pageFilter, totalRecords);

            response.status = 200;
            response.message = "Tips list";
            // The total count and page flags come from the paged response built over the filtered
            // list.
            response.data = new
            {
                tips = pagedReponse.Data,
                pageNumber = filter.PageNumber,
                pageSize = pagedReponse.PageSize,
                totalCount = pagedReponse.totalCount,
                totalPages = pagedReponse.totalPages,
                hasPrevious = pagedReponse.hasPrevious,
                hasNext = pagedReponse.hasNext
            };
            return response;
        }
        catch (Exception ex)
        {
            // Any failure, from the database or from timezone conversion, is logged and answered
            // with 500 and null data.
            Serilog.Log.Error(ex, "\n\n GetTips failed");
            response.status = 500;
            response.message = "Tips could not be loaded";
            response.data = null;
            return response;
        }
    }
}
