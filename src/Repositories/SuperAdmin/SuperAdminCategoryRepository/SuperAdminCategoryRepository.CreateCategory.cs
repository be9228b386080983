/*
 * Creates a category for the user named in the JWT and reports the outcome as a dynamic object
 * with status, message and, on some failures, data. The method checks the token's user id, loads
 * that user and requires a saved timezone. It then maps the DTO to a Category owned by that user.
 * The image comes either from a stored default image path or from an upload to object storage. The
 * row is saved and committed inside one database transaction, and any exception rolls back and
 * returns 500 with the exception text.
 */
using Amazon.S3.Model;
using AutoMapper;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query.Internal;
using PuppeteerSharp;
using PuppeteerSharp.Media;
using Serilog;
using System;
using System.Drawing;
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository;

public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
{
    public async Task<ExpandoObject> CreateCatagory(AdminCreateCategoryDto categorydto)
    {
        // Disposal at the end of every return path ends the transaction. Nothing is written before
        // SaveChangesAsync, so early returns leave no saved data.
        await using var transaction = await _dbContext.Database.BeginTransactionAsync();

        dynamic response = new ExpandoObject();
        try
        {
            // 🔹 Validate User ID
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
            {
                Log.Error("\n\n GetCategories Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            // 🔹 Find User
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                Log.Error($"\n\n GetCategories User not found with ID: {userId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            // 🔹 Validate User TimeZone
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n GetCategories User found with ID {userId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            // 🔹 Map DTO to Entity
            var data = _mapper.Map<Models.Category>(categorydto);
            // Ownership comes from the token's user, not from anything in the DTO.
            data.UserId = user.Id;

            // 🔹 Validate Image
            if (categorydto.DefaultImageId == null && categorydto.Image == null)
            {
                response.status = 400;
                response.message = "Please select an image!";
                response.data = null;
                return response;
            }

            // 🔹 Handle Default Image
            if (categorydto.DefaultImageId != null)
            {
                var getImage = await _dbContext.DefaultImages.FirstOrDefaultAsync(x => x.Id == categorydto.DefaultImageId);
                if (getImage == null)
                {
                    await transaction.RollbackAsync();
                    response.status = 500;
                    response.message = "Failed! Default image not found.";
                    return response;
                }

                data.Image = getImage.Path;
                data.IsDefaultImage = true; // ✅ Ensure default images are marked correctly
            }

            // 🔹 Handle Custom Image Upload
            string? myObject = null;
            if (categorydto.Image != null)
            {
                string folderName = _configuration["FilePaths:CategoryPath"];
                // With folder "categories" and file "cat.png", the key becomes
                // "categories/<ticks>cat.png". The tick prefix gives repeated uploads of the same
                // file name distinct keys.
                myObject = $"{folderName}/{DateTime.UtcNow.Ticks}{categorydto.Image.FileName}";
                dynamic res = await _objectStorageService.CreateObject(myObject, categorydto.Image);

                // The storage result is dynamic, so statusCode and message are resolved at
                // runtime. A missing member throws and is handled by the catch below.
                if (res.statusCode == 200)
                {
                    data.Image = myObject;
                    data.IsDefaultImage = false; // ✅ Ensure custom images are correctly flagged
                }
                else
                {
                    // The storage service's own status and message are passed through unchanged to
                    // the caller.
                    response.status = res.statusCode;
                    response.message = res.message;
                    return response;
                }
            }

            // 🔹 Save Category
            _dbContext.Categories.Add(data);
            await _dbContext.SaveChangesAsync();
            // The insert becomes durable only here; SaveChangesAsync alone leaves it inside the
            // open transaction.
            await transaction.CommitAsync();

            response.status = 200;
            response.message = "Category created successfully!";
        }
        catch (Exception ex)
        {
            // Neither this path nor the success path sets response.data.
            await transaction.RollbackAsync();
            response.status = 500;
            response.message = ex.Message;
        }

        return response;
    }
}
