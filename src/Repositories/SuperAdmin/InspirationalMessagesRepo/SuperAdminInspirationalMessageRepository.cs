/*
 * Keeps the database context, mapper, JWT token helper, configuration and object storage service
 * that the repository receives through its constructor, so every part of this partial class can
 * use them.
 */
using AutoMapper;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Utils.TokenClaims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {
        /// <summary>
        /// These readonly fields are set only in the constructor and are visible to every
        /// declaration of this partial class.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        /// <summary>
        /// Copies each argument into its field as given, with no null checks.
        /// </summary>
        public SuperAdminInspirationalMessageRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IConfiguration configuration, IObjectStorageService objectStorageService)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
        }
    }
}
