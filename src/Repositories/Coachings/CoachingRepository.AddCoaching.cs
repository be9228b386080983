/*
 * Creates a coaching record for the user named in the JWT token, inside a database transaction. It
 * checks that the token's user id is a GUID, that the user exists and that the user has a
 * timezone. It then converts the optional start and end dates from the user's local time to UTC,
 * maps the DTO to the entity and optionally uploads an image to object storage before saving and
 * committing. Results are reported through an ExpandoObject carrying status and message, and data
 * on failure paths, rather than by throwing.
 */
using AutoMapper;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Models;
using System.Dynamic;
using EzGoalTracker.Services;
using EzGoalTracker.Utils;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Utils.Helper;
using Serilog;

namespace EzGoalTracker.Repositories.Coachings
{
    public partial class CoachingRepository : ICoachingRepository
    {
        public async Task<ExpandoObject> AddCoaching(CoachingDto CoachingDto)
        {
            // On success only status and message are set; the failure paths also set data to null.
            dynamic info = new ExpandoObject();
            // The transaction opens before validation, and `await using` disposes it on each early
            // return without a commit.
            await using var dbTransaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                // A missing or non-GUID id yields 400 before any database lookup.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid id))
                {
                    Log.Error($"\n\n AddCoaching Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    info.status = 400;
                    info.message = "Invalid user ID format!";
                    info.data = null;
                    return info;
                }

                var user = await _dbContext.Users.FindAsync(id);
                if (user == null)
                {
                    Log.Error($"\n\n AddCoaching User not found with ID: {id}");
                    info.status = 404;
                    info.message = "User not found!";
                    info.data = null;
                    return info;
                }

                // The timezone is required because the dates below are read as the user's local
                // time.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n AddCoaching User found with ID {id}, but timezone is missing.");
                    info.status = 400;
                    info.message = "Time Zone is required! Please save your timezone from profile update.";
                    info.data = null;
                    return info;
                }

                // Convert StartDate & EndDate to UTC
                try
                {
                    // The DTO's dates are overwritten in place, so the mapper sees UTC values, and
                    // a null date stays null.
                    if (CoachingDto.StartDate.HasValue)
                        CoachingDto.StartDate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, CoachingDto.StartDate.Value);

                    if (CoachingDto.EndDate.HasValue)
                        CoachingDto.EndDate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, CoachingDto.EndDate.Value);
                }
                catch (Exception)
                {
                    info.status = 422;
                    info.message = "Cannot save! Time zone issue.";
                    info.data = null;
                    return info;
                }

                var Coaching = _mapper.Map<Models.Coaching>(CoachingDto);
                // UserId comes from the token and replaces whatever the mapping produced.
                Coaching.UserId = id;
                if (CoachingDto.Image != null)
                {
                    var CoachingPath = _configuration["FilePaths:CoachingPath"];
                    // Prefixing the current UTC tick count gives repeated uploads of the same file
                    // name distinct keys, such as CoachingPath/<ticks>photo.png.
                    var fileName = CoachingPath + "/" + DateTime.UtcNow.Ticks + CoachingDto.Image.FileName;

                    dynamic result1 = await _objectStorageService.CreateObject(fileName, CoachingDto.Image);
                    // Only status 200 counts as success; otherwise the storage status and message
                    // go back to the caller and nothing is saved.
                    if (result1.statusCode == 200)
                    {
                        Coaching.Image = fileName;
                    }
                    else
                    {
                        info.status = result1.statusCode;
                        info.message = result1.message;
                        info.data = null;
                        return info;
                    }

                }

                _dbContext.Coachings.Add(Coaching);
                await _dbContext.SaveChangesAsync();
                await dbTransaction.CommitAsync();

                info.status = 200;
                info.message = "Coatch created successfully!";
                return info;
            }
            catch (Exception ex)
            {
                // Exception details go only to the log, while the caller gets a generic 500.
                await dbTransaction.RollbackAsync();
                Log.Error(ex, "\n\n AddCoaching failed to create the coaching");
                info.status = 500;
                info.message = "An error occurred while creating the coaching.";
                info.data = null;
                return info;
            }
        }
    }
}
