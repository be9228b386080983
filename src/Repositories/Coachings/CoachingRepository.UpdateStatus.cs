/*
 * Applies a status change to a coaching owned by the token's user. It checks the token id, the
 * user and that a time zone is saved, although no date is converted here. It then finds the
 * coaching by id and owner, maps the UpdateStatus values onto it, stamps UpdatedAt and saves
 * inside a transaction. Every error except the missing coaching also sets data to null.
 */
using System.Dynamic;
using AutoMapper;
using EzGoalTracker.Dtos.Coachingss;
using Microsoft.EntityFrameworkCore;
using Serilog;


namespace EzGoalTracker.Repositories.Coachings;

public partial class CoachingRepository : ICoachingRepository
{
    public async Task<ExpandoObject> UpdateStatus(UpdateStatus updateStatus)
    {
        dynamic responseObject = new ExpandoObject();

        await using var transaction = await _dbContext.Database.BeginTransactionAsync();

        try
        {
            Guid userId;
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out userId))
            {
                Log.Error($"\n\n UpdateStatus Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                responseObject.status = 400;
                responseObject.message = "Invalid user ID format!";
                responseObject.data = null;
                return responseObject;
            }

            // An unparsable token id gives 400 above, while a missing user gives 404 here.
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                Log.Error($"\n\n UpdateStatus User not found with ID: {userId}");
                responseObject.status = 404;
                responseObject.message = "User not found!";
                responseObject.data = null;
                return responseObject;
            }
            else if (string.IsNullOrEmpty(user.TimeZone))
            {
                Log.Warning($"\n\n UpdateStatus User found with ID {userId}, but timezone is missing.");
                responseObject.status = 400;
                responseObject.message = "Time Zone is required! Please save your timezone from profile update.";
                responseObject.data = null;
                return responseObject;
            }

            var coaching = await _dbContext.Coachings.FirstOrDefaultAsync(c => c.Id == updateStatus.Id && c.UserId == userId);

            if (coaching == null)
            {
                // This rollback is explicit. The earlier returns end the transaction only through
                // disposal.
                await transaction.RollbackAsync();
                responseObject.status = 404;
                responseObject.message = "Coaching not found";
                return responseObject;
            }
            _mapper.Map(updateStatus, coaching);
            // UpdatedAt is set after mapping, so it holds the current UTC time whatever the
            // mapping copies.
            coaching.UpdatedAt = DateTime.UtcNow;

            await _dbContext.SaveChangesAsync();

            await transaction.CommitAsync();

            responseObject.status = 200;
            responseObject.message = "Coaching status updated successfully!";
            return responseObject;
        }
        catch (Exception ex)
        {
            // Any failure in the lookup, mapping, save or commit lands here and returns 500 with a
            // fixed message.
            await transaction.RollbackAsync();
            Log.Error(ex, "\n\n UpdateStatus failed to update coaching status");
            responseObject.status = 500;
            responseObject.message = "An error occurred while updating coaching status.";
            responseObject.data = null;
            return responseObject;
        }
    }

}
