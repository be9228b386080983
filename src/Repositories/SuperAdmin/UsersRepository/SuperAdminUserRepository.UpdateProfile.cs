/*
 * Updates the profile of the user identified by the caller's JWT, inside one database transaction.
 * It parses the token's user ID as a GUID, loads that user, and refuses the update while the
 * stored user has no time zone. Contact fields are copied from the DTO, and an optional new
 * profile picture is uploaded to object storage before its path is saved. Only after the commit is
 * the previous picture removed from storage. Every outcome is returned as an ExpandoObject
 * carrying a status and a message instead of an exception.
 */
using EzGoalTracker.Dtos.User;
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Serilog;
using System.Dynamic;
using User = EzGoalTracker.Models.User;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        // Update user details
        public async Task<ExpandoObject> UpdateProfile(UpdateUserDto updateUserDto)
        {
            // Error paths set status, message and data, but the success path and the
            // storage-failure path leave data unset.
            dynamic response = new ExpandoObject();

            // Begin database transaction
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                // Extract and validate the user ID
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
                {
                    Log.Error($"\n\n AdminUpdateProfile Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Step 2: Find Existing User
                var existingUser = await _dbContext.Users.FindAsync(userId);
                // Set only after a successful upload, so the old file is deleted only when a new
                // path has actually replaced it.
                string replacedPicture = null;
                if (existingUser is null)
                {
                    Log.Error($"\n\n AdminUpdateProfile User not found with ID: {userId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                else
                {
                    // Step 3: Update User Properties
                    if (string.IsNullOrEmpty(existingUser.TimeZone))
                    {
                        Log.Warning($"\n\n AdminUpdateProfile User found with ID {userId}, but timezone is missing.");
                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;
                        return response;
                    }
                    else
                    {
                        // Every field is overwritten as given, so a null in the DTO clears the
                        // stored value.
                        existingUser.Name = updateUserDto.Name;
                        existingUser.PhoneNumber = updateUserDto.PhoneNumber;
                        existingUser.Address = updateUserDto.Address;
                        existingUser.Country = updateUserDto.Country;
                        existingUser.City = updateUserDto.City;
                        existingUser.ZipCode = updateUserDto.ZipCode;


                        if (updateUserDto.ProfilePicture != null)
                        {
                            var oldProfilePicture = existingUser.ProfilePicture;
                            
                            // Turning backslashes into slashes lets GetFileName strip client
                            // folders on any OS, for example "C:\pics\me.png" becomes "me.png".
                            var profilePictureFileName = Path.GetFileName(updateUserDto.ProfilePicture.FileName.Replace('\\', '/'));
                            // The tick prefix keeps names distinct, for example ProfilePath
                            // "profiles" and file "me.png" give
                            // "profiles/638000000000000000me.png".
                            var profilePicturePath = $"{_configuration["FilePaths:ProfilePath"]}/{DateTime.UtcNow.Ticks}{profilePictureFileName}";

                            dynamic profilePictureResponse = await _objectStorageService.CreateObject(profilePicturePath, updateUserDto.ProfilePicture);
                            // Only a statusCode of exactly 200 counts as a successful upload.
                            if (profilePictureResponse.statusCode == 200)
                            {
                                existingUser.ProfilePicture = profilePicturePath;

                                replacedPicture = oldProfilePicture;
                            }
                            else
                            {
                                // The storage service's own code and message are passed through.
                                // The transaction is disposed without a commit.
                                response.status = profilePictureResponse.statusCode;
                                response.message = profilePictureResponse.message;
                                return response;
                            }
                        }
                    }

                    // Update the user and save changes immediately
                    _dbContext.Users.Update(existingUser);
                    await _dbContext.SaveChangesAsync();

                    // The commit must come before the deletion below, so the old picture is
                    // removed only once the new path is saved.
                    await transaction.CommitAsync();

                    // Delete old profile picture, once the new one is saved
                    if (replacedPicture is not null)
                    {
                        try
                        {
                            // Removal errors are swallowed, so the caller still gets success and
                            // the old object may remain in storage.
                            _objectStorageService.RemoveObject(replacedPicture);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    // Return successful response
                    response.status = 200;
                    response.message = "Profile Updated successfully!";

                    return response;
                }
            }
            catch (Exception exceptionMessage)
            {
                // Any exception, whether from the upload, the lookup or the save, is rolled back
                // and reported as status 400 with the exception's message.
                await transaction.RollbackAsync();

                // Return error response
                response.status = 400;
                response.message = exceptionMessage.Message;

                return response;
            }
        }
    }
}
