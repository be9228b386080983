/*
 * Looks up one category by id for the user whose id is in the request's JWT, after checking that
 * this id parses as a Guid, that the user exists and that the user has a time zone set. Every
 * outcome is returned as an ExpandoObject carrying status, message and data, with data set only on
 * success.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Utils.TokenClaims;
using PuppeteerSharp;
using PuppeteerSharp.Media;
using Serilog;
using EzGoalTracker.Utils.ObjectStorage;
namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository
{
    public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
    {
        public async Task<ExpandoObject> GetCategory(Guid Id)
        {
          // Callers read the dynamic status, message and data members that each branch sets on
          // this object.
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
                // A null or empty time zone stops the request with 400, even though the category
                // query below does not use it.
                if (String.IsNullOrEmpty(user.TimeZone))
                {

                    Log.Warning($"\n\n GetCategories User found with ID {UserId}, but timezone is missing.");

                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;

                }

         // Include loads GoalType in the same query, so the returned category carries it in data.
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

         // When IsDefaultImage is false, the stored Image value is passed to GetObject with 30,
         // and the loaded entity's Image is replaced by the result; this method does not save that
         // change.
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



                // Any exception in the try block, database errors included, is reported as 404
                // with null data.
                response.status = StatusCodes.Status404NotFound;
                response.message = "Categories not found";
                response.data = null;

                return response;
            }
        }
    }
}
