/*
 * Updates a coaching owned by the token's user, can replace its image, and returns status and
 * message on an ExpandoObject. It checks the token id, the user and the saved time zone. It then
 * finds the coaching by id and owner, converts the dates to UTC, maps the dto onto the loaded
 * entity and uploads any new image. Save and commit run before the old image is removed, so a
 * failed update never deletes the image the stored row still points to.
 */
using AutoMapper;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Coachings;

public partial class CoachingRepository : ICoachingRepository
{
       public async Task<System.Dynamic.ExpandoObject> UpdateCoaching(UpdateCoachingDto updateCoachingDto)
       {
           dynamic response = new System.Dynamic.ExpandoObject();
           await using var transaction = await _dbContext.Database.BeginTransactionAsync();

           try
           {
               if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userIdFromJwt))
               {
                   Log.Error($"\n\n UpdateCoaching Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                   response.status = 400; response.message = "Invalid user ID format!"; response.data = null;
                   return response;
               }

               var userMakingUpdateRequest = await _dbContext.Users.FindAsync(userIdFromJwt);
               if (userMakingUpdateRequest == null)
               {
                   Log.Error($"\n\n UpdateCoaching User not found with ID: {userIdFromJwt}");
                   response.status = 404; response.message = "User not found!"; response.data = null;
                   return response;
               }
               if (string.IsNullOrEmpty(userMakingUpdateRequest.TimeZone))
               {
                   Log.Warning($"\n\n UpdateCoaching User found with ID {userIdFromJwt}, but timezone is missing.");
                   response.status = 400; response.message = "Time Zone is required! Please save your timezone from profile update."; response.data = null;
                   return response;
               }
               //Convert StartDateTime, EndDateTime 
               var coaching = await _dbContext.Coachings.FirstOrDefaultAsync(c => c.Id == updateCoachingDto.Id && c.UserId == userIdFromJwt);

               // Only this early return rolls back explicitly. The other early returns rely on
               // disposal of the uncommitted transaction.
               if (coaching == null)
               {
                   await transaction.RollbackAsync();
                   response.status = 404; response.message = "Coaching not found";
                   return response;
               }
               //Track the old image
               string? oldImageKey = coaching.Image;
               try
               {
                   // The dto's own dates are overwritten with UTC values before mapping, so the
                   // entity receives converted dates. Any conversion error returns 422.
                   if (updateCoachingDto.StartDate != null) updateCoachingDto.StartDate = TimeLocalization.ConvertUserLocalTimeToUtc(userMakingUpdateRequest.TimeZone,(DateTime)updateCoachingDto.StartDate);
                   if (updateCoachingDto.EndDate != null) updateCoachingDto.EndDate = TimeLocalization.ConvertUserLocalTimeToUtc(userMakingUpdateRequest.TimeZone,(DateTime)updateCoachingDto.EndDate);
               }
               catch (Exception)
               {
                   response.status = 422; response.message = "Cannot upate! Time zone issue."; response.data = null;
                   return response;
               }

               // Map writes into the already loaded coaching instead of creating a new one, and
               // the single save below stores these changes.
               _mapper.Map(updateCoachingDto, coaching);

               coaching.UpdatedAt = DateTime.UtcNow;
               if (updateCoachingDto.Image != null)
               {
                   var appSettingsPath = _configuration["FilePaths:CoachingPath"];
                   // The key joins the configured folder, a slash, the current UTC ticks and the
                   // file name with no separator. For example, folder "c", ticks 123 and "a.png"
                   // give "c/123a.png".
                   var objectKeyForR2Storage = appSettingsPath + "/" + DateTime.UtcNow.Ticks + updateCoachingDto.Image.FileName;
                   dynamic uploadImageResponse = await _objectStorageService.CreateObject(objectKeyForR2Storage, updateCoachingDto.Image);
                   if (uploadImageResponse.statusCode == 200)
                   {
                       coaching.Image = objectKeyForR2Storage;
                   }
                   else
                   {
                       // A failed upload passes the storage status back and returns before the
                       // save, so the row keeps its old image.
                       response.status = uploadImageResponse.statusCode; response.message = uploadImageResponse.message;
                       return response;
                   }
               }
               await _dbContext.SaveChangesAsync();
               await transaction.CommitAsync();
               // The old image is removed only once the new key is saved.
               if (oldImageKey != null && coaching.Image != oldImageKey)
               {
                   try
                   {
                       // The result is discarded without being awaited, and any exception caught
                       // here is ignored, so the response is 200 whether or not the old object is
                       // removed.
                       _ = _objectStorageService.RemoveObject(oldImageKey);
                   }
                   catch (Exception) { }
               }
               response.status = 200; response.message = "Coaching updated successfully!";
               return response;
           }
           catch (Exception ex)
           {
               await transaction.RollbackAsync();
               Log.Error(ex, "\n\n UpdateCoaching failed to update the coaching");
               response.status = 500; response.message = "An error occurred while updating the coaching."; response.data = null;

           }
           // Only the catch path reaches this line, because success returns earlier.
           return response;

       }

}
