using EzGoalTracker.Messages;
using EzGoalTracker.Repositories.Helper;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helpers;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Notification;
using AutoMapper;
using EzGoalTracker.Utils.ObjectStorage;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.AspNetCore.Hosting;

namespace EzGoalTracker.Repositories.Goalsetting
{
	public partial class GoalRepository : IGoalRepositry
	{
		private readonly DatabaseContext _dbContext;
		private readonly IMapper _mapper;
		/// <summary>
		/// The signed-in user's token, so this repository should live no longer than the request it
		/// serves.
		/// </summary>
		private readonly IJwtToken _jwtToken;
		private readonly IWebHostEnvironment _environment;
		private EmailHelper _emailHelper;
		private readonly IObjectStorageService _objectStorageService;

		/// <summary>
		/// Each dependency is stored as given, with no null check, so a missing one only fails when
		/// a member that uses it runs.
		/// </summary>
		public GoalRepository(DatabaseContext databaseContext, IMapper mapper,IJwtToken jwtToken,IWebHostEnvironment environment, EmailHelper emailHelper, IObjectStorageService objectStorageService)
		{
			_dbContext = databaseContext;
			_mapper = mapper;
			_jwtToken = jwtToken;
			_environment = environment;
			_emailHelper = emailHelper;
			_objectStorageService = objectStorageService;
		}
	}
}
