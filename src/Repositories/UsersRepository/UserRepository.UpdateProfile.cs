/*
 * Updates the signed-in user's profile inside a database transaction and reports the outcome as a
 * dynamic object with status and message fields. The user ID is read from the JWT token and the
 * matching user row is loaded. Only non-empty DTO fields overwrite stored values. An uploaded
 * picture is first written to object storage under a new name, and then the row is saved and the
 * transaction committed. Any exception inside the try rolls the transaction back and returns
 * status 400 with the exception message.
 */
using CsvHelper;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Services;
using EzGoalTracker.Utils;
using Google.Apis.Storage.v1.Data;
using Hangfire;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.CodeAnalysis;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using MimeKit;
using Newtonsoft.Json;
using Org.BouncyCastle.Asn1.Ocsp;
using PuppeteerSharp;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Drawing2D;
using System.Dynamic;
using System.Formats.Asn1;
using System.Linq.Expressions;
using System.Net;
using System.Net.Mime;
using System.Security.Claims;
using System.Web;

namespace EzGoalTracker.Repositories.UsersRepository
{
    public partial class UserRepository : IUserRepository
    {
        public async Task<ExpandoObject> UpdateProfile([FromForm] UpdateUserDto updateUserDto)
        {
            dynamic responseData = new ExpandoObject();
            // `await using` disposes the transaction on every return path, including the early
            // returns below that never commit.
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                Guid userId;
                // A token value that does not parse as a GUID yields 400 instead of throwing.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userId))
                {
                    Log.Error("\n\n UpdateProfile Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    responseData.status = 400;
                    responseData.message = "Invalid user ID format!";
                    responseData.data = null;
                    return responseData;
                }

                // FindAsync looks the row up by primary key and returns null when none matches,
                // which gives 404.
                var user = await _dbContext.Users.FindAsync(userId);
                if (user == null)
                {
                    Log.Error($"\n\n UpdateProfile User not found with ID: {userId}");
                    responseData.status = 404;
                    responseData.message = "User not found!";
                    responseData.data = null;
                    return responseData;
                }
                // Null or empty strings keep the stored value, so a field cannot be cleared
                // through this method; for example Name "" with City "Paris" changes only City.
                user.Name = !string.IsNullOrEmpty(updateUserDto.Name) ? updateUserDto.Name : user.Name;
                user.PhoneNumber = !string.IsNullOrEmpty(updateUserDto.PhoneNumber) ? updateUserDto.PhoneNumber : user.PhoneNumber;
                user.Address = !string.IsNullOrEmpty(updateUserDto.Address) ? updateUserDto.Address : user.Address;
                user.Country = !string.IsNullOrEmpty(updateUserDto.Country) ? updateUserDto.Country : user.Country;
                user.City = !string.IsNullOrEmpty(updateUserDto.City) ? updateUserDto.City : user.City;
                user.ZipCode = !string.IsNullOrEmpty(updateUserDto.ZipCode) ? updateUserDto.ZipCode : user.ZipCode;
                user.DeviceToken = !string.IsNullOrEmpty(updateUserDto.DeviceToken) ? updateUserDto.DeviceToken : user.DeviceToken;
                user.CreatedAt = user.CreatedAt;
                string replacedFile = null;
                if (updateUserDto.ProfilePicture != null)
                {
                    var oldFile = user.ProfilePicture;
                    string? ProfilePath = _configuration["FilePaths:ProfilePath"];

                    // With ProfilePath "profiles", file name "me.png" and ticks
                    // 638000000000000000, the result is "profiles/638000000000000000me.png".
                    // GetFileName drops any directory part in the client's file name, and the tick
                    // prefix gives the new object a name distinct from the old one.
                    var newfile = ProfilePath + @"/" + DateTime.UtcNow.Ticks.ToString() + System.IO.Path.GetFileName(updateUserDto.ProfilePicture.FileName);
                    // The response is dynamic, so statusCode and message are resolved at runtime,
                    // and only 200 counts as success.
                    dynamic responseFromObjStorage = await _objectStorageService.CreateObject(newfile, updateUserDto.ProfilePicture);
                    if (responseFromObjStorage.statusCode == 200)
                    {
                        user.ProfilePicture = newfile;
                        // The old path is kept for deletion only once the upload has succeeded.
                        replacedFile = oldFile;
                    }
                    else
                    {
                        // A failed upload returns the storage status and message before anything
                        // is saved.
                        responseData.status = responseFromObjStorage.statusCode;
                        responseData.message = responseFromObjStorage.message;
                        return responseData;
                    }
                    oldFile = null;
                    newfile = null;
                }
                _dbContext.Users.Update(user);
                // SaveChangesAsync writes the row within the open transaction, and CommitAsync
                // then makes the change permanent.
                await _dbContext.SaveChangesAsync();
                await transaction.CommitAsync();
                // The old picture is removed only after the new one is saved. A failed removal is
                // swallowed, so the update still succeeds and the old object may remain.
                if (replacedFile != null)
                {
                    try
                    {
                        // The result of the removal call is not examined.
                        var oldFileDeletionResponse = _objectStorageService.RemoveObject(replacedFile);
                    }
                    catch (Exception ex)
                    {
                    }
                }

                responseData.status = (int)HttpStatusCode.OK;
                responseData.message = "Profile Updated successfully!";
                return responseData;
            }
            catch (Exception ex)
            {
                // Exceptions from lookup, upload or save all end here, and the raw exception
                // message is what the caller receives.
                await transaction.RollbackAsync();
                responseData.status = 400;
                responseData.message = ex.Message;
                return responseData;
            }
        }
    }
}
