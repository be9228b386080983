/*
 * Updates one tip record for the user named in the JWT, inside a database transaction. The user ID
 * and saved time zone are checked first. Then the tip is loaded, an optional new image is uploaded
 * to object storage, and the publish date is converted from the user's local time to UTC before
 * the changes are saved and committed. The replaced image is deleted from storage only after the
 * commit, and every outcome is returned as an ExpandoObject with an HTTP-style status and message.
 */
#region Usings
using System.Dynamic;
using System.Security.Claims;
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Dtos.Tips;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Serilog;
#endregion

namespace EzGoalTracker.Repositories.SuperAdmin.Tips
{
    public partial class SuperAdminTipRepository : ISuperAdminTipRepository
    {
        public async Task<ExpandoObject> UpdateTip(UpdateTipsDto updateTipsDto)
        {
            // Response object read by the caller. Status and message are always set, but data is
            // set only on some failure paths, so on success, a missing tip or a storage failure
            // the object has no data member.
            dynamic dynamicObjectAsResponse = new ExpandoObject();

            // Start transaction
            using (var transaction = await _dbContext.Database.BeginTransactionAsync())
            {
                try
                {
                    // Parse the user Id
                    if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
                    {
                        Log.Error("\n\n AddTips Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                        dynamicObjectAsResponse.status = 400;
                        dynamicObjectAsResponse.message = "Invalid user ID format!";
                        dynamicObjectAsResponse.data = null;
                        // Returning here leaves the transaction uncommitted, and disposing it at
                        // the end of the using block rolls it back, since nothing has been written
                        // yet.
                        return dynamicObjectAsResponse;
                    }
                    var user = await _dbContext.Users.FindAsync(userId);
                    if (user == null)
                    {
                        Log.Error($"\n\n AddTips User not found with ID: {userId}"); // Log format but there isnt that user on db usually this case wont run!
                        dynamicObjectAsResponse.status = 404;
                        dynamicObjectAsResponse.message = "User not found!";
                        dynamicObjectAsResponse.data = null;
                        return dynamicObjectAsResponse;
                    }
                    // The time zone is required because the publish date below is converted from
                    // the user's local time with it.
                    if (string.IsNullOrEmpty(user.TimeZone))
                    {
                        Log.Warning($"\n\n AddTips User found with ID {userId}, but timezone is missing.");
                        dynamicObjectAsResponse.status = 400;
                        dynamicObjectAsResponse.message = "Time Zone is required! Please save your timezone from profile update.";
                        dynamicObjectAsResponse.data = null;
                        return dynamicObjectAsResponse;
                    }

                    var tip = await _dbContext.Tips.FindAsync(updateTipsDto.Id);
                    if (tip == null)
                    {
                        await transaction.RollbackAsync(); // Rollback

                        dynamicObjectAsResponse.status = 404;
                        dynamicObjectAsResponse.message = "Tip not found";
                        return dynamicObjectAsResponse;
                    }

                    // Only continue and update the image when the image is included:
                    string oldImageName = null;
                    string uniqueFileName = null;
                    // When no image is sent, oldImageName stays null, so the stored image is kept
                    // and nothing is deleted after the commit.
                    if (updateTipsDto.Image != null)
                    {
                        oldImageName = tip.Image;
                        string path = _configuration["FilePaths:TipPath"] + "/";

                        // Concat the unique identifier to make the file unique in storage like (638500789429218768Fonction Question 3.jpg)
                        string originalFileName = Path.GetFileName(updateTipsDto.Image.FileName.Replace('\\', '/'));
                        // Prefixing the UTC tick count keeps keys distinct when the same file name
                        // is uploaded again. With a configured path "tips", ticks
                        // 638500789429218768 and "a.jpg", the key is
                        // "tips/638500789429218768a.jpg".
                        uniqueFileName = path + DateTime.UtcNow.Ticks.ToString() + originalFileName;

                        // cloud object storage:
                        dynamic objectStorageResponse = await _objectStorageService.CreateObject(uniqueFileName, updateTipsDto.Image);
                        if (objectStorageResponse.statusCode == 200)
                        {
                            // The new object stays in storage even if the database save later
                            // rolls back.
                            tip.Image = uniqueFileName;
                        }
                        else
                        {
                            // The storage service's own status code and message are passed to the
                            // caller unchanged.
                            dynamicObjectAsResponse.status = objectStorageResponse.statusCode;
                            dynamicObjectAsResponse.message = objectStorageResponse.message;
                            return dynamicObjectAsResponse;
                        }
                    }

                    // Update new values
                    tip.PublishDate = DateTime.Parse(TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateTipsDto.PublishDate.Value).ToString());
                    tip.PublishTime = DateTime.Parse(TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateTipsDto.PublishDate.Value).ToString()).TimeOfDay; ;
                    // A null or empty name or description leaves the stored value in place, so a
                    // partial update overwrites only the fields given.
                    tip.Name = !string.IsNullOrEmpty(updateTipsDto.Name) ? updateTipsDto.Name : tip.Name;
                    tip.Description = !string.IsNullOrEmpty(updateTipsDto.Description) ? updateTipsDto.Description : tip.Description;
                    // If IsActive is a nullable value left unset, ToString returns an empty string
                    // and the stored flag is kept.
                    tip.IsActive = !string.IsNullOrEmpty(updateTipsDto.IsActive.ToString()) ? updateTipsDto.IsActive : tip.IsActive;
                    tip.UpdatedAt = DateTime.UtcNow;

                    _dbContext.Tips.Update(tip);
                    // The save runs inside the open transaction, so nothing is durable until
                    // CommitAsync below.
                    await _dbContext.SaveChangesAsync();

                    await transaction.CommitAsync(); // Commit

                    // After updating the image, the previous image will be removed from cloud
                    if (oldImageName != null)
                    {
                        try
                        {
                            // The old object is removed only after the new one is stored and
                            // the update is committed. Any failure here is swallowed, so a
                            // stale picture never blocks the update.
                            await _objectStorageService.RemoveObject(oldImageName);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    dynamicObjectAsResponse.status = 200;
                    dynamicObjectAsResponse.message = "Tip updated successfully!";
                    return dynamicObjectAsResponse;
                }
                catch (Exception ex)
                {
                    // Any exception from the lookups, the upload call, the date conversion or the
                    // save is reported as status 500 with the exception message appended.
                    await transaction.RollbackAsync(); // Rollback

                    dynamicObjectAsResponse.status = 500;
                    dynamicObjectAsResponse.message = "Cannot update" + ex.Message;
                    dynamicObjectAsResponse.data = null;
                    return dynamicObjectAsResponse;
                }
            }
        }
    }
}
