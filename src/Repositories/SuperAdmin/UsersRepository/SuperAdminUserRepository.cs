using System.Dynamic;
using System.Security.Claims;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Middlewares.Exception;
using EzGoalTracker.Models;
using EzGoalTracker.Services.SuperAdmin.UsersServices;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using FirebaseAdmin.Messaging;
using Google.Cloud.Storage.V1;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;
        private readonly EmailHelper _emailHelper;
        public SuperAdminUserRepository(
        DatabaseContext databaseContext,
        IMapper mapper,
        IJwtToken jwtToken,
        IWebHostEnvironment environment,
        IConfiguration configuration,
        IObjectStorageService objectStorageService,
        EmailHelper emailHelper
        )
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
            _emailHelper = emailHelper;
        }


/// <summary>
/// Updates only the caller's own row, found by the email claim in the token; each field changes
/// only when supplied, so an omitted field keeps its stored value.
/// </summary>
public async Task<ExpandoObject> UpdateProfile(UpdateUserDto updateUserDto)
{
    dynamic responseObject = new ExpandoObject();
    var user = _jwtToken.GetCurrentUser();

    Console.WriteLine(user);

    var userUpdate = _dbContext.Users
        .FirstOrDefault(u => u.Email == user.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Email)!.Value);

    if (userUpdate is null)
    {
        responseObject.statusCode = 404;
        responseObject.message = "User not found";
        throw new HttpStatusException(responseObject.statusCode, responseObject.message);
    }

    // --- Logo update if provided ---
    if (updateUserDto.Logo != null )
    {
        // A logo of zero length clears the logo: the stored file is deleted and the column set to
        // null. The old file is deleted before the new one is saved, so a failed upload leaves the
        // user with no file behind the old URL.
        if(updateUserDto.Logo.Length > 0)
        {
        // Delete old logo from cloud storage
        await _objectStorageService.DeleteFileAsync(userUpdate.Logo);

        // Save new logo to cloud storage
        string? createdUrl = await _objectStorageService.SaveFileAsync(updateUserDto.Logo);
        userUpdate.Logo = createdUrl;
        }
        else
        {
            await _objectStorageService.DeleteFileAsync(userUpdate.Logo);
            userUpdate.Logo = null;
        }
    }

    // --- Update fields if provided ---
    if (!string.IsNullOrWhiteSpace(updateUserDto.FirstName))
        userUpdate.FirstName = updateUserDto.FirstName;

    if (!string.IsNullOrWhiteSpace(updateUserDto.LastName))
        userUpdate.LastName = updateUserDto.LastName;

    if (updateUserDto.DOB != null)
        userUpdate.DOB = updateUserDto.DOB;

    // --- Update email if provided ---
    if (!string.IsNullOrWhiteSpace(updateUserDto.Email))
    {
        // The duplicate check skips the caller's own row, so resubmitting the current email is not
        // refused.
        var existingEmail = await _dbContext.Users
            .FirstOrDefaultAsync(u => u.Email == updateUserDto.Email && u.Id != userUpdate.Id);

        if (existingEmail is not null)
        {
            responseObject.statusCode = 409;
            responseObject.message = "Email already exists";
            throw new HttpStatusException(responseObject.statusCode, responseObject.message);
        }

        // Past this point the row no longer matches the email in the caller's token, which is why
        // the reload below searches by the new address.
        userUpdate.Email = updateUserDto.Email;
    }

    // --- Update phone number if provided ---
    if (updateUserDto.PhoneNumber != null)
        userUpdate.PhoneNumber = long.Parse(updateUserDto.PhoneNumber);

    // --- Save changes ---
    _dbContext.Users.Update(userUpdate);
    // Everything assigned above, including the logo URL, reaches the database only here; an
    // exception thrown earlier leaves the row unchanged even though storage may already have
    // changed.
    await _dbContext.SaveChangesAsync();

    // Re-read after saving so the response reflects stored values; searched by the possibly new
    // email, not by the token claim.
    var completeProfileUser = _dbContext.Users
        .Include(u => u.Components)
        .FirstOrDefault(u => u.Email == userUpdate.Email);

    if (completeProfileUser is null)
    {
        responseObject.statusCode = 404;
        responseObject.message = "User not found";
        throw new HttpStatusException(responseObject.statusCode, responseObject.message);
    }

    // Same shape as the profile read: phone as a string and birth date as dd/MM/yyyy, each empty
    // when null.
    var userProfile = new
    {
        id = completeProfileUser.Id,
        firstName = completeProfileUser.FirstName,
        lastName = completeProfileUser.LastName,
        email = completeProfileUser.Email,
        phone = completeProfileUser.PhoneNumber != null ? completeProfileUser.PhoneNumber.ToString() : "",
        dob = completeProfileUser.DOB != null ? completeProfileUser.DOB.Value.ToString("dd/MM/yyyy") : "",
        logo = completeProfileUser.Logo
    };

    responseObject.data = userProfile;
    responseObject.statusCode = 200;
    responseObject.message = "User Details Updated Succesfully";

    return responseObject;
}


/// <summary>
/// Unlike the update, this read refuses a missing email claim and inactive users, answering 403 in
/// both cases.
/// </summary>
public async Task<ExpandoObject> Pofile()
{
    dynamic responseObject = new ExpandoObject();

    // Get current user from token
    var currentUser = _jwtToken.GetCurrentUser();

    // Extract email from JWT claims
    var userEmailClaim = currentUser.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Email);
    // A token without an email claim cannot identify a row, so the request is refused before any
    // query.
    if (userEmailClaim == null)
    {
        responseObject.statusCode = 403;
        responseObject.message = "Email claim not found in token";
        throw new HttpStatusException(responseObject.statusCode, responseObject.message);
    }

    string userEmail = userEmailClaim.Value;

    // Find user by email
    var user = _dbContext.Users
        .Where(u => u.Email == userEmail && u.IsActive)
        .Select(u => new
        {
            id = u.Id,
            firstName = u.FirstName,
            lastName = u.LastName,
            email = u.Email,
            phone = u.PhoneNumber != null ? u.PhoneNumber.ToString() : "",
            dob = u.DOB != null ? u.DOB.Value.ToString("dd/MM/yyyy") : "",
            logo = u.Logo
        })
        .FirstOrDefault();

    // No active user with this email also yields 403, not 404.
    if (user == null)
    {
        responseObject.statusCode = 403;
        responseObject.message = "Username not found";
        throw new HttpStatusException(responseObject.statusCode, responseObject.message);
    }

    responseObject.data = user;
    responseObject.statusCode = 200;
    responseObject.message = "User Details Retrieved Successfully";

    return responseObject;
}


    }

}
