/*
 * Returns the permissions of one role, with their timestamps shifted into the calling user's local
 * time, as an ExpandoObject carrying status, message and data. The caller's ID is read from the
 * JWT and the user is loaded to get their time zone. Bad ID, unknown user, missing time zone,
 * cancellation and other exceptions each end in a status code instead of a thrown error.
 */
using EzGoalTracker.Utils.TokenClaims;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;

namespace EzGoalTracker.Repositories.Admin.Role
{
    public partial class AdminRoleRepository : IAdminRoleRepository
    {
        public async Task<ExpandoObject> GetPermission(Guid Id, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid userIdGuid;
                // A missing or malformed ID in the token returns 400 before any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userIdGuid))
                {
                    Log.Error("\n\n Admin GetPermission Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up the user by primary key.
                var user = await _dbContext.Users.FindAsync(new object[] { userIdGuid }, cancellationToken);

                if (user == null)
                {
                    Log.Error($"\n\n Admin GetPermission User not found with ID: {userIdGuid}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Checked before querying so the conversion below always has a non-empty zone to
                // use.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetPermission User found with ID {userIdGuid}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Results are untracked, so the in-place timestamp edits below are not recorded as
                // changes by the context.
                var permission = await _dbContext.Permissions
                    .AsNoTracking()
                    .Where(a => a.RoleId == Id)
                    .ToListAsync(cancellationToken);

                var permissions = permission;

                // A role with no permissions skips conversion and still returns 200 with an empty
                // list.
                if (permissions != null && permissions.Any())
                {
                    permissions.ForEach(x => {

                        // Overwrites the stored UTC values on the loaded objects with local-time
                        // values.
                        x.CreatedAt = x.CreatedAt = (user.TimeZone == null) ? x.CreatedAt : TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);

                        x.UpdatedAt = x.UpdatedAt = (user.TimeZone == null) ? x.UpdatedAt : TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
                    });
                }

                response.status = 200;
                response.message = "Roles list";
                // The list is wrapped so the JSON data holds a single "permissions" property.
                response.data = new { permissions };

                return response;
            }
            catch (OperationCanceledException)
            {
                Log.Error("\n\n Admin GetPermission OperationCanceledException");
                // Cancellation through the token is reported as 408.
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("\n\n Admin GetPermission " + ex.Message);
                response.status = 500;
                // The raw exception message is passed to the caller.
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}
