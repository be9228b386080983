/*
 * Updates one category in a single database transaction on behalf of the user found through the
 * request's email claim, and can also replace its default image through an S3 upload. It returns
 * an ExpandoObject holding Code and Description, plus the mapped category on success. It relies on
 * the partial class's _context, _authHelper, _httpContextAccessor, _s3Helper and _mapper fields.
 */
using System.Dynamic;
using System.Security.Claims;
using AutoMapper;
using EzGoalTracker.Data;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Helpers.Interface;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Interface;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository
{

    public partial class SuperAdminCategoryRepository: ISuperAdminCategoryRepository
    {
        public async Task<ExpandoObject> UpdateCategoryAsync(AdminUpdateCategoryDto updateCategoryDto)
    {
        dynamic response = new ExpandoObject();
        // The transaction is opened before any write so that the image save and the category save
        // commit or roll back together; the using declaration disposes it when the method exits.
        using var transaction = await _context.Database.BeginTransactionAsync();
        try
        {
            // A missing email claim falls back to an empty string for the lookup, and any result
            // that is not a User ends the call with code 404.
            var logggedInUser = _authHelper.GetUser(_httpContextAccessor.HttpContext.User.FindFirst(ClaimTypes.Email)?.Value ?? "");
            if (logggedInUser is not User user)
            {
                response.Code = 404;
                response.Description = "Super Admin not found";

                return response;
            }

            var category = await _context.Categories
            .Where(c => c.Id == updateCategoryDto.Id)
            .FirstOrDefaultAsync();

            if (category is not Category)
            {
                response.Code = 404;
                response.Description = "Question not found";

                return response;
            }
            // Every field is overwritten from the DTO as given, with no null or range checks here.
            category.Name = updateCategoryDto.Name;
            category.Discription = updateCategoryDto.Description;
            category.MinimumAge = updateCategoryDto.MinimumAge;
            category.MaximumAge = updateCategoryDto.MaximumAge;
            category.IsActive = updateCategoryDto.IsActive;
            category.UpdatedBy = user.Id;
            category.UpdatedDate = DateTime.UtcNow;

            if (updateCategoryDto.Image != null)
            {
                DefaultImages? defaultImage = _context.DefaultImages
                .Where(image => image.Id == category.DefaultImageId)
                .FirstOrDefault();

                DefaultImages? defaultImages = null;
                string image = "";

                // The image is only replaced when the DTO carries one and the category's
                // DefaultImageId matches an existing row; otherwise the image link stays as it
                // was.
                if (defaultImage != null)
                {
                    if (defaultImage.Photo != null)
                    {
                        defaultImages = await _s3Helper.UploadDefaultImageOnS3(updateCategoryDto.Image, defaultImage.Photo);
                    }
                    else
                    {
                        defaultImages = new DefaultImages { Photo = "" };
                    }
                    defaultImages.UpdatedDate = DateTime.UtcNow;

                    _context.Update(defaultImages);
                    // This save runs inside the open transaction, so it only becomes permanent at
                    // the commit below.
                    await _context.SaveChangesAsync();
                    image = defaultImages.Photo ?? "";

                    category.DefaultImageId = defaultImages.Id;
                }
            }

            _context.Update(category);

            await _context.SaveChangesAsync();

            await transaction.CommitAsync();


            response.Code = 200;
            response.Description = "success";
            response.Category = _mapper.Map<GetCategoryDto>(category);

            return response;
        }
        catch (Exception ex)
        {
            Log.Error("SuperAdmin Update category Error : " + ex);
            // Any exception is logged, the transaction is rolled back, and the exception message
            // is returned as the Description.
            await transaction.RollbackAsync();
            response.Code = 404;
            response.Description = ex.Message;
            return response;
        }
    }
    }
}
