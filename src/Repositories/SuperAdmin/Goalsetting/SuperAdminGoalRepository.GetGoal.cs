/*
 * Loads one goal by id for the user named in the JWT and reports the outcome as an ExpandoObject
 * with status, message and data fields instead of throwing. Checks run in order: the token's user
 * id must parse as a Guid, that user must exist, and the user must have a timezone set. Only then
 * is the goal read, with its category's goal type and its tasks. Success returns the goal plus
 * total and completed task counts, and any exception becomes a 500 response.
 */
using System.Dynamic;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Enums.GlobalEnums;


namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting;

public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
{

    public async Task<ExpandoObject> GetGoal(Guid Id)
    {
        dynamic response = new ExpandoObject();
        try
        {
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId))
            {
                // ExtractUserId is called again here, so the raw claim value that failed to parse
                // is what gets logged.
                Serilog.Log.Error("\n\n AdminGetGoal Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }

            var user = await _dbContext.Users.FindAsync(UserId);
            if (user == null)
            {
                Serilog.Log.Error($"\n\n AdminGetGoal User not found with ID: {UserId}");
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }

            // A null or empty TimeZone stops the request with 400 before the goal is queried.
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                Serilog.Log.Warning($"\n\n AdminGetGoal User found with ID {UserId}, but timezone is missing.");
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                response.data = null;
                return response;
            }

            // Including Category.GoalType also loads Category, and loading MyTasks lets the counts
            // below run on the in-memory collection.
            var goal = await _dbContext.Goals
                .Include(g => g.Category.GoalType)
                .Include(g => g.MyTasks)
                .Where(g => g.Id == Id)
                .FirstOrDefaultAsync();

            if (goal == null)
            {
                response.status = 404;
                response.message = "Goal not found";
                response.data = null;
                return response;
            }

            // A null MyTasks counts as zero, so five tasks with two complete give totalTask 5 and
            // doneTask 2.
            int totalTasks = goal.MyTasks?.Count() ?? 0;
            int doneTasks = goal.MyTasks?.Count(g => g.status == GlobalEnums.IStatus.complete) ?? 0;

            response.status = 200;
            response.message = "Goal found";
            response.data = new
            {
                Goal = goal,
                totalTask = totalTasks,
                doneTask = doneTasks,
            };
            return response;

        } catch (Exception ex)
        {
            // The exception details go only to the log, and the caller receives a fixed message
            // with null data.
            Serilog.Log.Error(ex, "\n\n GetGoal failed");
            response.status = 500;
            response.message = "Goal could not be loaded";
            response.data = null;
            return response;
        }
    }
}
