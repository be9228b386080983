using System;
using System.Dynamic;
using System.IO;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.Tips;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Helper;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips
{
    public partial class SuperAdminTipRepository : ISuperAdminTipRepository
    {
        /// <summary>
        /// Creates a tip for the user in the token, with its publish date moved from the user's
        /// time zone to UTC; the result always carries a status and message.
        /// </summary>
        public async Task<ExpandoObject> AddTips(TipsDto tipsDto)
        {
            dynamic response = new ExpandoObject();
            // Every early return disposes the uncommitted transaction, which rolls it back.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                // Get the userID Id from Authorize Token
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error($"\n\n AddTips Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // Find the user in the database
                var user = await _dbContext.Users.FindAsync(UserId);

                // Check if the user is found
                if (user == null)
                {
                    Log.Error($"\n\n AddTips User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Check if the user has a timezone
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n AddTips User found with ID {UserId}, but timezone is missing.");
                    response.status = 400; // Bad Request
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Convert user's local time to UTC
                var convertedUserLocalToUtc = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, tipsDto.PublishDate);

                // Assign the converted UTC time back to the DTO
                tipsDto.PublishDate = DateTime.Parse(convertedUserLocalToUtc.ToString());

                // Mapping DTO to Entity
                var TipUser = this._mapper.Map<Tip>(tipsDto);

                // Save Image In storage
                if (tipsDto.Image != null)
                {
                    // Set the image path
                    var filePath = _configuration["FilePaths:TipPath"];
                    // Backslashes become slashes so that GetFileName drops any client-side
                    // directory part, whichever OS sent the name.
                    var imageFileName = Path.GetFileName(tipsDto.Image.FileName.Replace('\\', '/'));
                    // The tick count prefix keeps names from repeated uploads of the same file
                    // apart, e.g. "<TipPath>/638400000000000000photo.png".
                    var tipPicPath = $"{filePath}/{DateTime.UtcNow.Ticks.ToString()}{imageFileName}";

                    // Create the object in the storage service
                    dynamic data = await this._objectStorageService.CreateObject(tipPicPath, tipsDto.Image);

                    // Only a status of exactly 200 counts as a stored image; any other code stops
                    // the save.
                    if (data.statusCode == 200)
                    {
                        // The stored value is the object key, not a full URL.
                        TipUser.Image = tipPicPath;
                    }
                    else
                    {
                        // Returns before SaveChanges, so no tip row is written; the storage
                        // service's own status and message are passed through.
                        response.status = data.statusCode;
                        response.message = data.message;
                        return response;
                    }
                }

                // Assign the user ID to the tip
                TipUser.UserId = UserId;

                // Add the tip to the database
                _dbContext.Tips.Add(TipUser);

                // Set the publish time for the tip
                TipUser.PublishTime = tipsDto.PublishDate.TimeOfDay;

                // Save changes to the database
                await _dbContext.SaveChangesAsync();

                // Commit the transaction
                await transaction.CommitAsync();

                response.status = 200;
                response.message = "Tip created successfully!";
                return response;

            }
            catch (Exception ex)
            {
                // Any exception from the steps above, including database or storage failures, ends
                // here and is reported with this status.
                Log.Error(ex, "\n\n AddTips failed to create the tip");
                response.status = 500;
                response.message = "An error occurred while creating the tip.";
                response.data = null;
                return response;
            }
        }
    }
}
