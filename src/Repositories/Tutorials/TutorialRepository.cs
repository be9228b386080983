/*
 * Handles creating, reading, updating and deleting tutorial records for the user named in the
 * current JWT. Every method reads the user ID from _jwtToken. All but DeleteTutorial parse that
 * ID, load the user, and stop with status 400 or 404 when the ID is malformed, the user is missing
 * or the user has no time zone. Each result is an ExpandoObject carrying status, message and
 * usually data, so failures are reported in the response rather than thrown. Reads convert
 * timestamps to the user's zone, while update and delete only touch tutorials whose UserId matches
 * the caller.
 */
using System;
using System.Dynamic;
using System.Linq;
using AutoMapper;
using EzGoalTracker.Dtos.Tutorial;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Query;
using Serilog;
using e_signature_dotnet.Utils.TokenClaims;

namespace EzGoalTracker.Repositories.Tutorials;

/// <summary>
/// Every public method returns an ExpandoObject whose status mirrors an HTTP code, and callers read
/// that status to tell success from failure.
/// </summary>
public class TutorialRepository : ITutorialRepository
{
    /// <summary>
    /// Every method uses this context. Add and update also begin a transaction on it before their
    /// try blocks, so a failure while starting that transaction propagates to the caller instead of
    /// becoming a 500 response.
    /// </summary>
    private readonly DatabaseContext _dbContext;
    
    private readonly IMapper _mapper;
    /// <summary>
    /// Supplies the caller's user ID. ExtractUserId is called a second time when logging an invalid
    /// value rather than reusing the first result.
    /// </summary>
    private readonly IJwtToken _jwtToken;

    public TutorialRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
    {
        _dbContext = databaseContext;
        _mapper = mapper;
        _jwtToken = jwtToken;
    }
    
    /// <summary>
    /// Returns every tutorial row, not only the caller's. The caller's user record is loaded only
    /// to get its TimeZone for the timestamp conversion.
    /// </summary>
    public async Task<ExpandoObject> GetTutorials()
    {
        dynamic response = new ExpandoObject();
            try
            {
                 // TryParse fails on null, empty or non-GUID text, which ends the request with
                 // status 400 before any database access.
                 if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                 {
                     Log.Error("\n\nInvalid GUID in the token: " + _jwtToken.ExtractUserId());
                     response.status = 400;
                     response.message = "Invalid user ID format!";
                     response.data = null;
                     return response;
                 }

                 // FindAsync looks up by primary key and can return an instance the context
                 // already tracks without issuing a query.
                 var user = await _dbContext.Users.FindAsync(UserId);
                 if (user == null)
                 {
                     Log.Error($"\n\nUser not found with ID: {UserId}");
                     response.status = 404;
                     response.message = "User not found!";
                     response.data = null;
                     return response;
                 }
                 // A zone is required because every timestamp in the result is converted with it.
                 // Without one the request stops at 400.
                 if (string.IsNullOrEmpty(user.TimeZone))
                 {
                     Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                     response.status = 400;
                     response.message = "Time Zone is required! Please save your timezone from profile update.";
                     response.data = null;
                     return response;
                 }
                 
                 // Loads the whole table into memory with no filter or paging.
                 var tutorial = await _dbContext.Tutorials
                     .ToListAsync();

                 
                 if (tutorial == null)
                 {
                     response.status = 404;
                     response.message = "Tutorials not found";
                     response.data = null;
                     return response;
                 }
                 
                 // Each non-null CreatedAt and UpdatedAt is replaced by local time on the loaded
                 // entity itself. Nothing here saves, so this method does not change the stored
                 // values.
                 tutorial.ForEach(x=>
                 {
                     x.CreatedAt = x.CreatedAt != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt) : x.CreatedAt;
                     x.UpdatedAt = x.UpdatedAt != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt) : x.UpdatedAt;
                 });

                 response.status = 200;
                 response.message = "Tutorials list";
                 // The list is wrapped under all_tutorials so data is an object rather than a bare
                 // array. An empty table gives an empty list with status 200.
                 response.data = new {
                     all_tutorials = tutorial
                 };

