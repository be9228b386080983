using System;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using DinkToPdf;
using DinkToPdf.Contracts;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Dtos.Priority;
using EzGoalTracker.Dtos.TimeOfDay;
using EzGoalTracker.Dtos.GoalType;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Dtos.Milestone;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Utils.TokenClaims;
using PuppeteerSharp;
using PuppeteerSharp.Media;
using Serilog;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Enums.Badges;
using EzGoalTracker.Exceptions;
namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository
{
    public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
    {
        /// <summary>
        /// Returns status, message and data; data is null on every failure. The user must exist and
        /// have a time zone set before the category is looked up.
        /// </summary>
        public async Task<ExpandoObject> GetCategory(Guid Id)
        {
          dynamic response = new ExpandoObject();
            try
            {

                //checking valid user
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {

                    Log.Error("\n\n GetCategories Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;

                }

                //checking user existence
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\n GetCategories User not found with ID: {UserId}");

                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }
                if (String.IsNullOrEmpty(user.TimeZone))
                {

                    Log.Warning($"\n\n GetCategories User found with ID {UserId}, but timezone is missing.");

                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;

                }

         var Category = await _dbContext.Categories
    .Include(c => c.GoalType)
    .Where(c => c.Id == Id)
    .FirstOrDefaultAsync();

if (Category == null)
{
    response.status = StatusCodes.Status404NotFound;
    response.message = "Category not found";
    response.data = null;

    return response;
}

         // The stored value is an object key only when IsDefaultImage is false; it is swapped for
         // a temporary link valid for 30 of the storage service's time units, on the tracked
         // entity, so the key is not sent back to the caller.
         if (!Category.IsDefaultImage)//if false
        {
            Category.Image = _objectStorageService.GetObject(Category.Image,30);
        }


        response.status = StatusCodes.Status200OK;
        response.message = "category found";
        response.data = (Category);
                return response;


            }
            catch (Exception)
            {



                // Any exception, including a storage failure while building the link, is reported
                // as 404 rather than 500.
                response.status = StatusCodes.Status404NotFound;
                response.message = "Categories not found";
                response.data = null;

                return response;
            }
        }

        /// <summary>
        /// Checks the goal type first, then the title, and saves only when both pass. The result is
        /// 201 with the saved entity.
        /// </summary>
        public async Task<ExpandoObject> CreateCatagory(AdminCreateCategoryDto categorydto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                    //checking valid GoalType
                    var GoalType = await _dbContext.GoalTypes.FindAsync(categorydto.GoalTypeId);

                    if (GoalType == null)
                    {
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "GoalType not found";
                    response.data = null;

                         return response;
                    }

                    //checking valid category title
                    var Category = _dbContext.Categories
                    .FirstOrDefault(c => c.Title == categorydto.Title);

                    // Titles must be unique; the check compares exact titles, so titles differing
                    // only in case or spacing may still pass depending on the database collation.
                    if (Category != null)
                    {
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Category already exists";
                    response.data = null;

                         return response;
                    }

                    //saving category
                    var newCategory = new Category
                    {
                        Title=categorydto.Title,
                        GoalTypeId =categorydto.GoalTypeId,
                        Default =categorydto.Default,
                        DateAdded = DateTime.UtcNow,
                        Image = categorydto.Image,

                        IsDefaultImage = true
      
                    };
                    await _dbContext.Categories.AddAsync(newCategory);
                    await _dbContext.SaveChangesAsync();

                response.status = StatusCodes.Status201Created;
                response.message = "Category created successfully";
                response.data = (newCategory);
                    return response;

            }
            catch (Exception)
            {
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Server error";
                response.data = null;

                return response;
            }
        }

        /// <summary>
        /// The goal type is checked before the category, so a bad goal type gives 400 even when the
        /// category is also missing.
        /// </summary>
        public async Task<ExpandoObject> UpdateCategory(AdminUpdateCategoryDto updateCategoryDto)
{
    dynamic response = new ExpandoObject();
    try
    {
        // Checking valid GoalType
        var goalType = await _dbContext.GoalTypes.FindAsync(updateCategoryDto.GoalTypeId);
        if (goalType == null)
        {
            response.status = StatusCodes.Status400BadRequest;
            response.message = "GoalType not found";
            response.data = null;
            return response;
        }

        // Checking valid Category
        var category = await _dbContext.Categories.FindAsync(updateCategoryDto.Id);
        if (category == null)
        {
            response.status = StatusCodes.Status404NotFound;
            response.message = "Category not found";
            response.data = null;
            return response;
        }

        // If the image is a string, URL, or symbol, update and return
        if (!string.IsNullOrEmpty(updateCategoryDto.Image))
        {
            category.Image = updateCategoryDto.Image;
            category.IsDefaultImage = true;
            category.GoalTypeId = updateCategoryDto.GoalTypeId;
            category.Title = updateCategoryDto.Title;
            category.Default = updateCategoryDto.Default;

            await _dbContext.SaveChangesAsync();

            response.status = StatusCodes.Status200OK;
            response.message = "Category updated successfully";
            response.data = category;

            return response;

        }

     

        // Delete the old image if it's not the default and not from a third party (Google, Facebook, etc.)
        if (category.IsDefaultImage == false)
        {
            _objectStorageService.DeleteObject(category.Image);
        }

   

        // These fields are set on both paths; the title is not checked against other categories
        // here, so an update can repeat an existing title.
        category.GoalTypeId = updateCategoryDto.GoalTypeId;
        category.Title = updateCategoryDto.Title;
        category.Default = updateCategoryDto.Default;

        await _dbContext.SaveChangesAsync();

        response.status = StatusCodes.Status200OK;
        response.message = "Category updated successfully";
        response.data = category;

        return response;
    }
    catch (Exception)
    {
        response.status = StatusCodes.Status500InternalServerError;
        response.message = "Server error";
        response.data = null;
        return response;
    }
}
    }
}
