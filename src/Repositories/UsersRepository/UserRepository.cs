/*
 * Serves the signed-in caller's own account data. Each method takes the user id from the JWT
 * claims through _jwtToken, parses it as a Guid and looks up that user in DatabaseContext. Results
 * come back as an ExpandoObject holding status, message and data: 400 for an id that won't parse,
 * 404 for a missing row and 200 on success. Callers therefore check status rather than catch
 * exceptions for these cases.
 */
using AutoMapper;
using Hangfire;
using String = string;
using Hangfire.Dashboard;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Dtos.User;
using Microsoft.EntityFrameworkCore;
using System.Security.Cryptography;
using EzGoalTracker.Utils.ObjectStorage;
using System.Buffers.Text;
using static System.Net.Mime.MediaTypeNames;
using EzGoalTracker.Repositories.UsersRepository;
using System.Net.Mail;
using MimeKit;
using System.Threading.Channels;

namespace EzGoalTracker.Repositories.UsersRepository
{
    public partial class UserRepository : IUserRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly IConfiguration _configuration;
        private readonly IObjectStorageService _objectStorageService;

        private readonly EmailHelper _emailHelper;

        /// <summary>
        /// Stores the injected collaborators. The user each call acts for comes from the token at
        /// call time, not from anything kept in this instance.
        /// </summary>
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


        /// <summary>The caller's own settings row.</summary>
        public async Task<ExpandoObject> usersettings()
        {
            dynamic response = new ExpandoObject();
            // A token id such as "abc" fails TryParse, so the method returns 400 before any
            // database query runs.
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
            {
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }
            // AsNoTracking loads a read-only snapshot, which fits because nothing here is saved.
            // If several rows share the UserId, only the first one returned is used.
            var data = await _dbContext.UserSettings.AsNoTracking().FirstOrDefaultAsync(x => x.UserId == userId);
            if (data == null)
            {
                response.status = 404;
                response.message = "User settings not found!";
                response.data = null;
                return response;
            }
            response.status = 200;
            response.message = "User settings";
            response.data = data;
            return response;
        }

        public async Task<ExpandoObject> UpdateUserMode(UpdateModeDto updateModeDto)
        {
            dynamic response = new ExpandoObject();
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
            {
                response.status = 400;
                response.message = "Invalid user ID format!";
                response.data = null;
                return response;
            }
            // FindAsync returns a tracked entity, which lets SaveChangesAsync below detect and
            // write the UserMode change. It may return an instance the context already tracks
            // without querying again.
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                response.status = 404;
                response.message = "User not found!";
                response.data = null;
                return response;
            }
            // The DTO's value is assigned as given and, once saved, returned as data.
            user.UserMode = updateModeDto.UserMode;
            await _dbContext.SaveChangesAsync();
            response.status = 200;
            response.message = "User mode updated successfully.";
            response.data = user.UserMode;
            return response;
        }
        }
    }
