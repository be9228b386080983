/*
 * Stores the database context, AutoMapper mapper, JWT token service, configuration and object
 * storage service in read-only fields that the repository's members share.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.ObjectStorage;
using Microsoft.Extensions.Configuration;

namespace EzGoalTracker.Repositories.SuperAdmin.Tips;

public partial class SuperAdminTipRepository : ISuperAdminTipRepository
{
    private readonly DatabaseContext _dbContext;
    private readonly IMapper _mapper;
    private readonly IJwtToken _jwtToken;
    private readonly IConfiguration _configuration;
    private readonly IObjectStorageService _objectStorageService;

    /// <summary>
    /// Arguments are assigned without null checks, so a null dependency only fails when something
    /// later uses that field.
    /// </summary>
    public SuperAdminTipRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IConfiguration configuration, IObjectStorageService objectStorageService)
    {
        _dbContext = databaseContext;
        _mapper = mapper;
        _jwtToken = jwtToken;
        _configuration = configuration;
        _objectStorageService = objectStorageService;
    }
}
