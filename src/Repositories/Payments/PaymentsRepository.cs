/*
 * Declares the shared dependencies of a partial payments repository, a database context, a mapper
 * and a JWT helper, which the constructor stores for the other parts of the class to use.
 */
using AutoMapper;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Models;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using EzGoalTracker.ViewModels;
using e_signature_dotnet.Utils.TokenClaims;
using Microsoft.IdentityModel.Tokens;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
         private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;

        /// <summary>
        /// Stores each injected instance as given, so every method of this repository instance
        /// works through the same context, mapper and token helper.
        /// </summary>
        public PaymentsRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
        }
    }
}
