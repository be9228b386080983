/*
 * Reads active, non-virtual roles with their active permissions as one page of results, and
 * maintains the numeric Index that orders roles. GetMaxIndex reports the highest active Index, and
 * UpdateIndex writes new positions in a single save; all three share _context.
 */
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq.Expressions;
using System.Security.Claims;
using EzGoalTracker.Data;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.PermissionDtos;
using EzGoalTracker.Dtos.RoleDtos;
using EzGoalTracker.Dtos.UserDtos;
using EzGoalTracker.Models;
using EzGoalTracker.Services.PassWordService;
using EzGoalTracker.Services.SmsService;
using EzGoalTracker.Utilities;
using EzGoalTracker.Utilities.Enums;
using EzGoalTracker.Utilities.Messages;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Microsoft.VisualBasic;

namespace EzGoalTracker.Repositories.Role;

public partial class RoleRepository : IRoleRepository
{
    public async Task<ExpandoObject> GetRoles(PaginationFilter filter, string? RoleName)
    {
        var user = await _contextAccessor.HttpContext.GetCurrentUser();

        // The SuperAdmin role stays hidden unless the filter asks for RoleType SuperAdmin, which
        // leaves roleId null so the Id exclusion below is skipped.
        var roleId = filter.FilterValues.RoleType?.ToString() == nameof(RoleType.SuperAdmin) ? null : (Guid?)_context.Roles.Where(x => x.RoleType == RoleType.SuperAdmin).Select(x => x.Id).FirstOrDefault();

        var roles = _context.Roles.Where(r => (roleId == null || r.Id != roleId) && !r.IsVirtual).Include(r => r.Permissions).Where(r => r.StatusCode == Record.active && (string.IsNullOrEmpty(RoleName) || r.RoleName.Contains(RoleName)))
                    .Select(r => new
                    {
                        r.Id,
                        r.RoleName,
                        Permissions = r.Permissions.Where(x => x.StatusCode == Record.active).Select(x => new
                        {
                            x.Id,
                            x.View,
                            x.Create,
                            x.Edit,
                            x.Delete,
                            x.Export,
                            x.RoleId,
                            x.Module,
                            x.SubModule
                        }),
                        r.RoleType,
                        r.UpdatedDateTime,
                        r.CreatedDateTime
                    });

        // The whole filtered list is loaded before PaginationHelper slices it, so paging runs in
        // memory rather than in the query.
        var paginationResult = PaginationHelper.Paginate(filter, await roles.ToListAsync());

        return paginationResult;
    }

    public async Task<int> GetMaxIndex()
    {
        // Filtering after the descending sort still returns the highest Index among active,
        // non-virtual roles.
        var highRole = await _context.Roles.OrderByDescending(x => x.Index).Where(x => x.StatusCode == Record.active && !x.IsVirtual).FirstOrDefaultAsync();

        // -1 signals that no active, non-virtual role exists.
        if (highRole == null)
            return -1;

        return highRole.Index;
    }

    public async Task<bool> UpdateIndex(List<Tuple<Guid, int>> indexes)
    {
        foreach (var item in indexes)
        {
            // First throws when an Id is not found, so no changes are saved.
            var role = _context.Roles.First(x => x.Id == item.Item1);
            role.Index = item.Item2;
            _context.Entry(role).State = EntityState.Modified;
        }

        // Every change goes out in one save; an empty list saves nothing and returns false.
        return await _context.SaveChangesAsync() > 0;
    }
}
