using AutoMapper;
using Hangfire;
using String = string;
using Hangfire.Dashboard;
using FirebaseAdmin.Messaging;
using AssetsStore.Dtos;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using System.Dynamic;
using e_signature_dotnet.Models;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Models.Organization;
using EzGoalTracker.Utils.AppsExceptions;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Dtos.User;
using Microsoft.EntityFrameworkCore;
using System.Security.Cryptography;
using EzGoalTracker.Utils.ObjectStorage;
using System.Buffers.Text;
using e_signature_dotnet.Utils.Pagination.Cache;
using EzGoalTracker.Models.Users;
using static iText.Svg.SvgConstants;
using static System.Net.Mime.MediaTypeNames;
using EzGoalTracker.Repositories.UsersRepository;
using System.Net.Mail;
using MimeKit;
using System.Threading.Channels;

namespace EzGoalTracker.Repositories.UsersRepository
{
    public class UserRepository : IUserRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        private readonly EmailHelper _emailHelper;

        public UserRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken, IWebHostEnvironment environment, IConfiguration configuration, IObjectStorageService objectStorageService, EmailHelper emailHelper)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _configuration = configuration;
            _objectStorageService = objectStorageService;
            _emailHelper = emailHelper;
        }


        public async Task<ExpandoObject> UpdateProfile( UpdateUserDto updateUserDto)
        {

            try
            {
             // The lookup filters on the current user's id, but its result is not used in what
             // gets returned.
             var data =await _dbContext.ApiKeys.FirstOrDefaultAsync(x=>x.UserId== _jwtToken.GetCurrentUserId());
                dynamic todo = new ExpandoObject();

                return todo;
            }
           
            catch (Exception e)
            {
                // Any failure, including a missing or invalid token while reading the user id, is
                // rethrown wrapped in AppException.
                throw new AppException(e);
            }
        }
      
        public async Task<ExpandoObject> Pofile()
        {

        // The returned object always comes back with no members.
        dynamic todo = new ExpandoObject();

           
         return todo;
         
         
        }

        public async Task<ExpandoObject> usersettings()
         

        {
            dynamic todo = new ExpandoObject();
            // Both the query and the result are scoped to the caller's id from the JWT, so a
            // request can never read another user's settings. FirstOrDefaultAsync means a user
            // with no row gets null and duplicate rows yield just the first match.
            var data=await _dbContext.UserSetting.Where(x=>x.UserId== _jwtToken.GetCurrentUserId()).FirstOrDefaultAsync();
            // When no settings row exists the returned object has no "result" member at all, not a
            // null one, so callers must check for the member before reading it.
            if(data != null )
                {
                todo.result=data;
               
                }

            return todo;
        }
        }
    }
