/*
 * Lists one page of goals, newest first, owned by either the user whose id is in the JWT or the
 * super admin key. The id must parse as a Guid and match a stored user with a time zone, or a
 * 400/404 returns early. All matching goals are loaded, counted and sliced into the page, with
 * timestamps shifted to the user's local time. Every outcome, exceptions included, is an
 * ExpandoObject with status, message and data.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using Serilog;
using EzGoalTracker.Models;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using EzGoalTracker.Dtos.PaginationDto;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting;

public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
{
    public async Task<ExpandoObject> GetGoals(PaginationFilter filter)
    {
        dynamic response = new ExpandoObject();
        try
        {
            var Guid_Item = Guid.TryParse(_jwtToken.ExtractUserId(), out var UserId);
            if (Guid_Item == false)
            {
                Log.Error("\n\n AdminGetGoals Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }
            var user = await _dbContext.Users.FindAsync(UserId);
            if (user == null)
            {
                Log.Error($"\n\n AdminGetGoals User not found with ID: {UserId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            // Checked before querying because each goal's timestamps are converted with this zone
            // below.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n AdminGetGoals User found with ID {UserId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize); // convert the normal filter (pagenumber, pagesize) to a new filter object
            var now = DateTime.UtcNow;
            // The filter and sort run in the database, but the whole result is then loaded into
            // memory, with tasks and the category's goal type attached to each goal.
            var queryable = await _dbContext.Goals.AsNoTracking().Include(g => g.MyTasks).Include(g => g.Category.GoalType).Where(x => x.UserId == UserId || x.UserId == SuperAdminData.SuperAdmin_Key).OrderByDescending(w => w.CreatedAt).ToListAsync();
            var totalRecords = queryable.Count();
            // For page 3 of size 10, 20 goals are skipped and the next 10 taken; a page past the
            // end is empty while totalRecords keeps the full count.
            var pagedData = queryable.Skip((validFilter.PageNumber - 1) * validFilter.PageSize).Take(validFilter.PageSize).ToList();
            // pagedData holds the same Goal instances, so converting every goal here also converts
            // the page built above.
            queryable.ForEach(x =>
            {
                x.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);
                x.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
            });

            var pagedReponse = PaginationHelper.CreatePagedReponse<Goal>(pagedData, validFilter, totalRecords);
            response.status = 200;
            response.message = "Goals list";
            response.data = new
            {
                RecordsReturned = pagedReponse.Data,
                pageNumber = filter.PageNumber,
                pageSize = pagedReponse.PageSize,
                totalRecord = pagedReponse.totalCount,
                totalPages = pagedReponse.totalPages,
                hasPrevious = pagedReponse.hasPrevious,
            };
            return response;
        }
        catch (Exception ex)
        {
            // Any failure, including a failed time zone conversion, ends here as a 500 with no
            // data.
            Log.Error(ex, "\n\n GetGoals failed");
            response.status = 500;
            response.message = "Goals could not be loaded";
            response.data = null;
            return response;
        }
    }
}
