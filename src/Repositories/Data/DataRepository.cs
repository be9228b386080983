/*
 * Serves default image records from the database through two repository interfaces, reporting the
 * outcome in a dynamic response object instead of throwing. The constructor stores injected
 * services, and GetDefaultImages reads the DefaultImages table, returning status, message and data
 * fields, with status 500 if the query fails.
 */
using System.Dynamic;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Hosting;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Models;

namespace EzGoalTracker.Repositories.Data
{
    public class DataRepository : IDataRepository, SuperAdmin.Data.ISuperAdminDataRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private EmailHelper _emailHelper;

        public DataRepository(
            DatabaseContext databaseContext,
            IMapper mapper,
            IJwtToken jwtToken,
            EmailHelper emailHelper
        )
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _emailHelper = emailHelper;
        }

        /// <summary>
        /// On success, data is an anonymous object whose DefaultImagesModel property holds the
        /// array, which is empty when the table has no rows.
        /// </summary>
        public async Task<ExpandoObject> GetDefaultImages()
        {
            dynamic response = new ExpandoObject();
            try
            {
                // Loads every row with no filter or paging, so the response grows with the table.
                var DefaultImagesModel = await _dbContext.DefaultImages.ToArrayAsync();

                response.status = 200;
                response.message = "Default images list";
                response.data = new { DefaultImagesModel };

                return response;
            }
            catch (Exception ex)
            {
                // The exception is logged and turned into a 500 response, so callers check status
                // rather than catching.
                Serilog.Log.Error(ex, "\n\n GetDefaultImages failed");
                response.status = 500;
                response.message = "Default images could not be loaded";
                response.data = null;
                return response;
            }
        }
    }
}
