/*
 * Sets a category's active flag for the user named in the JWT and reports the outcome as an
 * ExpandoObject with status, message and, on some paths, data, instead of throwing. The token's
 * user id must parse as a GUID, match a stored user and that user must have a timezone before the
 * category is looked up by the DTO's Id. Any exception is turned into a 500 response.
 */
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Serilog;
using System;
using System.Dynamic;
using System.Threading.Tasks;
using e_signature_dotnet.Utils.TokenClaims;


namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository
{
    public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
    {
        public async Task<ExpandoObject> UpdateCategoryStatus(UpdateCategoryStatusDto updateCategoryStatusDto)
        {
            // Members are added to this object only as each branch assigns them.
            dynamic response = new ExpandoObject();
            try
            {
                // A token claim that is not a GUID gets a 400 before any database query.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error($"\n\n UpdateCategoryStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up by primary key, checking entities already tracked by the
                // context first.
                var DummyUser = await _dbContext.Users.FindAsync(UserId);
                if (DummyUser == null)
                {
                    Log.Error($"\n\n UpdateCategoryStatus User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                else if (string.IsNullOrEmpty(DummyUser.TimeZone))
                {
                    Log.Warning($"\n\n UpdateCategoryStatus User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // The lookup uses the key alone, with no link to the user checked above.
                var category = await _dbContext.Categories.FindAsync(updateCategoryStatusDto.Id);

                if (category == null)
                {
                    // Unlike the earlier error paths, this response gets no data member.
                    response.status = 404;
                    response.message = "Category not found";
                    return response;
                }

                category.IsActive = updateCategoryStatusDto.IsActive;
                // Update marks the whole entity as modified, so the save writes every column, not
                // only IsActive.
                _dbContext.Categories.Update(category);
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = "Category updated successfully!";
                return response;

            }
            catch (Exception ex)
            {
                response.status = 500;
                // The exception's own message is what the caller receives.
                response.message = ex.Message;
                response.data = null;
                return response;
            }

        }
    }
}
