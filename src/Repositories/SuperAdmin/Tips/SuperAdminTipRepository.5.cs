using System.Collections;
using System.Dynamic;
using Amazon.Runtime.Internal.Transform;
using EzGoalTracker.Models;
using EzGoalTracker.Models.WorkoutModel;
using EzGoalTracker.Repositories.Mono;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Dtos;
using EzGoalTracker.Dtos.ResponseDto;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.TipsDto;
using EzGoalTracker.Utils.Helper.S3ObjectStorage;
using e_signature_dotnet.Utils.TokenClaims;
using Serilog;
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips;

public partial class SuperAdminTipRepository : ISuperAdminTipRepository
{
    /// <summary>
    /// Deletes a tip after the same caller checks as the read methods: token user ID must parse,
    /// the user must exist and must have a time zone. Each failed check returns its status and
    /// message instead of throwing.
    /// </summary>
    public async Task<ExpandoObject> DeleteTip(Guid id)
    {
        dynamic response = new ExpandoObject();

        try
        {
            Guid UserId;

            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
            {
                Log.Error("\n\n UpdateTipStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;

                return response;
            }
            User user = await _dbContext.Users.FindAsync(UserId);
            if (user == null)
            {
                Log.Error($"\n\n UpdateTipStatus User not found with ID: {UserId}");

                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            if(string.IsNullOrEmpty( user.TimeZone))
            {
                Log.Warning($"\n\n UpdateTipStatus User found with ID {UserId}, but timezone is missing.");

                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }
            // FindAsync returns null for an unknown id, and Remove(null) then throws, so a missing
            // tip comes back as status 500 with the exception message rather than 404.
            Tip data = await _dbContext.Tips.FindAsync(id);
            _dbContext.Tips.Remove(data);
            await _dbContext.SaveChangesAsync();
            response.status = 200;
            response.message = "Tip deleted successfully!";

            return response;
        }
        catch (Exception ex)
        {
            response.status = 500;
            response.message = ex.Message;
            return response;
        }
    }

    /// <summary>
    /// Lists tips newest first, filters them and returns one page plus the total count of matching
    /// rows. Filters are applied in memory after every tip has been loaded.
    /// </summary>
    public async Task<ExpandoObject> GetAllTips(PaginationFilter filter,
        string Name, bool? Status, DateTime? PublishDateStart, DateTime? PublishDateEnd)
    {
        dynamic responseGetAllTips = new ExpandoObject();

        try
        {
            Guid UserId;

            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
            {
                Log.Error("\n\n UpdateTipStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                responseGetAllTips.status = 400;
                responseGetAllTips.message = "Invalid user ID format!";
                responseGetAllTips.data = null;

                return responseGetAllTips;
            }
            User user = await _dbContext.Users.FindAsync(UserId);
            if (user == null)
            {
                Log.Error($"\n\n UpdateTipStatus User not found with ID: {UserId}");

                responseGetAllTips.status = 404;
                responseGetAllTips.message = "User not found!";
                responseGetAllTips.data = null;
                return responseGetAllTips;
            }
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Information($"\n\n UpdateTipStatus User found with ID {UserId}, but timezone is missing.");

                responseGetAllTips.status = 400;
                responseGetAllTips.message = "Time Zone is required! Please save your timezone from profile update.";
                responseGetAllTips.data = null;
                return responseGetAllTips;
            }
            else
            {
                // The time zone lookup inside Select cannot be translated to SQL, so EF Core runs
                // it client-side in the final projection. An unknown time zone id throws and ends
                // as status 500.
                var tips = await _dbContext.Tips
                .OrderByDescending(t => t.CreatedAt)
                 .Select(t => new 
                 { 
                        t.Id,
                        t.Name,
                        t.Description,
                        t.Image,
                        PublishDate = TimeZoneInfo.ConvertTimeFromUtc(t.PublishDate, TimeZoneInfo.FindSystemTimeZoneById(user.TimeZone)), 
                        t.PublishTime,
                        t.IsActive,
                        t.CreatedUser,
                        t.CreatedAt
                    })
                .ToListAsync();

                // Name matching is a case-insensitive substring test. A tip with a null Name would
                // throw here.
                if (!string.IsNullOrEmpty(Name))
                {
                    tips = tips.Where(c => c.Name.ToLower().Contains(Name.ToLower())).ToList();
                }
                if (Status != null)
                {
                    tips = tips.Where(t => t.IsActive == Status).ToList();
                }
                // Date filters compare calendar dates in the caller's local zone, and both bounds
                // are inclusive. For example, start 2024-03-01 and end 2024-03-01 keep every tip
                // published on that local day.
                if (PublishDateStart != null && PublishDateEnd == null)
                {
                    tips = tips.Where(t =>
                        t.PublishDate.Date >= PublishDateStart.Value.Date
                    ).ToList();
                }
                if(PublishDateEnd != null && PublishDateStart == null)
                {
                    tips = tips.Where(t =>
                        t.PublishDate.Date <= PublishDateEnd.Value.Date
                    ).ToList();
                }
                if(PublishDateStart != null && PublishDateEnd != null)
                {
                    tips = tips.Where(t =>
                        t.PublishDate.Date >= PublishDateStart.Value.Date &&
                        t.PublishDate.Date <= PublishDateEnd.Value.Date
                    ).ToList();
                }

                // Grouping on a constant yields one group when any tip matches and none when the
                // list is empty. Because of that, datacount below is 1 or 0, not the number of
                // matching tips.
                IEnumerable<IGrouping<int, object>>? totalRows = null;
                totalRows = tips.GroupBy(x => 1);

                // PageNumber is 1-based. With PageNumber 3 and PageSize 10, rows 21 to 30 are
                // returned. A PageNumber of 0 or less gives a negative Skip, which returns from
                // the start.
                var optimusResponse = tips.Skip((filter.PageNumber - 1) * filter.PageSize).Take(filter.PageSize)
                    .Select(t => new Tip()
                    {
                        Id = t.Id,
                        Name = t.Name,
                        Description = t.Description,
                        PublishDate = t.PublishDate.Date,
                        PublishTime = t.PublishTime,
                        IsActive = t.IsActive,
                        Image = !string.IsNullOrEmpty(t.Image) ? _objectStorageService.GetObject(t.Image, 30) : null
                    });

                responseGetAllTips.status = 200;
                responseGetAllTips.message = "Data received successfully!";
                responseGetAllTips.data = optimusResponse;
                responseGetAllTips.datacount = totalRows.ToList().Count();

                return responseGetAllTips;
            }
            
        }
        catch (Exception ex) 
        {
            responseGetAllTips.status = 500;
            responseGetAllTips.message = ex.Message;
            return responseGetAllTips;
        }
    }

    /// <summary>
    /// Returns one tip with its publish date shown as the local calendar date in the caller's time
    /// zone, or 404 when no tip has the id.
    /// </summary>
    public async Task<ExpandoObject> GetTipById(Guid id)
    {
        dynamic response = new ExpandoObject();

        try
        {
            Guid UserId;

            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
            {
                Log.Error("\n\n UpdateTipStatus Invalid GUID in the token: " + _jwtToken.ExtractUserId());

                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;

                return response;
            }
            User user = await _dbContext.Users.FindAsync(UserId);
            if (user == null)
            {
                Log.Error($"\n\n UpdateTipStatus User not found with ID: {UserId}");

                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n UpdateTipStatus User found with ID {UserId}, but timezone is missing.");

                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }
            else
            {
                // Resolved before the query, so an unknown time zone id fails with status 500 even
                // when the tip does not exist.
                TimeZoneInfo timeZone = TimeZoneInfo.FindSystemTimeZoneById(user.TimeZone);
                var data = await _dbContext.Tips.Where(t => t.Id == id).FirstOrDefaultAsync();
                if (data != null)
                {
                    Tip tips = new Tip()
                    {
                        Id = data.Id,
                        Name = data.Name,
                        Description = data.Description,
                        PublishDate = TimeZoneInfo.ConvertTimeFromUtc(data.PublishDate, timeZone).Date,
                        PublishTime = data.PublishTime,
                        IsActive = data.IsActive,
                        Image = !string.IsNullOrEmpty(data.Image) ? _objectStorageService.GetObject(data.Image, 30) : null
                    };

                    response.status = 200;
                    response.message = "Data received succesfully!";
                    response.data = tips;

                    return response;
                }
                else
                {
                    response.status = 404;
                    response.message = "No data found!";
                    response.data = null;

                    return response;
                }
            }
        }
        catch (Exception ex)
        {
            response.status = 500;
            response.message = ex.Message;
            return response;
        }
    }
}
