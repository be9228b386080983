/*
 * Builds the profile response for the user whose id is carried in the JWT, using the class's
 * _jwtToken, _dbContext and _objectStorageService fields. The token id is parsed and checked
 * against the Users table first. Then one projection query gathers the user's fields, role
 * permissions and derived values into an anonymous object. Permissions are reordered by a fixed
 * list of service names, and the result is returned in an ExpandoObject with status, message and
 * data members, with error cases mapped to status codes.
 */
using System.Dynamic;
using System.Text.Json;
using AutoMapper;
using EzGoalTracker.Dtos;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Services;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        /// <summary>
        /// Builds the signed-in user's profile from the user id in the JWT. Returns status 400 for
        /// a malformed id, 404 for an unknown user, 200 with the profile otherwise, and 500 when
        /// any exception is thrown.
        /// </summary>
        public async Task<ExpandoObject> Pofile()
        {
            // An ExpandoObject lets status, message and data be added as dynamic members, and
            // every return path sets all three.
            dynamic response = new ExpandoObject();
            try
            {
                Guid userId = new();

                // The token's user id is read a second time for the log message when parsing
                // fails.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userId))
                {
                    Log.Error("\n\n AdminGetGoalType Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }


                // This primary-key lookup only decides the 404 case; the profile itself comes from
                // the projection query below.
                var data = await _dbContext.Users
                   .FindAsync(userId);
                if (data == null)
                {
                    Log.Error($"\n\n AdminGetGoalType User not found with ID: {userId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }


                // EF Core runs the helper calls for TimeZone and ProfilePicture in the final
                // client-side projection. An empty or null TimeZone becomes "" and an empty
                // picture becomes null. UserType is Admin when the id equals SuperAdmin_Key, Staff
                // when ParentId is set, and User otherwise. For example, a user with ParentId set
                // and any other id gets Staff.
                var data12 = await _dbContext.Users
            .Include(u => u.Role)
                .ThenInclude(r => r.Permissions)
            .Where(u => u.Id == userId)
            .Select(u => new
            {
                Id = u.Id,
                Name = u.Name,
                Email = u.Email,
                PhoneNumber = u.PhoneNumber,
                Address = u.Address,
                Country = u.Country,
                City = u.City,
                ZipCode = u.ZipCode,
                TimeZone = !string.IsNullOrEmpty(u.TimeZone)
                    ? TimeLocalization.GetTimeZoneStandardName(u.TimeZone)
                    : "",
                ProfilePicture = !string.IsNullOrEmpty(u.ProfilePicture)
                    ? _objectStorageService.GetObject(u.ProfilePicture, 30)
                    : null,
                Status = u.Status,
                Permissions = u.Role.Permissions.Select(p => new
                {
                    Id = p.Id,
                    IsView = p.IsView,
                    IsCreate = p.IsCreate,
                    IsUpdate = p.IsUpdate,
                    IsDelete = p.IsDelete,
                    IsImport = p.IsImport,
                    IsExport = p.IsExport,
                    RoleId = p.RoleId,
                    AppServiceId = p.AppServiceId,
                    CreatedAt = p.CreatedAt,
                    UpdatedAt = p.UpdatedAt,
                    Name = p.AppService.Name
                })
                .ToList(),
                RoleName = u.Role.Name,
                UserType = u.Id == SuperAdminData.SuperAdmin_Key ? AppServiceTypeEnum.Admin
                : u.ParentId != null ? AppServiceTypeEnum.Staff
                : AppServiceTypeEnum.User
            })
            .FirstOrDefaultAsync();

                // This list fixes the display order of permissions by service name; position in
                // the list is the sort key.
                var availableServices = new List<string>() { "Dashboard", "Goals", "Goals Category", "Daily Tips", "Users", "Billings", "FAQs", "App Settings" };

                if (data12.Permissions.Any())
                {
                    // IndexOf returns -1 for a name not in the list, so such permissions sort
                    // before every listed one. OrderBy is stable, so ties keep query order. For
                    // example, Users (4), Goals (1) and an unlisted name (-1) end up as unlisted,
                    // Goals, Users.
                    var permissions = data12.Permissions.ToList();
                    // Reassigning data12 compiles only because the new anonymous object has the
                    // same property names, types and order as the projection, which makes it the
                    // same anonymous type.
                    data12 = new
                    {
                        data12.Id,
                        data12.Name,
                        data12.Email,
                        data12.PhoneNumber,
                        data12.Address,
                        data12.Country,
                        data12.City,
                        data12.ZipCode,
                        data12.TimeZone,
                        data12.ProfilePicture,
                        data12.Status,
                        Permissions = permissions.OrderBy(p =>
                    availableServices.IndexOf(p.Name)).ToList(),
                        data12.RoleName,
                        data12.UserType
                    };
                }

                if (data12 == null)
                {
                    // A missing projected row is reported as 401, not 404.
                    response.status = 401;
                    response.message = "Profile not found";
                    response.data = null;
                    return response;
                }

                var roleWithPermissions = _dbContext.Users
                    .Include(u => u.Role)
                        .ThenInclude(ur => ur.Permissions)
                    .Where(r => r.Id == userId)
                    .Select(r => new
                    {
                        role = r.Role,
                        permissions = r.Role.Permissions
                    })
                    .FirstOrDefault();

                var role = roleWithPermissions.role;

                response.status = 200;
                response.message = "User Profile";
                // The profile sits under a member named data12 inside data, so clients read
                // data.data12.
                response.data = new { data12 };
                return response;

            }
            catch (Exception ex)
            {
                // Every exception is logged and reported to the client with status 500.
                Log.Error(ex, "\n\n AdminGetUserData failed");
                response.status = 500;
                // Clients get only this generic message; the exception details go only to the log.
                response.message = "Something went wrong! Please try again later";
                response.data = null;
                return response;
            }
        }
    }
}
