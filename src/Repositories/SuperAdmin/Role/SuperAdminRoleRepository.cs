/*
 * Serves the super admin's role screens, with role creation and editing forwarded to the role
 * repository and a paged list of app services built here for the caller named in the token.
 */
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Repositories.Role;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.SuperAdmin.Role
{
    /// <summary>
    /// The super admin's role form: adding and editing a role are RoleRepository's; only the paged
    /// list of app services is its own.
    /// </summary>
    public class SuperAdminRoleRepository : ISuperAdminRoleRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;
        private readonly IRoleRepository _roleRepository;

        public SuperAdminRoleRepository(DatabaseContext dbContext, IJwtToken jwtToken, IRoleRepository roleRepository)
        {
            _dbContext = dbContext;
            _jwtToken = jwtToken;
            _roleRepository = roleRepository;
        }

        public Task<ExpandoObject> AddRole(RoleDto roleDto) => _roleRepository.AddRole(roleDto);

        public Task<ExpandoObject> EditRole(UdateRoleDto roleDto) => _roleRepository.EditRole(roleDto);

        public async Task<ExpandoObject> GetAppservices(PaginationFilter filter)
        {
            dynamic response = new ExpandoObject();
            // The token's user id must parse as a Guid and match an existing user; either failure
            // gives the same 404.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId) || await _dbContext.Users.FindAsync(userId) == null)
            {
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
            // Ordering by Name gives Skip/Take a fixed order, so pages neither overlap nor skip
            // rows.
            var query = _dbContext.AppServices.AsNoTracking().OrderBy(a => a.Name);
            var appServices = await query
                .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                .Take(validFilter.PageSize)
                .Select(a => new { a.Id, a.Name, a.AppServiceType })
                .ToListAsync();
            // The count runs on the unpaged query, so totalPages covers every app service. For
            // example, 25 services at size 10 give 3 pages.
            var paged = PaginationHelper.CreatePagedReponse(appServices, validFilter, await query.CountAsync());

            response.status = 200;
            response.message = "AppServices list";
            response.data = new
            {
                data = paged.Data,
                pageNumber = validFilter.PageNumber,
                pageSize = paged.pageSize,
                totalCount = paged.totalCount,
                totalPages = paged.totalPages,
                hasPrevious = paged.hasPrevious,
                hasNext = paged.hasNext
            };
            // Unlike the FAQ list, this response carries hasNext as well as hasPrevious.
            return response;
        }
    }
}
