/*
 * Builds a dynamic response with status, message and data fields that lists app services by name,
 * leaving out four fixed service ids. The caller's id comes from the JWT. It must parse as a GUID,
 * match a stored user, and that user must have a timezone before the query runs. Each failed check
 * returns early with its own status. Exceptions are turned into responses rather than rethrown.
 */
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Admin.Role;

public partial class AdminRoleRepository : IAdminRoleRepository
{
    #region Get AppServices

    public async Task<System.Dynamic.ExpandoObject> GetAppservices(CancellationToken cancellationToken)
    {
        dynamic response = new System.Dynamic.ExpandoObject();

        try
        {
            // The token is read twice, once here to parse and again only for the log line.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userId))
            {
                Log.Error($"\n\n Admin GetAppservices Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            // FindAsync takes the key values as an array and can return an entity the context
            // already tracks without querying the database.
            var user = await _dbContext.Users.FindAsync([userId], cancellationToken);

            if (user == null)
            {
                Log.Error($"\n\n Admin GetAppservices User not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            // A user with a null or empty timezone gets 400 even though the user exists.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n GetAppservices User found with ID {userId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            // The exclusions and ordering are part of the query, so the database does them;
            // AsNoTracking fits because nothing is saved.
            var appServicesQuery = _dbContext.AppServices.AsNoTracking().Where(app => app.Id != GlobalGuidIds.AppServices_DailyTips && app.Id != GlobalGuidIds.AppServices_Coachings && app.Id != GlobalGuidIds.AppServices_GoalsCategory && app.Id != GlobalGuidIds.AppServices_Staffs).OrderBy(w => w.Name);

            // Only Id, Name and Permissions are loaded, and the list ends up under
            // data.appServices.
            var appServices = await appServicesQuery.Select(a => new
            {
                a.Id,
                a.Name,
                a.Permissions
            }).ToListAsync(cancellationToken);

            response.status = 200;
            response.message = "AppServices list";
            response.data = new { appServices };
            return response;
        }
        catch (OperationCanceledException)
        {
            // Cancellation is caught before the general handler, so it is reported as 408 rather
            // than 500.
            Log.Error("\n\n Admin GetAppservices OperationCanceledException");
            response.status = 408;
            response.message = "Operation timed out";
            response.data = null;
            return response;
        }
        catch (Exception ex)
        {
            Log.Error($"\n\n Admin GetAppservices {ex.Message}");
            response.status = 500;
            response.message = ex.Message;
            response.data = null;
            return response;
        }
    }

    #endregion
}
