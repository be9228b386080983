/*
 * Returns one page of inspirational messages for an admin, filtered by goal type, quote text,
 * author and publish-date range, inside a dynamic response with status, message and data. The
 * caller is first resolved from the JWT user id and must have a stored time zone, because each
 * returned PublishDate is converted from UTC into that zone. Filters are stacked onto one
 * no-tracking query ordered newest-created first. That same query is counted and then paged, so
 * the total reflects every filter. Failures come back through the status field instead of being
 * thrown.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using static System.Net.WebRequestMethods;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using Microsoft.AspNetCore.Http;
using EzGoalTracker.Models;
using EzGoalTracker.Controllers;
using Serilog;
using System.Linq;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {
        public async Task<ExpandoObject> GetInspirationalMessages(PaginationFilter filter, string GoalTypeId, string Quote, string QuoteBy, bool? Status, DateTime? PublishDateStart, DateTime? PublishDateEnd, CancellationToken cancellationToken)
        {
            // Because response is an ExpandoObject, status, message and data are added as dynamic
            // members, and every exit path sets all three.
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId = new();
                // A token user id that does not parse as a GUID ends the call with 400 before any
                // database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Admin GetInspirationalMessages Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up by primary key and can return an entity the context already
                // tracks without querying.
                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n Admin GetInspirationalMessages User not found with ID: {UserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                else if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetInspirationalMessages User found with ID {UserId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Skip, Take and the paged totals use validFilter, but the PageNumber in the
                // returned data comes from the original filter.
                PaginationFilter validFilter = new(filter.PageNumber, filter.PageSize);

                // Include brings in GoalType so its Name can be projected.
                var inspirationalMessages = _dbContext.InspirationalMessages
                    .Include(c => c.GoalType)
                    .AsNoTracking()
                    .OrderByDescending(t => t.CreatedAt);

                // Apply GoalTypeId filter if not null and valid
                if (!String.IsNullOrEmpty(GoalTypeId))
                {
                    // Where returns a plain IQueryable, so each filter reapplies the ordering to
                    // keep the variable's ordered type. GoalTypeId matches as a case-insensitive
                    // substring of the GUID text, so a partial id such as "3fa8" matches every
                    // goal type whose id contains it.
                    inspirationalMessages = inspirationalMessages.Where(c => c.GoalTypeId.ToString().ToLower().Contains(GoalTypeId.ToLower())).OrderByDescending(t => t.CreatedAt);
                }

                // Apply Quote filter if not null and valid
                if (!String.IsNullOrEmpty(Quote))
                {
                    // Lowering both sides makes the search case-insensitive, so "dream" matches
                    // "Dream big".
                    inspirationalMessages = inspirationalMessages.Where(c => c.Quote.ToLower().Contains(Quote.ToLower())).OrderByDescending(t => t.CreatedAt);
                }

                // Apply QuoteBy filter if not null and valid
                if (!String.IsNullOrEmpty(QuoteBy))
                {
                    // Author matching works like the quote filter, as a case-insensitive
                    // substring.
                    inspirationalMessages = inspirationalMessages.Where(c => c.QuoteBy.ToLower().Contains(QuoteBy.ToLower())).OrderByDescending(t => t.CreatedAt);
                }

                // The three date branches are exclusive: start only, end only, or both. Comparing
                // only the Date part makes each bound inclusive of the whole day.
                if (PublishDateStart.HasValue && !PublishDateEnd.HasValue)
                {
                    inspirationalMessages = inspirationalMessages
                        .Where(t => t.PublishDate.Date >= PublishDateStart.Value.Date)
                        .OrderByDescending(t => t.CreatedAt);
                }
                // With only an end date, a message published at any hour of that day still
                // matches.
                if (!PublishDateStart.HasValue && PublishDateEnd.HasValue)
                {
                    inspirationalMessages = inspirationalMessages
                        .Where(t => t.PublishDate.Date <= PublishDateEnd.Value.Date)
                        .OrderByDescending(t => t.CreatedAt);
                }
                // Bounds are compared against the stored PublishDate before any time-zone
                // conversion.
                if (PublishDateStart.HasValue && PublishDateEnd.HasValue)
                {
                    inspirationalMessages = inspirationalMessages
                        .Where(t => t.PublishDate.Date >= PublishDateStart.Value.Date
                                 && t.PublishDate.Date <= PublishDateEnd.Value.Date)
                        .OrderByDescending(t => t.CreatedAt);
                }

                // The count runs on the fully filtered query before Skip and Take, so it covers
                // all pages.
                var count = await inspirationalMessages.CountAsync(cancellationToken);
                // Page 3 with size 10 skips 20 rows and takes 10. The user's time zone is known to
                // be non-empty here, so each PublishDate is converted to local time.
                var detailedInspirationalMessages = await inspirationalMessages
                  .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                  .Take(validFilter.PageSize)
                  .Select(t => new AdminInspirationDetailViewModel
                  {
                      Id = t.Id,
                      QuoteBy = t.QuoteBy,
                      Image = t.Image,
                      Quote = t.Quote,
                      Solution = t.Solution,
                      Agitate = t.Agitate,
                      Problem = t.Problem,
                      Compelling = t.Compelling,
                      PublishDate = t.PublishDate != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate) : t.PublishDate,
                      GoalType = t.GoalType.Name,
                      GoalTypeId = t.GoalTypeId,
                      UserId = t.UserId,
                  })
                  .ToListAsync(cancellationToken);


                // The helper derives totalPages, hasPrevious and hasNext from count and
                // validFilter.
                var pagedResponse = PaginationHelper.CreatePagedReponse(detailedInspirationalMessages, validFilter, count);
                response.status = StatusCodes.Status200OK;
                response.message = "Inspirational Messages list";
                // An anonymous object flattens the paged fields into data.
                response.data = new
                {
                    pagedResponse.Data,
                    filter.PageNumber,
                    pagedResponse.PageSize,
                    pagedResponse.totalCount,
                    pagedResponse.totalPages,
                    pagedResponse.hasPrevious,
                    pagedResponse.hasNext
                };
                return response;
            }
            catch (OperationCanceledException)
            {
                // This catch sits before the general one, so cancellation is reported as 408
                // rather than 500.
                Log.Error("\n\n Admin GetInspirationalMessages OperationCanceledException");
                response.status = StatusCodes.Status408RequestTimeout;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Any other failure becomes a 500 with a generic message. The exception detail
                // goes only to the log.
                Log.Error(ex, "\n\n Admin GetInspirationalMessages Exception");
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Inspirational Messages could not be loaded";
                response.data = null;
                return response;
            }
        }
    }
}
