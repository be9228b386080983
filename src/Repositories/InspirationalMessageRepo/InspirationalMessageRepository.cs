/*
 * Serves read-only inspirational message data to the signed-in user. Each public method first
 * parses the user id from the JWT, loads that user and refuses to continue without a stored time
 * zone. It then runs a no-tracking EF Core query that projects rows into
 * InspirationDetailViewModel, converting PublishDate to the user's local time. Failures come back
 * as an ExpandoObject carrying status, message and data instead of thrown exceptions: cancellation
 * becomes 408 and any other exception becomes 500. The paged and single-item reads pass stored
 * image keys through the object storage service, while the latest-per-type read returns Image
 * exactly as stored.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.TokenClaims;
using EzGoalTracker.Utils.Wrappers;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;
using EzGoalTracker.Utils.Global;

namespace EzGoalTracker.Repositories.InspirationalMessageRepo
{
    /// <summary>
    /// Holds no state beyond the three injected services, so each call works only from the current
    /// token and the database.
    /// </summary>
    public class InspirationalMessageRepository : IInspirationalMessageRepository
    {
        /// <summary>
        /// Shared by all three reads for user lookups and message queries.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        /// <summary>
        /// Supplies the caller's user id as a string that each method parses as a Guid before doing
        /// anything else.
        /// </summary>
        private readonly IJwtToken _jwtToken;
        /// <summary>
        /// Used only by the paged and single-item reads, which turn a non-empty stored Image key
        /// into the value returned by GetObject with an argument of 30.
        /// </summary>
        private readonly IObjectStorageService _objectStorageService;

        // constructor
        public InspirationalMessageRepository(DatabaseContext databaseContext, IJwtToken jwtToken, IObjectStorageService objectStorageService)
        {
            _dbContext = databaseContext;
            _jwtToken = jwtToken;
            _objectStorageService = objectStorageService;
        }

        #region Get InspirationalMessages
        /// <summary>
        /// Fetch the data of all inspirational messages.
        /// </summary>
        /// <returns>A structured response containing list of all records</returns>
        public async Task<ExpandoObject> GetMessages(CancellationToken cancellationToken)
        {
            // Every return path sets status, message and data, so callers can always read all
            // three members.
            dynamic response = new ExpandoObject();
            try
            {
                // The log line calls ExtractUserId a second time to record the raw value that
                // failed to parse.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n GetInspirationalMessages Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks the user up by primary key and returns null when no row matches,
                // which leads to the 404 below.
                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n GetInspirationalMessages User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The projections below pass user.TimeZone to the conversion, so an empty or
                // missing zone is rejected here with 400. As a result, the TimeZone null test
                // inside each projection is always true once the query runs.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetInspirationalMessages User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Holds at most four items, always in the order spiritual, mental, physical,
                // material. A goal type with no messages is skipped, so the list can be shorter or
                // empty, and it is still returned with status 200.
                var goals = new List<InspirationDetailViewModel>();

                // Ordering by CreatedAt descending and taking the first row yields the newest
                // message of this goal type, whatever its IsActive or PublishDate. The time
                // conversion sits in the final Select, where EF Core can run it on the client
                // after the row is read. Each of the four goal-type queries is a separate database
                // round trip.
                var spiritual = await _dbContext.InspirationalMessages.Include(c => c.GoalType).AsNoTracking().OrderByDescending(t => t.CreatedAt).Where(t => t.GoalTypeId == GlobalGoalTypeData.Spiritual_GoalType_Key).Select(t => new InspirationDetailViewModel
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
                    IsActive = t.IsActive,
                    GoalType = t.GoalType!.Name,
                    GoalTypeId = t.GoalTypeId,
                })
                .FirstOrDefaultAsync(cancellationToken);

                if (spiritual != null)
                {
                    goals.Add(spiritual);
                }

                // Same newest-first query as above, restricted to the mental goal type key.
                var mental = await _dbContext.InspirationalMessages.Include(c => c.GoalType).AsNoTracking().OrderByDescending(t => t.CreatedAt).Where(t => t.GoalTypeId == GlobalGoalTypeData.Mental_GoalType_Key).Select(t => new InspirationDetailViewModel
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
                    IsActive = t.IsActive,
                    GoalType = t.GoalType!.Name,
                    GoalTypeId = t.GoalTypeId,
                })
                .FirstOrDefaultAsync(cancellationToken);

                if (mental != null)
                {
                    goals.Add(mental);
                }

                // Same newest-first query, restricted to the physical goal type key.
                var physical = await _dbContext.InspirationalMessages.Include(c => c.GoalType).AsNoTracking().OrderByDescending(t => t.CreatedAt).Where(t => t.GoalTypeId == GlobalGoalTypeData.Physical_GoalType_Key).Select(t => new InspirationDetailViewModel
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
                    IsActive = t.IsActive,
                    GoalType = t.GoalType!.Name,
                    GoalTypeId = t.GoalTypeId,
                })
                .FirstOrDefaultAsync(cancellationToken);

                if (physical != null)
                {
                    goals.Add(physical);
                }

                // Same newest-first query, restricted to the material goal type key.
                var material = await _dbContext.InspirationalMessages.Include(c => c.GoalType).AsNoTracking().OrderByDescending(t => t.CreatedAt).Where(t => t.GoalTypeId == GlobalGoalTypeData.Material_GoalType_Key).Select(t => new InspirationDetailViewModel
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
                    IsActive = t.IsActive,
                    GoalType = t.GoalType!.Name,
                    GoalTypeId = t.GoalTypeId,
                })
                .FirstOrDefaultAsync(cancellationToken);

                if (material != null)
                {
                    goals.Add(material);
                }

                // Success is reported even when no goal type had a message, with data then being
                // an empty list.
                response.status = 200;
                response.message = "Inspirational Messages";
                response.data = goals;
                return response;
            }

            catch (OperationCanceledException)
            {
                // OperationCanceledException, which TaskCanceledException also derives from, is
                // raised when the cancellation token fires during a query and is reported as 408.
                // This catch must stay ahead of the general Exception catch to take effect.
                Log.Error("\n\n User GetMessages OperationCanceledException");
                response.status = 408;        // request time out
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Any other failure is logged with its exception and turned into a 500 response;
                // nothing is rethrown to the caller.
                Log.Error(ex, "\n\n User GetMessages Exception");
                response.status = 500;
                response.message = "An error occurred while fetching inspirational messages";
                response.data = null;
                return response;
            }
        }
        #endregion

        #region Get Paginated InspirationalMessages

        /// <summary>
        /// Fetch the data of all or searched inspirational messages with pagination.
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="GoalTypeId"></param>
        /// <returns>A structured response containing list and pagination information of records</returns>
        public async Task<ExpandoObject> GetTInspirationalMessages([FromQuery] PaginationFilter filter, string? GoalTypeId, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();
            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n GetInspirationalMessages Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n GetInspirationalMessages User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetInspirationalMessages User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Skip, Take and the page metadata all use validFilter, while the page field
                // returned below echoes filter.PageNumber exactly as received.
                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
                // The base query is newest first. Because var infers an ordered queryable here,
                // the filtered branch must re-apply OrderByDescending so its result can be
                // assigned back to the same variable.
                var inspirationalMessages = _dbContext.InspirationalMessages.Include(c => c.GoalType).AsNoTracking().OrderByDescending(t => t.CreatedAt);

                if (!string.IsNullOrEmpty(GoalTypeId))
                {
                    // Matches on a lowercase substring of the goal type id's string form, not on
                    // equality. A value such as "ab" keeps every message whose goal type id
                    // contains "ab", so a partial id can match several types. A null or empty
                    // GoalTypeId applies no filter.
                    inspirationalMessages = inspirationalMessages.Where(c => c.GoalTypeId!.ToString()!.ToLower().Contains(GoalTypeId!.ToLower())).OrderByDescending(t => t.CreatedAt);
                }

                // Counted over the whole filtered set before paging, so totalItems reflects all
                // matches rather than just the current page.
                var count = await inspirationalMessages.CountAsync(cancellationToken);

                // The skip is (PageNumber - 1) * PageSize. For example, page 3 with size 10 skips
                // 20 rows and takes rows 21 to 30. A non-empty Image key is replaced by the
                // storage service's result, while null or empty values pass through unchanged.
                var paginatedDataList = await inspirationalMessages.Skip((validFilter.PageNumber - 1) * validFilter.PageSize).Take(validFilter.PageSize).Select(t => new InspirationDetailViewModel
                {
                    Id = t.Id,
                    QuoteBy = t.QuoteBy,
                    Image = !string.IsNullOrEmpty(t.Image) ? _objectStorageService.GetObject(t.Image, 30) : t.Image,
                    Quote = t.Quote,
                    Solution = t.Solution,
                    Agitate = t.Agitate,
                    Problem = t.Problem,
                    Compelling = t.Compelling,
                    PublishDate = t.PublishDate != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate) : t.PublishDate,
                    IsActive = t.IsActive,
                    GoalType = t.GoalType!.Name,
                    GoalTypeId = t.GoalTypeId,
                })
                .ToListAsync(cancellationToken);

                // The helper receives the page items, the normalized filter and the full count,
                // and supplies the page size, total count, total pages and the previous/next flags
                // used below.
                var pagedReponse = PaginationHelper.CreatePagedReponse(paginatedDataList, validFilter, count);

                response.status = 200;
                response.message = "Inspirational Messages list";
                // An anonymous object shapes the payload, so its property names are exactly what
                // the serializer will emit.
                response.data = new
                {
                    items = pagedReponse.Data,
                    page = filter.PageNumber,
                    pageSize = pagedReponse.PageSize,
                    totalItems = pagedReponse.totalCount,
                    totalPages = pagedReponse.totalPages,
                    hasPrevious = pagedReponse.hasPrevious,
                    hasNext = pagedReponse.hasNext
                };
                return response;
            }

            catch (OperationCanceledException)
            {
                // A cancelled token during the count or page query lands here and is reported as
                // 408.
                Log.Error("\n\n User GetTInspirationalMessages OperationCanceledException");
                response.status = 408;        // request time out
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Any other failure, including one thrown by the storage call inside the
                // projection, is logged and reported as 500.
                Log.Error(ex, "\n\n User GetTInspirationalMessages Exception");
                response.status = 500;
                response.message = "An error occurred while fetching inspirational messages";
                response.data = null;
                return response;
            }
        }
        #endregion

        #region Get InspirationalMessage data
        /// <summary>
        /// Fetch an inspirational message data using Id.
        /// </summary>
        /// <param name="Id"></param>
        /// <returns>A structured response containing a message object</returns> 
        public async Task<ExpandoObject> GetTInspirationalMessage(Guid Id, CancellationToken cancellationToken)
        {
            // Built the same way as in the other reads, so callers see the same status, message
            // and data members.
            dynamic response = new ExpandoObject();

            try
            {
                // Each call repeats the same token, user and time zone checks before the message
                // is read, even though the lookup is by message Id.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n GetTInspirationalMessage Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (user == null)
                {
                    Log.Error($"\n\n GetTInspirationalMessage User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetTInspirationalMessage User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Filters by primary key and takes the first match. GoalType is not included
                // explicitly, but referencing t.GoalType.Name in the Select lets EF Core join the
                // goal type into the projection.
                var inspirationalMessage = await _dbContext.InspirationalMessages.AsNoTracking().Where(t => t.Id == Id).Select(t => new InspirationDetailViewModel
                {
                    Id = t.Id,
                    QuoteBy = t.QuoteBy,
                    Image = !string.IsNullOrEmpty(t.Image) ? _objectStorageService.GetObject(t.Image, 30) : t.Image,
                    Quote = t.Quote,
                    Solution = t.Solution,
                    Agitate = t.Agitate,
                    Problem = t.Problem,
                    Compelling = t.Compelling,
                    PublishDate = t.PublishDate != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, t.PublishDate) : t.PublishDate,
                    IsActive = t.IsActive,
                    GoalType = t.GoalType!.Name,
                    GoalTypeId = t.GoalTypeId,
                })
                .FirstOrDefaultAsync(cancellationToken);

                // An unknown Id also yields 404; only the message text distinguishes it from the
                // missing-user case above.
                if (inspirationalMessage == null)
                {
                    response.status = 404;
                    response.message = "Inspirational Message not found";
                    response.data = null;
                    return response;
                }

                response.status = 200;
                response.message = "Inspirational Message found";
                // The single record is wrapped under an item member rather than returned directly
                // as data.
                response.data = new
                {
                    item = inspirationalMessage,
                };
                return response;
            }

            catch (OperationCanceledException)
            {
                // Cancellation during the lookup is reported as 408, matching the other reads.
                Log.Error("\n\n User GetTInspirationalMessage OperationCanceledException");
                response.status = 408;        // request time out
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Any other failure, including one from the storage call, is logged and reported
                // as 500.
                Log.Error(ex, "\n\n User GetTInspirationalMessage Exception");
                response.status = 500;
                response.message = "An error occurred while fetching the inspirational message";
                response.data = null;
                return response;
            }
        }
        #endregion
    }
}
