/*
 * Wires the repository's services through the constructor and adds two shared helpers. Caller
 * passes the database context and token service to RepositoryHelper and returns its user and
 * refusal pair. ToLocalTime rewrites a goal's dates in place with the user's time zone, then does
 * the same for its tasks and their completion records.
 */
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using AutoMapper;
using System.Dynamic;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.ObjectStorage;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.AspNetCore.Hosting;

namespace EzGoalTracker.Repositories.Goalsetting
{
	public partial class GoalRepository : IGoalRepositry
	{
		private readonly DatabaseContext _dbContext;
		private readonly IMapper _mapper;
		private readonly IJwtToken _jwtToken;
		private readonly IWebHostEnvironment _environment;
		private EmailHelper _emailHelper;
		private readonly IObjectStorageService _objectStorageService;

		public GoalRepository(DatabaseContext databaseContext, IMapper mapper,IJwtToken jwtToken,IWebHostEnvironment environment, EmailHelper emailHelper, IObjectStorageService objectStorageService)
		{
			_dbContext = databaseContext;
			_mapper = mapper;
			_jwtToken = jwtToken;
			_environment = environment;
			_emailHelper = emailHelper;
			_objectStorageService = objectStorageService;
		}

		/// <summary>
		/// Both collaborators are passed on unchanged, so the caller lookup depends only on this
		/// repository's context and token service.
		/// </summary>
		private Task<(User user, ExpandoObject refusal)> Caller() => RepositoryHelper.Caller(_dbContext, _jwtToken);

		/// <summary>Shifts an untracked goal's and its tasks' dates to the user's local time.</summary>
		private static void ToLocalTime(User user, Goal goal)
		{
			goal.StartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goal.StartDate);
			// An open-ended goal keeps a null EndDate instead of receiving a converted value.
			goal.EndDate = goal.EndDate.HasValue ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goal.EndDate.Value) : null;
			goal.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goal.CreatedAt);
			goal.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, goal.UpdatedAt);
			// A null task collection is swapped for an empty list, so the loop runs zero times
			// instead of throwing.
			foreach (var task in goal.MyTasks ?? new List<MyTask>())
			{
				task.StartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.StartDate);
				task.EndDate = task.EndDate.HasValue ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.EndDate.Value) : null;
				// Completion records are converted per task, so every record date uses the same
				// time zone as its goal.
				foreach (var record in task.TaskCompleteRecords ?? new List<TaskCompleteRecord>())
				{
					record.Date = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, record.Date);
				}
			}
		}
	}
}
