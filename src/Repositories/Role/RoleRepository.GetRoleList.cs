/*
 * Builds a role list for a dropdown and returns it as a dynamic object with status, message and
 * data, after checking the caller: the user id from the JWT must parse as a Guid, match a stored
 * user, and that user must have a time zone set. Each failed check returns early with its own
 * status code, and any exception becomes a 500 carrying the exception message.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System.Dynamic;

namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        /// <summary>
        /// Get all role in ddl format
        /// </summary>
        /// <returns></returns>
        public async Task<ExpandoObject> GetRole()
        {
            // Every return path fills status, message and data on this one object, so callers can
            // read all three fields whatever the outcome.
            dynamic response = new ExpandoObject();

            try
            {
                Guid userIdGuid;

                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userIdGuid))
                {
                    // ExtractUserId is called again here, so the raw unparseable value is what
                    // gets logged.
                    Log.Error("\n\n GetRole Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = $"Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                // FindAsync looks up by primary key, so the parsed Guid must be the Users key.
                var existingUser = await _dbContext.Users.FindAsync(userIdGuid);

                if (existingUser == null)
                {
                    Log.Error($"\n\n GetRole User not found with ID: {userIdGuid}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                // A null or empty time zone stops the request even though the role query below
                // does not use the user.
                if (string.IsNullOrEmpty(existingUser.TimeZone))
                {
                    Log.Warning($"\n\n GetRole User found with ID {userIdGuid}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }

                // Only Id and Name are selected, and an empty Roles table gives an empty list.
                var roles = await _dbContext.Roles.Select(u => new
                {
                    Id = u.Id,
                    Name = u.Name
                }).ToListAsync();

                if (roles == null)
                {
                    response.status = StatusCodes.Status401Unauthorized;
                    response.message = $"Roles not found";
                    response.data = null;
                    return response;
                }

                response.status = StatusCodes.Status200OK;
                response.message = "Roles list";
                // The anonymous wrapper puts the list under data.roles rather than making data the
                // list itself.
                response.data = new { roles };
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("\n\n GetRole " + ex.Message);

                response.status = StatusCodes.Status500InternalServerError;
                // The exception message is both logged and returned to the caller as message.
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}
