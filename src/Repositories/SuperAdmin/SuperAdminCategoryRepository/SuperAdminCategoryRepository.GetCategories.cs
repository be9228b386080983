/*
 * Returns one page of categories for a goal type, optionally filtered by name, as an ExpandoObject
 * carrying status, message and data. Checks run in order: the token's user id must parse as a
 * Guid, that user must exist and have a time zone, and the goal type id must not be all zeros.
 * Each failed check returns early with 400 or 404 and null data. The filtered query is paged, the
 * page's dates are converted to the user's local time and stored images are swapped through the
 * object storage service, and any exception becomes a 500 response.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository
{
    public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
    {
        /// <summary>
        /// A null Name means no name filter, while an empty string matches every category, because
        /// Contains("") is always true; the match ignores case since both sides are lowercased.
        /// </summary>
        public async Task<ExpandoObject> GetCategories(PaginationFilter filter, Guid GoalTypeId, string Name)
        {
            dynamic response = new ExpandoObject();

            try
            {
                // Extract and validate User ID from token
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\n GetCategories Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Retrieve user details
                User user = await _dbContext.Users.FindAsync(UserId);
                if (user is null)
                {
                    Log.Error($"\n\n GetCategories User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                // This check guarantees TimeZone is non-empty by the time the page's dates are
                // converted below.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetCategories User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // An all-zero GoalTypeId is rejected before any database query runs.
                if (GoalTypeId.ToString() == "00000000-0000-0000-0000-000000000000")
                {
                    response.status = 400;
                    response.message = "Invalid goal type selected.";
                    response.data = null;
                    return response;
                }
                // Pagination Validation
                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);

                // The query is deferred: nothing hits the database until ToList fetches the page
                // and Count fetches the total.
                var CategoriesList = _dbContext.Categories
                    .AsNoTracking()
                    .OrderBy(o => o.CreatedAt)
                    .Where(c => c.GoalTypeId == GoalTypeId);



                List<Category> categorys = new List<Category>();


                // Filter categories by name if provided
                if (Name is not null)
                    CategoriesList = CategoriesList.Where(c => c.Name.ToLower().Contains(Name.ToLower()));

                // Apply Pagination
                categorys = CategoriesList
                    .OrderByDescending(c => c.CreatedAt)
                    .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                    .Take(validFilter.PageSize)
                    .ToList();


                // The page came from Skip((PageNumber - 1) * PageSize), so page 3 with size 10
                // skips 20 rows and takes the next 10. Because the query used AsNoTracking, these
                // in-memory edits to dates and Image are not tracked by the context.
                categorys.ForEach(x =>
                 {
                     x.CreatedAt = user.TimeZone is not null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                     x.UpdatedAt = user.TimeZone is not null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                     // Only non-default, non-null images are passed to GetObject; default and null
                     // images keep their stored value.
                     x.Image = !x.IsDefaultImage && x.Image is not null ? _objectStorageService.GetObject(x.Image, 30) : x.Image;
                 });

                // Count runs a second query over the filtered but unpaged query, so the total
                // covers all matches, not just this page.
                int totalCount = CategoriesList.Count();
                // Generate Pagination Response
                var pagedResponse = PaginationHelper.CreatePagedReponse(categorys, validFilter, totalCount);

                response.status = 200;
                response.message = "Categories list";
                // pageNumber echoes the caller's filter value, while the other fields come from
                // the paged response built from validFilter.
                response.data = new
                {
                    categories = pagedResponse.Data,
                    pageNumber = filter.PageNumber,
                    pageSize = pagedResponse.PageSize,
                    totalCount = pagedResponse.totalCount,
                    totalPages = pagedResponse.totalPages,
                    hasPrevious = pagedResponse.hasPrevious,
                    hasNext = pagedResponse.hasNext,
                };

                return response;
            }
            catch (Exception ex)
            {
                // Any exception from the queries, time conversion or object storage produces the
                // same response shape with null data.
                Log.Error(ex, "\n\n GetCategories failed");
                response.status = 500;
                response.message = "Categories could not be loaded";
                response.data = null;
                return response;
            }
        }
    }
}
