/*
 * Returns a goal type's name and the id and path of each inspirational image linked to it, wrapped
 * in a dynamic object with status, message and data fields. The caller's user id is read from the
 * JWT, and it must parse as a GUID and match a stored user before any goal type query runs.
 * Cancellation and other exceptions from the queries are caught and turned into 408 and 500
 * responses instead of being thrown.
 */
using EzGoalTracker.Dtos.InspirationalMessages;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {
        public async Task<ExpandoObject> GetGoalTypeInspirationalImages(Guid GoalTypeId, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // A token value that does not parse as a GUID yields 400, and ExtractUserId is
                // called a second time for the log line.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Serilog.Log.Error("\n\n Admin GetGoalTypeInspirationalImages Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up by primary key; only the user's existence matters here, and
                // the entity is not used further.
                var key = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                if (key == null)
                {
                    Serilog.Log.Error($"\n\n Admin GetGoalTypeInspirationalImages User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The name is null when no goal type has this id; the image query below still runs
                // and the response carries that null.
                string GoalType = await _dbContext.GoalTypes
                    .AsNoTracking()
                    .Where(t => t.Id == GoalTypeId)
                    .Select(t => t.Name)
                    .FirstOrDefaultAsync(cancellationToken);

                // The projection keeps only Id and Path per image, so an unknown goal type, or one
                // without images, gives an empty list.
                var data = await _dbContext.InspirationalImages
                    .Include(t => t.GoalType)
                    .AsNoTracking()
                    .Where(t => t.GoalTypeId == GoalTypeId)
                    .Select(t => new InspirationalImagesViewModel() { Id = t.Id, Path = t.Path })
                    .ToListAsync(cancellationToken);

                if (data == null)
                {
                    response.status = 404;
                    response.message = "Inspirational images not found";
                    response.data = null;
                    return response;
                }

                response.status = 200;
                response.message = "Inspirational images found";
                // Callers read this as GoalType, GoalTypeId and Images under data.
                response.data = new
                {
                    GoalType = GoalType,
                    GoalTypeId = GoalTypeId,
                    Images = data
                };
                return response;
            }
            catch (OperationCanceledException)
            {
                // Cancellation through the token is reported to the caller as a 408 timeout.
                Serilog.Log.Error("\n\n Admin GetGoalTypeInspirationalImages OperationCanceledException");
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the caller gets a generic text.
                Serilog.Log.Error("\n\n Admin GetGoalTypeInspirationalImages Exception. " + ex.Message);
                response.status = 500;
                response.message = "Something went wrong! Please try later";
                response.data = null;
                return response;
            }
        }
    }
}
