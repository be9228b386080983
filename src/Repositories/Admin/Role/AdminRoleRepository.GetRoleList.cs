/*
 * Lists the id and name of every role, but only for a caller whose token carries a valid user id
 * belonging to an existing user with a timezone set. Each check that fails returns early with its
 * own status: 400 for a bad id or missing timezone, 404 for an unknown user. Results and failures
 * alike come back as a dynamic object with status, message and data, using the class's _jwtToken
 * and _dbContext fields.
 */
using System.Dynamic;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Admin.Role
{
    public partial class AdminRoleRepository : IAdminRoleRepository
    {
        /// <summary>
        /// Exceptions are not passed on to the caller; every outcome is reported through the
        /// returned object's status.
        /// </summary>
        public async Task<ExpandoObject> GetRole(CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();

            try
            {
                var userId = Guid.Empty;
                // ExtractUserId is called again in the log line below, so a failed parse logs the
                // raw extracted value.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userId))
                {
                    Log.Error($"\n\n Admin GetRole Invalid GUID in the token: {_jwtToken.ExtractUserId()}");

                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up by primary key, so the key array holds only the parsed id.
                var user = await _dbContext.Users.FindAsync(new object[] { userId }, cancellationToken);
                if(user == null)
                {
                    Log.Error($"\n\n Admin GetRole User not found with ID: {userId}");

                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Null or empty timezone both fail here, before any role is queried.
                if (String.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetRole User found with ID {userId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // AsNoTracking suits a read-only list, and the projection loads only Id and Name.
                var roles = await _dbContext.Roles
                                         .AsNoTracking()
                                         .Select(u => new
                                         {
                                             Id = u.Id,
                                             Name = u.Name,
                                         })
                                         .ToListAsync(cancellationToken);

                if (roles == null)
                {
                    response.status = 401;
                    response.message = "Roles not found";
                    response.data = null;
                    return response;
                }

                response.status = 200;
                response.message = $"Roles list";
                // The list is wrapped so callers read it as data.roles.
                response.data = new { roles };
                return response;
            }
            catch (OperationCanceledException)
            {
                // Caught before the general handler, since OperationCanceledException would
                // otherwise be reported as a 500.
                Log.Error("\n\n Admin GetRoles OperationCanceledException");

                response.status = 408; // Timeout
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                Log.Error($"\n\n Admin GetRoles {ex.Message}");

                response.status = 500;
                // The raw exception message is returned to the caller as well as logged.
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}
