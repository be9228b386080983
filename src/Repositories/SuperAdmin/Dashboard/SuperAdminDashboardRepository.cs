/*
 * Picks a weekly, monthly or yearly revenue summary for the super-admin dashboard and returns it
 * as a dynamic ExpandoObject. Any other type, or an exception from the chosen method, gives an
 * object with status 404 and a message instead of a throw.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using Hangfire;
using Microsoft.AspNetCore.Hosting;
using System.Dynamic;
namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard;

public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
{
    /// <summary>
    /// Injected dependencies are set only in the constructor.
    /// </summary>
    private readonly DatabaseContext _dbContext;
    private readonly IMapper _mapper;
    private readonly IJwtToken _jwtToken;
    private readonly IWebHostEnvironment _environment;

    public SuperAdminDashboardRepository(DatabaseContext databaseContext,
                              IMapper mapper,
                              IJwtToken jwtToken,
                              IWebHostEnvironment environment
                              )
    {
        _dbContext = databaseContext;
        _mapper = mapper;
        _jwtToken = jwtToken;
        _environment = environment;

    }

    public ExpandoObject Getallusers(GlobalEnums.IDashboardtype dashboardtype)
    {
        dynamic responseData = new ExpandoObject();

        try
        {
        // On success, the object the revenue method returns is passed back whole, with nothing
        // added here.
        if(dashboardtype == GlobalEnums.IDashboardtype.Weekly)
        {
            responseData = this.Getrevenueweekly();
        }
        else if(dashboardtype == GlobalEnums.IDashboardtype.Monthly)
        {
            responseData = this.Getrevenuemonthly();

        }else if(dashboardtype == GlobalEnums.IDashboardtype.Yearly)
        {
            responseData = this.Getrevenueyearly();
        }
        else
        {
            // An enum value outside Weekly, Monthly and Yearly, such as an out-of-range cast
            // integer, ends up here.
            responseData.status = 404;
            responseData.message = "Wrong type selected";

        }

            return responseData;
        }
        catch(Exception ex)
        {
            // When the revenue method throws, responseData is still the empty object from above,
            // so only status and message are returned.
            responseData.status = 404;
            responseData.message = ex.Message;

            return responseData;
        }
    }
}
