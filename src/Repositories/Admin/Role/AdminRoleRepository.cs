/*
 * Builds the admin role repository by taking a database context, an AutoMapper mapper and a JWT
 * token service through its constructor and keeping them in read-only fields. Because the class is
 * partial, these fields can be used by every part of it.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.TokenClaims;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System.Dynamic;
using System.Linq.Expressions;

namespace EzGoalTracker.Repositories.Admin.Role
{
    /// <summary>
    /// AdminRoleRepository
    /// </summary>
    public partial class AdminRoleRepository : IAdminRoleRepository
    {
        private readonly IMapper _mapper;
        private readonly DatabaseContext _dbContext;
        /// <summary>
        /// Read-only, so it is fixed once the constructor has run, like the other two fields.
        /// </summary>
        private readonly IJwtToken _jwtToken;

        /// <summary>
        /// Constructor of AdminRoleRepository
        /// </summary>
        /// <param name="databaseContext"></param>
        /// <param name="mapper"></param>
        /// <param name="jwtToken"></param>
        public AdminRoleRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
        {
            // Each argument is stored exactly as it is passed in.
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
        }
    }
}
