/*
 * Deletes a category on behalf of the user named in the JWT and reports the outcome as a dynamic
 * object with a status code and message. The token's user ID must parse as a GUID, that user must
 * exist and have a time zone, and the category must exist before anything is removed. The database
 * row is removed and saved first, and only after that is a non-default category image removed from
 * object storage. Any exception escaping these steps becomes a 500 response carrying the exception
 * message.
 */
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository;

public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
{
    public async Task<ExpandoObject> DeleteCategory(Guid id)
    {
        dynamic response = new ExpandoObject();
        try
        {

            Guid UserId;
            // A user ID that does not parse as a GUID returns 400 before any database lookup.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
            {
                Serilog.Log.Error($"\n\n GetCategories Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = StatusCodes.Status400BadRequest;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            var user = await _dbContext.Users.FindAsync(UserId);

            if (user == null)
            {
                Serilog.Log.Error($"\n\n GetCategories User not found with ID: {UserId}");
                response.status = StatusCodes.Status404NotFound;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            // A null or empty time zone counts as missing and stops the delete with 400.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Serilog.Log.Warning($"\n\n GetCategories User found with ID {UserId}, but timezone is missing.");
                response.status = StatusCodes.Status400BadRequest;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            var category = await _dbContext.Categories.FindAsync(id);

            if (category == null)
            {
                Serilog.Log.Error($"\n\n DeleteCategory Category not found with ID: {id}");
                response.status = StatusCodes.Status404NotFound;
                response.message = "Category not found!";
                response.data = null;
                return response;
            }

            var goalslist = _dbContext.Goals.Where(c => c.CategoryId == category.Id).ToList();

            string imagePath = "";
            bool deleteimage = false;
            if (category != null)
            {
                // The image path is copied out before the entity is removed, and default images or
                // a null path are left in storage.
                if (!category.IsDefaultImage && category.Image != null)
                {
                    imagePath = category.Image;
                    deleteimage = true;
                }
            }

            _dbContext.Categories.Remove(category);
            // Saving before touching storage means a failed save goes to the outer catch and the
            // image is never removed.
            await _dbContext.SaveChangesAsync();
            if (deleteimage)
            {
                // Errors from storage removal are caught here, so the response stays 200 once the
                // row is deleted.
                try
                {
                    var deleteimg = _objectStorageService.RemoveObject(imagePath);
                }
                catch (Exception e)
                {
                    //not able to delete image from storage, ignore it
                }
            }

            // Unlike the early returns, the success response sets no data field.
            response.status = StatusCodes.Status200OK;
            response.message = "Category deleted successfully!";
            return response;
        }
        catch (Exception e)
        {
            response.status = StatusCodes.Status500InternalServerError;
            response.message = e.Message;
            return response;
        }
    }
}
