/*
 * Holds the services the super-admin user repository works through (database context, object
 * mapper, token service, hosting environment, configuration, object storage and email helper), all
 * supplied once through the constructor and kept in read-only fields for the class's methods to
 * use.
 */
using System.Dynamic;
using System.Security.Claims;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Role;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Google.Cloud.Storage.V1;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public partial class SuperAdminUserRepository : ISuperAdminUserRepository
    {
        /// <summary>
        /// Each field is read-only, so a dependency is fixed for the repository's lifetime once the
        /// constructor assigns it.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;
        private readonly EmailHelper _emailHelper;
        /// <summary>
        /// Receives every dependency by injection and stores each one as given, without null
        /// checks.
        /// </summary>
        public SuperAdminUserRepository(
        DatabaseContext databaseContext,
        IMapper mapper,
        IJwtToken jwtToken,
        IWebHostEnvironment environment,
        IConfiguration configuration,
        IObjectStorageService objectStorageService,
        EmailHelper emailHelper
        )
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
            _emailHelper = emailHelper;
        }


    }

}
