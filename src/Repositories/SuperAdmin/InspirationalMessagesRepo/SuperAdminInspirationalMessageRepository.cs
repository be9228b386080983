using AutoMapper;
using EzGoalTracker.Exceptions.HttpExceptions;
using EzGoalTracker.Models.Queries;
using EzGoalTracker.Models.Responses;
using EzGoalTracker.ModelsDto.CategoryDtos;
using EzGoalTracker.ModelsDto.SuperAdmin;
using EzGoalTracker.Persistence.AddressEntities;
using EzGoalTracker.Persistence.EzForms;
using EzGoalTracker.Persistence.GoalEntities;
using EzGoalTracker.Repositories.Patchlogs;
using EzGoalTracker.Repositories.SuperAdmin.CategoriesRepo;
using EzGoalTracker.Services.FileProcessing;
using EzGoalTracker.Services.NodeJsServices;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Http;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Utils.TokenClaims;
using EzGoalTracker.Utils.Validations;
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
        /// This file holds only the shared state of the partial class; the members that use these
        /// fields are declared in its other parts, and all of them share one database context,
        /// mapper, token reader, configuration and object storage service.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        /// <summary>
        /// Every dependency arrives through dependency injection and is stored as given, with no
        /// null checks, so a missing registration shows up only when a member first uses that
        /// field.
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