                 return response;
            }
            catch (Exception e)
            {
                // Any failure, including a database error, is logged and becomes status 500 with
                // no data.
                Log.Error(e, "\n\n GetTutorials failed");
                response.status = 500;
                response.message = "Tutorials could not be loaded";
                response.data = null;
                return response;
            }
    }
    
    /// <summary>
    /// Runs the same caller checks as the list overload, then fetches one tutorial by primary key
    /// without filtering by owner.
    /// </summary>
    public async Task<ExpandoObject> GetTutorials(Guid Id)
    {
        dynamic response = new ExpandoObject();
            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\nInvalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                
                // An ID with no row yields status 404.
                var tutorial = await _dbContext.Tutorials.FindAsync(Id);

                if (tutorial == null)
                {
                    response.status = 404;
                    response.message = "Tutorial not found";
                    response.data = null;
                    return response;
                }
                
                // Converts the same two timestamps as the list overload, again only in memory on
                // the found entity.
                tutorial.CreatedAt = tutorial.CreatedAt != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, tutorial.CreatedAt) : tutorial.CreatedAt;
                tutorial.UpdatedAt = tutorial.UpdatedAt != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, tutorial.UpdatedAt) : tutorial.UpdatedAt;

                response.status = 200;
                response.message = "Tutorial found";
                // data is the entity itself rather than a DTO, so all of its properties reach the
                // caller.
                response.data = tutorial;

                return response;
            }
            catch (Exception e)
            {
                // This catch also uses the message "Tutorial not found", so the 500 status is what
                // separates an exception from a missing row.
                response.status = 500;
                response.message = "Tutorial not found";
                response.data = null;
                return response;
            }
    }
    
    /// <summary>
    /// Maps the DTO to a new Tutorial, stamps it with the caller's ID and inserts it inside a
    /// transaction.
    /// </summary>
    public async Task<ExpandoObject> AddTutorial(TutorialDto tutorialDto)
    {
        dynamic response = new ExpandoObject();
        
        using(var transaction = await _dbContext.Database.BeginTransactionAsync())
        {
            try
            {
                // The early returns below leave the using block without committing. Disposing the
                // uncommitted transaction rolls it back, though nothing has been written at that
                // point.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\nInvalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                
                // UserId is assigned after mapping, so the owner always comes from the token and
                // never from the DTO.
                var tutorial = _mapper.Map<Tutorial>(tutorialDto);
                tutorial.UserId = UserId;
                // Only the FileName of the DTO's Path is stored, and this method writes no file
                // content. A null Path throws and ends in the 500 branch.
                tutorial.Path = tutorialDto.Path.FileName;
                _dbContext.Tutorials.Add(tutorial);
                await _dbContext.SaveChangesAsync();
                
                // The commit follows the save. If either step throws, the catch returns 500 and
                // disposal rolls back the uncommitted transaction.
                await transaction.CommitAsync();
                
                // Success sets no data member, so the returned object carries only status and
                // message.
                response.status = 200;
                response.message = "Tutorial created successfully!";

                return response;
            }
            catch (Exception e)
            {
                Log.Error(e, "\n\nFailed to create tutorial");
                response.status = 500;
                response.message = "Failed to create tutorial!";
                response.data = null;
                return response;
            }
        }
    }

    /// <summary>
    /// Edits a tutorial only when both its Id and its UserId match the caller. A tutorial owned by
    /// someone else therefore looks the same as a missing one: status 404.
    /// </summary>
    public async Task<ExpandoObject> UpdateTutorial(UpdateTutorialDto updateTutorialDto)
    {
        dynamic response = new ExpandoObject();
        
        using(var transaction = await _dbContext.Database.BeginTransactionAsync())
        {
            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
                {
                    Log.Error("\n\nInvalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                var checkTutorial = await _dbContext.Tutorials.FirstOrDefaultAsync(t => t.Id == updateTutorialDto.Id && t.UserId == UserId);

                if (checkTutorial == null)
                {
                    // The transaction is rolled back explicitly before the not-found response is
                    // returned.
                    await transaction.RollbackAsync();
                    response.status = 404;
                    response.message = "Tutorial not found";
                    return response;
                }
                
                // UpdatedAt is stored in UTC here, and the read methods convert it on output.
                checkTutorial.UpdatedAt = DateTime.UtcNow;
                // Map copies the DTO's values onto the tracked entity, so SaveChangesAsync writes
                // the modified columns without a separate Update call.
                _mapper.Map(updateTutorialDto, checkTutorial);
                await _dbContext.SaveChangesAsync();

                await transaction.CommitAsync();
                
                response.status = 200;
                response.message = "Tutorial updated successfully!";

                return response;
            }
            catch (Exception e)
            {
                // The rollback runs before the 500 response is built, undoing anything the save
                // may have started.
                await transaction.RollbackAsync();
                Log.Error(e, "\n\nFailed to update tutorial");
                response.status = 500;
                response.message = "Failed to update tutorial!";
                response.data = null;
                return response;
            }
        }
    }

    /// <summary>
    /// Unlike the other methods, this one skips the user and time zone checks and opens no
    /// transaction. A single SaveChangesAsync issues the delete.
    /// </summary>
    public async Task<ExpandoObject> DeleteTutorial(Guid id)
    {
        dynamic response = new ExpandoObject();
            try
            {
                Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId);
                // Matching on both id and owner makes another user's tutorial report 404.
                var tutorial = await _dbContext.Tutorials.FirstOrDefaultAsync(t => t.Id == id && t.UserId == UserId);
                if (tutorial == null)
                {
                    response.status = 404;
                    response.message = "Tutorial not found";
                    response.data = null;
                    return response;
                }
                _dbContext.Tutorials.Remove(tutorial);
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = "Tutorial deleted successfully!";

                return response;
            }
            catch (Exception e)
            {
                // The 500 response uses the exception's own message as its message text and sets
                // no data.
                response.status = 500;
                response.message = e.Message;

                return response;
            }
    }
}
