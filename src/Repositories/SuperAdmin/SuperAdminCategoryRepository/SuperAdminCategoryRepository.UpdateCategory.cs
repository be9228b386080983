/*
 * Updates an existing category for the user named in the JWT, inside one database transaction, and
 * returns a dynamic object holding a status, a message and, on early exits, a null data field. The
 * token's user ID must parse as a GUID, the user must exist and have a time zone, and the category
 * must exist; otherwise it returns 400 or 404 early. DTO fields are mapped onto the category, and
 * then the image is chosen: a default image path, an uploaded file stored in object storage, or
 * both, with the upload applied last. Changes are saved and committed, and any exception rolls
 * back and reports 500 with the exception message.
 */
using AutoMapper;
using System.Dynamic;

using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils;

using Microsoft.EntityFrameworkCore;

using Serilog;


namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository;

public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository {

    public async Task<ExpandoObject> UpdateCategory(AdminUpdateCategoryDto updateCategoryDto) {
        // The transaction is disposed when the method exits, so early returns that never commit
        // leave nothing saved.
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();

        dynamic response = new System.Dynamic.ExpandoObject();

        try {
            Guid userId;
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userId)) {
                Log.Error($"\n\n GetCategories Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null) {
                Log.Error($"\n\n GetCategories User not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            if (string.IsNullOrEmpty(user.TimeZone)) {
                Log.Warning($"\n\n GetCategories User found with ID {userId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            var category = await _dbContext.Categories.FindAsync(updateCategoryDto.Id);
            if (category == null) {
                response.status = 404;
                response.message = "Category not found";
                response.data = null;
                return response;
            }

            // Keep the current image before mapping, because the mapping can overwrite Image; the
            // image should change only through the two branches below, which also set
            // IsDefaultImage.
            var oldImage = category.Image;
            _mapper.Map(updateCategoryDto, category);
            category.Image = oldImage; // old value recovery | we must update is_default_image = true or false , so we can not remove...
            category.UpdatedAt = DateTime.UtcNow;

            // Category Default Update
            if (updateCategoryDto.DefaultImageId != null) {
                var image = await _dbContext.DefaultImages.FirstOrDefaultAsync(x => x.Id == updateCategoryDto.DefaultImageId);

                // An unknown default image ID aborts the whole update, so none of the mapped
                // changes are saved.
                if (image == null) {
                    await transaction.RollbackAsync();
                    response.status = 500;
                    response.message = "Failed! Default image not found.";
                    return response;
                }

                category.Image = image.Path;
                category.IsDefaultImage = true;
            }

            //---- Image Update
            if (updateCategoryDto.Image != null) {
                var mainPath = _configuration["FilePaths:CategoryPath"];
                // Backslashes become slashes first so GetFileName also strips Windows-style paths;
                // for example, "C:\pics\a.png" becomes "a.png" and is stored as
                // "{mainPath}/{ticks}a.png".
                var fileName = Path.GetFileName(updateCategoryDto.Image.FileName.Replace('\\', '/'));
                var newObjectPath = $"{mainPath}/{DateTime.UtcNow.Ticks}{fileName}";

                dynamic createObjResponse = await _objectStorageService.CreateObject(newObjectPath, updateCategoryDto.Image);
                if (createObjResponse.statusCode == 200) {

                    category.Image = newObjectPath;
                    // If DefaultImageId was also sent, IsDefaultImage is already true here, so the
                    // old image is not removed. Removal errors are ignored so that they cannot
                    // block the update.
                    if (category.IsDefaultImage == false) {
                        try {
                            var response1 = _objectStorageService.RemoveObject(oldImage); // This might be (old) staff image Also !!
                        } catch (Exception) {
                        }
                    }
                    category.IsDefaultImage = false;
                } else {
                    // A failed upload returns the storage service's own status and message, and
                    // the category changes are not committed.
                    response.status = createObjResponse.statusCode;
                    response.message = createObjResponse.message;
                    return response;
                }
            }

            // Update marks the whole entity as modified, so every mapped column is written.
            _dbContext.Categories.Update(category);
            await _dbContext.SaveChangesAsync();

            await transaction.CommitAsync();

            response.status = 200;
            response.message = "Category updated successfully!";

            return response;

        } catch (Exception ex) {
            await transaction.RollbackAsync();
            response.status = 500;
            response.message = ex.Message;

            return response;
        }
    }
}
