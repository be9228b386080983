/*
 * Stores six injected services in read-only fields so that every part of this partial repository
 * class can share the same database context, mapper, token claims, hosting environment,
 * configuration and object storage.
 */
using AutoMapper;
using CsvHelper.Configuration;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository
{
    public partial class SuperAdminCategoryRepository : ISuperAdminCategoryRepository
    {
        /// <summary>
        /// Read-only fields can be assigned only here in the constructor, so each instance keeps
        /// one fixed set of services for its lifetime.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        public SuperAdminCategoryRepository(DatabaseContext databaseContext,
            IMapper mapper,
            IJwtToken jwtToken,
            IWebHostEnvironment environment,
            IConfiguration configuration,
            IObjectStorageService objectStorageService)
        {
            // Each argument is stored unchanged and without checks, so whatever the caller passes,
            // null included, is what later members receive.
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
        }

    }
}
