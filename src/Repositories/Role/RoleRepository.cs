/*
 * Reads a role's permissions for the calling user and deletes roles. Each method returns an
 * ExpandoObject carrying status, message and data members, so callers read the outcome from
 * status. GetPermission resolves the caller from the JWT user id, loads that user and requires a
 * stored timezone before it queries permissions, because their timestamps are passed through that
 * timezone. DeleteRole works from the role id alone and does not consult the token.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        /// <summary>
        /// EF context shared by both methods for the Users, Permissions and Roles sets.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        /// <summary>
        /// Source of the caller's user id, read only by GetPermission.
        /// </summary>
        private readonly IJwtToken _jwtToken;

        public RoleRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
        }

        /// <summary>
        /// Id is a role id; permissions are filtered on RoleId, not on the caller.
        /// </summary>
        public async Task<ExpandoObject> GetPermission(Guid Id)
        {
            dynamic response = new System.Dynamic.ExpandoObject();
            try
            {
                // Validate user ID
                Guid UserId;
                // The claim must parse as a Guid; a missing or malformed value yields 400 before
                // any database access.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n GetPermission Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Retrieve user from database
                var user = await _dbContext.Users.FindAsync(UserId);
                // FindAsync looks up by primary key and returns null when no row matches.
                if (user == null)
                {
                    Serilog.Log.Error($"\n\n GetPermission User not found with ID: {UserId}");

                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Check if timezone is missing
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    // Both null and empty timezones stop here, so the conversion below always
                    // receives a non-empty zone.
                    Serilog.Log.Warning($"\n\n GetPermission User found with ID {UserId}, but timezone is missing.");

                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Retrieve and convert permission data
                var result = await _dbContext.Permissions
                    .Where(a => a.RoleId == Id)
                    .ToListAsync();

                // A role with no permissions still reaches the 200 response, with an empty list.
                if (result != null && result.Any())
                {
                    result.ForEach(x =>
                    {
                        // Overwrites the loaded entities' timestamps in place with the values
                        // TimeLocalization returns for the user's timezone.
                        x.CreatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                        x.UpdatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                    });
                }

                // Build response object
                response.status = 200;
                response.message = "Roles list";
                // The list sits under a member named result inside data, not as data itself.
                response.data = new
                {
                   result
                };
            }
            catch (Exception ex)
            {
                // Any exception becomes a 500 whose message is the exception's own text.
                Serilog.Log.Error("\n\n GetPermission " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
            }

            return response;
        }



        #region Delete Role
        /// <summary>
        /// Has no try/catch, so exceptions from the lookup or from SaveChangesAsync reach the
        /// caller.
        /// </summary>
        public async Task<ExpandoObject> DeleteRole(Guid Id)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            var result = await _dbContext.Roles
                .FirstOrDefaultAsync(x => x.Id == Id);
            if (result != null)
            {
                _dbContext.Roles.Remove(result);
                await _dbContext.SaveChangesAsync();
                response.status = 200;
                response.message = "Role deleted";
                response.data = null;
            }
            else
            {
                // This response sets only status and message, so it has no data member.
                response.status = 404;
                response.message = "Data not found!";
            }
            return response;
        }
        #endregion
    }

}
