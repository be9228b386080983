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
    public class RoleRepository : IRoleRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;

        public RoleRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
        }

        public async Task<ExpandoObject> GetAppservices()
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            // Grouping by Id and Role_Name gives one row per role, with the permissions of that
            // role flattened into one list. Unlike GetRole, this returns the whole Permission
            // entities, and an empty table yields 200 with null data.
            var result = await _dbContext.Roles
                .GroupBy(x => new { x.Id, x.Role_Name })
                .Select(g => new
                {
                    g.Key.Id,
                    g.Key.Role_Name,
                    Permission = g.SelectMany(x => x.Permissions).ToList()
                })
                .ToListAsync();

            if (result != null)
            {
                response.status = 200;
                response.message = $"Service list";
                response.data = result.Any() ? result : null;
            }


            return response;
        }


        #region
        /// <summary>
        /// With RoleName null or empty, all roles are returned; otherwise roles whose name contains
        /// it are kept, and the match is case-sensitive or not depending on the database collation.
        /// The filter and paging run after the projection, and the page comes from
        /// filter.PageNumber and filter.PageSize.
        /// </summary>
        public async Task<ExpandoObject> GetRole(PaginationFilter filter, string RoleName)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            var result = await _dbContext.Roles
                .GroupBy(x => new { x.Id, x.Role_Name })
                .Select(g => new
                {
                    g.Key.Id,
                    g.Key.Role_Name,
                    Permission = g.SelectMany(x => x.Permissions).Select(p => new
                    {
                        p.Id,
                        p.PermissionName,
                        p.View,
                        p.Add,
                        p.Edit,
                        p.Delete,
                        p.Print,
                        p.Import,
                        p.Export
                    }).ToList()
                })
                .Where(x => string.IsNullOrEmpty(RoleName) || x.Role_Name.Contains(RoleName))
                .OrderByDescending(x => x.Role_Name)
                .ToPagedListAsync(page: filter.PageNumber, pageSize: filter.PageSize);

            // An empty page, including a page number past the end, answers 404 instead of an empty
            // list.
            if (result != null && result.Any())
            {
                response.status = 200;
                response.message = "Roles list";
                response.data = result;
            }
            else
            {
                response.status = 404;
                response.message = "Data not found!";
            }
            return response;
        }

        /// <summary>
        /// This is the same projection as the paged overload, with no filter and no paging; every
        /// role is loaded.
        /// </summary>
        public async Task<ExpandoObject> GetRole()
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            var result = await _dbContext.Roles
                .GroupBy(x => new { x.Id, x.Role_Name })
                .Select(g => new
                {
                    g.Key.Id,
                    g.Key.Role_Name,
                    Permission = g.SelectMany(x => x.Permissions).Select(p => new
                    {
                        p.Id,
                        p.PermissionName,
                        p.View,
                        p.Add,
                        p.Edit,
                        p.Delete,
                        p.Print,
                        p.Import,
                        p.Export
                    }).ToList()
                })
                .OrderByDescending(x => x.Role_Name)
                .ToListAsync();

            if (result != null && result.Any())
            {
                response.status = 200;
                response.message = "Roles list";
                response.data = result;
            }
            else
            {
                response.status = 404;
                response.message = "Data not found!";
            }
            return response;
        }

        public async Task<ExpandoObject> GetPermission(Guid Id)
        {
            dynamic response = new System.Dynamic.ExpandoObject();
            try
            {
                // Validate user ID
                Guid UserId;
                // The user id comes from the request's JWT claims; a value that is not a GUID
                // stops the call with 400 before any database read.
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

                // An unknown role Id still returns 200, with an empty list under data.result.
                if (result != null && result.Any())
                {
                    result.ForEach(x =>
                    {
                        // Each Permission's CreatedAt and UpdatedAt, stored in UTC, are replaced
                        // in memory with the user's local time. These tracked entities must not be
                        // saved afterwards, or the local times would be written back as if they
                        // were UTC.
                        x.CreatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                        x.UpdatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                    });
                }

                // Build response object
                response.status = 200;
                response.message = "Roles list";
                response.data = new
                {
                   result
                };
            }
            catch (Exception ex)
            {
                Serilog.Log.Error("\n\n GetPermission " + ex.Message);
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
            }

            return response;
        }
        #endregion


        #region edit permission
        public async Task<ExpandoObject> EditPermission(CreatePermissionDto editPermissionDto)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            //update role
            var roleData = await _dbContext.Roles
                .Include(a => a.Permissions)
                .FirstOrDefaultAsync(a => a.Role_Name == editPermissionDto.Role_Name);

            if (roleData != null)
            {
                // Find the permission to edit
                foreach (var permission in editPermissionDto.Permission)
                {
                    // Only the role's loaded permissions are searched, so a PermissionId that
                    // belongs to another role is reported as not found, never edited.
                    var permissionDto = roleData.Permissions.FirstOrDefault(p => p.Id == permission.PermissionId);

                    if (permissionDto != null)
                    {
                        permissionDto.PermissionName = permission.PermissionName.ToUpper();
                        permissionDto.View = permission.View;
                        permissionDto.Add = permission.Add;
                        permissionDto.Edit = permission.Edit;
                        permissionDto.Delete = permission.Delete;
                        permissionDto.Print = permission.Print;
                        permissionDto.Import = permission.Import;
                        permissionDto.Export = permission.Export;

                        // Each matched permission is saved as soon as it is changed, so a later
                        // miss in the loop returns 404 while the earlier entries in the list are
                        // already stored.
                        _dbContext.SaveChanges();
                    }
                    else
                    {
                        response.status = 404;
                        response.message = $"Permission {permission.PermissionName} not found for the given role!";
                        return response;
                    }
                }
                #region update permission
                // The response is built from the first entry of the request only; with a list of
                // several permissions, the others are saved but not echoed back.
                var result = await _dbContext.Permissions
                    .AsNoTracking()
                    .FirstOrDefaultAsync(p => p.Id == editPermissionDto.Permission.FirstOrDefault().PermissionId);

                if (result == null)
                {
                    response.status = 400;
                    response.message = "No changes made";
                    return response;
                }

                var model = _mapper.Map<PermissionDto>(result);

                // These fields are overwritten with the raw request values, so PermissionName here
                // keeps the caller's casing even though the stored name was upper-cased.
                model.Id = editPermissionDto.Permission.FirstOrDefault().PermissionId;
                model.Role_Name = editPermissionDto.Role_Name;
                model.PermissionName = editPermissionDto.Permission.FirstOrDefault().PermissionName;
                model.View = editPermissionDto.Permission.FirstOrDefault().View;
                model.Add = editPermissionDto.Permission.FirstOrDefault().Add;
                model.Edit = editPermissionDto.Permission.FirstOrDefault().Edit;
                model.Delete = editPermissionDto.Permission.FirstOrDefault().Delete;
                model.Print = editPermissionDto.Permission.FirstOrDefault().Print;
                model.Import = editPermissionDto.Permission.FirstOrDefault().Import;
                model.Export = editPermissionDto.Permission.FirstOrDefault().Export;
                #endregion
                response.status = 200;
                response.message = "Role permissions updated";
                response.data = model;

            }
            else
            {
                response.status = 404;
                response.message = "Data not found!";
            }
            return response;
        }
        #endregion

        #region Add Role
        public async Task<ExpandoObject> AddRole(RoleDto roleDto)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            // Check if the role already exists
            var roleExists = await _dbContext.Roles
                .AnyAsync(x => x.Role_Name == roleDto.Role_Name);

            if (roleExists)
            {
                response.status = 400;
                response.message = "Role already exists!";
                return response;
            }

            // Check if Permission is null
            if (roleDto.Permission == null)
            {
                response.status = 400;
                response.message = "Permissions list cannot be null!";
                return response;
            }

            // Filter out permissions without a name
            var validPermissions = roleDto.Permission
            .Where(p => p.PermissionName != null)
            .GroupBy(p => p.PermissionName!.ToUpper())
            .Select(g => g.First())
            .ToList();

            var model = new Models.Role
            {
                Id = Guid.NewGuid(),
                Role_Name = roleDto.Role_Name,

                Permissions = validPermissions.Select(p => new Permission
                {
                    PermissionName = p.PermissionName!.ToUpper(),
                    View = p.View,
                    Add = p.Add,
                    Edit = p.Edit,
                    Delete = p.Delete,
                    Print = p.Print,
                    Import = p.Import,
                    Export = p.Export
                }).ToList()
            };

            await _dbContext.Roles.AddAsync(model);
            await _dbContext.SaveChangesAsync();

            response.status = 200;
            response.message = "Role created";
            response.data = new
            {
                model
            };

            return response;
        }
        #endregion

        #region Edit Role
        public async Task<ExpandoObject> EditRole(UdateRoleDto roleDto)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            var result = await _dbContext.Roles
                .AsNoTracking()
                .FirstOrDefaultAsync(a => a.Id == roleDto.Id);

            if (result != null)
            {
                // The new name is stored upper-cased. AddRole stores Role_Name as given, and
                // EditPermission matches Role_Name exactly, so a renamed role is found there only
                // by its upper-cased name.
                result.Role_Name = roleDto.Role_Name.ToUpper();

                // The entity was read with AsNoTracking, so it is attached as Modified to make
                // SaveChangesAsync write it; all of its columns are sent in the update, not just
                // Role_Name.
                _dbContext.Entry(result).State = EntityState.Modified;
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = "Role updated";
                response.data = null;
            }
            else
            {
                // A missing Id still answers 200, unlike DeleteRole, which answers 404 for the
                // same case.
                response.status = 200;
                response.message = "No changes made";
                response.data = null;
            }

            return response;
        }
        #endregion


        #region Delete Role
        public async Task<ExpandoObject> DeleteRole(Guid Id)
        {
            dynamic response = new System.Dynamic.ExpandoObject();

            // Permissions are not loaded here, so whether a role's permissions are removed with it
            // depends on the cascade delete set up in the model or the database.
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
                response.status = 404;
                response.message = "Data not found!";
            }
            return response;
        }
        #endregion
    }

}
