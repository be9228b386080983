using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Dynamic;
using EzGoalTracker.Utils.Config;
using e_signature_dotnet.Utils.TokenClaims;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Dtos.Report;
using PuppeteerSharp;
using Microsoft.Extensions.Configuration;
using EzGoalTracker.Services;
using EzGoalTracker.Utils.Helper;
namespace EzGoalTracker.Repositories.Reports
{
    /// <summary>
    /// Represents a repository for managing reports.
    /// </summary>
    public partial class ReportsRepository : IReportsRepository
    {
        private string? _senderName;
        private string? _senderEmail;
        private string? _receiverEmail;
        private string? _smtpServer;
        private int _smtpPort;
        private string? _smtpUsername;
        private string? _smtpPassword;
        private string? _authentication;
        /// <summary>
        /// The database context used for accessing and manipulating data in the database.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IJwtToken _jwtToken;
        private readonly PdfConverterService _pdfConverterService;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReportsRepository"/> class.
        /// </summary>
        /// <param name="dbContext">The database context.</param>
        /// <param name="jwtToken">The JWT token.</param>
        /// <param name="iConfiguration">The configuration.</param>
        public ReportsRepository(DatabaseContext dbContext, IJwtToken jwtToken,IConfiguration iConfiguration, PdfConverterService pdfConverterService)
        {
            _dbContext = dbContext;
            _jwtToken = jwtToken;
            var emailSection = iConfiguration.GetSection("EmailSettings");
            // GetSection never returns null, so this check always passes and the email settings
            // are always read.
            if (emailSection != null)
            {
                _senderName = emailSection.GetSection("SenderName").Value;
                _senderEmail = emailSection.GetSection("SenderEmail").Value;
                _smtpServer = emailSection.GetSection("SmtpServer").Value;
                // int.Parse throws if SmtpPort is missing or not a number. This means the
                // repository cannot be constructed without a numeric EmailSettings:SmtpPort, even
                // for report calls that send no mail.
                _smtpPort = int.Parse(emailSection.GetSection("SmtpPort").Value.ToString());
                _smtpUsername = emailSection.GetSection("SmtpUsername").Value;
                _smtpPassword = emailSection.GetSection("SmtpPassword").Value;
                _authentication = emailSection.GetSection("authentication").Value;
            }
            _pdfConverterService = pdfConverterService;
        }

        /// <summary>
        /// Retrieves a report based on the specified report type.
        /// </summary>
        /// <param name="reporttype">The type of report to retrieve.</param>
        /// <returns>An ExpandoObject containing the report, completed goals, total goals, completed tasks, total tasks,
        /// start time, and end time</returns>
        public async Task<ExpandoObject> GetReport(IReporttype reporttype)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // Any value outside the four report types gets a 404 status and message object
                // instead of an exception. The daily, weekly, monthly and yearly paths do not set
                // a status.
                if (reporttype == IReporttype.Daily)
                {
                    dynamic getResponse = await GetDailyGoalsTasksGraphAsync();
                    response = getResponse;
                }
                else if (reporttype == IReporttype.Weekly)
                {
                    dynamic getResponse = await GetWeeklyGoalsTasksGraphAsync();
                    response = getResponse;
                }
                else if (reporttype == IReporttype.Monthly)
                {
                    dynamic getResponse = await GetMonthlyGoalsTasksGraphAsync();
                    response = getResponse;
                }
                else if (reporttype == IReporttype.Yearly)
                {
                    dynamic getResponse = await GetYearlyGoalsTasksGraphAsync();
                    response = getResponse;
                }
                else
                {
                    // Callers can tell this response apart from a real report by its status and
                    // message members.
                    response.status = 404;
                    response.message = "Wrong type selected";
                }
                return (response);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Retrieves the daily goals tasks graph asynchronously.
        /// </summary>
        /// <returns>An ExpandoObject containing the daily goals tasks graph.</returns>
        protected async Task<ExpandoObject> GetDailyGoalsTasksGraphAsync()
        {
            // Retrieve user ID from JWT token
            var userId = Guid.Parse(_jwtToken.ExtractUserId());
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                // If the token's user no longer exists, an empty object is returned rather than an
                // error. The same happens in the weekly, monthly and yearly variants.
                return new ExpandoObject();
            }
            // Get daily goals tasks graph for the user
            var dailyGraph = await _GetDailyGoalsTasksGraphAsync(user);
            return dailyGraph;
        }
        /// <summary>
        /// Retrieves the weekly goals tasks graph asynchronously.
        /// </summary>
        /// <returns>An ExpandoObject containing the weekly goals tasks graph.</returns>
        protected async Task<ExpandoObject> GetWeeklyGoalsTasksGraphAsync()
        {
            // Retrieve user ID from JWT token
            var userId = Guid.Parse(_jwtToken.ExtractUserId());
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                return new ExpandoObject();
            }
            // Get weekly goals tasks graph for the user
            var dailyGraph = await _GetWeeklyGoalsTasksGraphAsync(user);
            return dailyGraph;
        }
        /// <summary>
        /// Retrieves the monthly goals tasks graph asynchronously.
        /// </summary>
        /// <returns>An ExpandoObject containing the monthly goals tasks graph.</returns>
        protected async Task<ExpandoObject> GetMonthlyGoalsTasksGraphAsync()
        {
            // Retrieve user ID from JWT token
            var userId = Guid.Parse(_jwtToken.ExtractUserId());
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                return new ExpandoObject();
            }
            // Get monthly goals tasks graph for the user
            var dailyGraph = await _GetMonthlyGoalsTasksGraphAsync(user);
            return dailyGraph;
        }
        /// <summary>
        /// Retrieves the yearly goals tasks graph asynchronously.
        /// </summary>
        /// <returns>An ExpandoObject containing the yearly goals tasks graph.</returns>
        protected async Task<ExpandoObject> GetYearlyGoalsTasksGraphAsync()
        {
            // Retrieve user ID from JWT token
            var userId = Guid.Parse(_jwtToken.ExtractUserId());
            var user = await _dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                return new ExpandoObject();
            }
            // Get yearly goals tasks graph for the user
            var dailyGraph = await _GetYearlyGoalsTasksGraphAsync(user);
            return dailyGraph;
        }

        /// <summary>
        /// Retrieves a pie chart data by goal type name of the tasks and goals completed within a specified time.
        /// </summary>
        /// <param name="reporttype">The report type for which to retrieve the pie chart data. This should be one of the following enum values: IReporttype.Daily, IReporttype.Weekly, IReporttype.Monthly, or IReporttype.Yearly.</param>
        /// <returns>A list of <see cref="ViewReportDto"/> objects representing the pie chart data. Each object contains the goal type name and the count of completed goals of that type.</returns>
        public async Task<List<ViewReportDto>> PieChart(IReporttype reporttype)
        {
            List<ViewReportDto> response = new List<ViewReportDto>();
            try
            {
                // Unlike GetReport, a bad user id or any failure in the chart builders ends in the
                // empty list below, so callers cannot tell an error apart from "no completed
                // tasks".
                var userId = Guid.Parse(_jwtToken.ExtractUserId());
                var user = await _dbContext.Users.FindAsync(userId);
                if (user == null)
                {
                    return new List<ViewReportDto>();
                }

                if (reporttype == IReporttype.Daily)
                {
                    response = await GetDailyPieChart(user);
                }
                else if (reporttype == IReporttype.Weekly)
                {
                    response = await GetWeeklyPieChart(user);
                }
                else if (reporttype == IReporttype.Monthly)
                {
                    response = await GetMonthlyPieChart(user);
                }
                else if (reporttype == IReporttype.Yearly)
                {
                    response = await GetYearlyPieChart(user);
                }
                return response;
            }
            catch (Exception)
            {
                // Any exception, including one rethrown by the daily or weekly builders, becomes
                // an empty chart.
                return new List<ViewReportDto>();
            }
        }
        /// <summary>
        /// Retrieves the daily pie chart data for the tasks and goals types completed by the user.
        /// </summary>
        /// <param name="user">The user for whom to retrieve the pie chart data.</param>
        /// <returns>A list of <see cref="ViewReportDto"/> objects representing the pie chart data. Each object contains the goal type name and the count of completed goals of that type.</returns>
        private async Task<List<ViewReportDto>> GetDailyPieChart(User user)
        {
            try
            {
                //Get the current UTC date.
                DateTime userLocalDate = DateTime.UtcNow.Date;

                List<Guid> completedTasksIds = await _dbContext.TaskCompleteRecords// TaskCompleteRecords table available in database
                                 .Where(x => x.Date.Date == userLocalDate) // Filters the records to include only those where the Date is the same as today's date
                                 .Select(x => x.MyTaskId) // Selects only the MyTaskId from those records
                                 .ToListAsync(); // Converts the result to a list

                // Task ids come from every user's completion records for the day; the Goal.UserId
                // filter below is what limits the result to this user's tasks. The id list is
                // materialised first so it can be passed into this query as a Contains filter.
                var daywiseData = _dbContext.MyTasks.Where(task => task.Goal.UserId == user.Id && completedTasksIds.Contains(task.Id)) // Filter completed tasks belonging to the specified user
                                                    .Include(task => task.Goal) // Include the navigation property Goal
                                                    .ThenInclude(goal => goal.Category) // Include the navigation property Category
                                                    .ThenInclude(cat => cat.GoalType) // Include the navigation property goaltype for Category
                                                    .Include(task => task.TaskCompleteRecords)
                                                    .GroupBy(x => x.Goal.Category.GoalType.Name)
                                                    .AsEnumerable()
                                                    .Select(group => new ViewReportDto
                                                    {
                                                        GoalType = group.Key,
                                                        GoalCount = group.Count(),
                                                        Tasks = group != null ? group.Select(task => new ViewListOfTask
                                                        {
                                                            TaskName = task.Name,
                                                            GoalName = task.Goal.Name,
                                                            TaskType = task.ICatgorytype == ICatgorytype.YesNo ? "1" : task.ICatgorytype == ICatgorytype.NumericValue ? "2" : task.ICatgorytype == ICatgorytype.Timer ? "3" : task.ICatgorytype == ICatgorytype.CheckList ? "4" : "0",
                                                            Priority = task.IPriorities.ToString(),
                                                            TaskStartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.StartDate),
                                                            TaskEndDate = string.IsNullOrEmpty(user.TimeZone) || task.EndDate == null ? task.EndDate : TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)task.EndDate),
                                                            CompletionTime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.TaskCompleteRecords.Where(r => r.Date.Date == userLocalDate).OrderByDescending(r => r.Date).FirstOrDefault().Date).ToString("hh:mm tt")
                                                        }).ToList() : new List<ViewListOfTask>()
                                                    }).ToList();

                return daywiseData;
            }
            catch (Exception E)
            {
                throw;
            }
        }
        /// <summary>
        /// Asynchronously retrieves a weekly pie chart data for goal types based on user's timezone.
        /// </summary>
        /// <param name="user">The user for whom the pie chart data is being retrieved.</param>
        /// <returns>A list of ViewReportDto objects containing the goal type and count of completed tasks for each goal type within the last 7 days.</returns>
        private async Task<List<ViewReportDto>> GetWeeklyPieChart(User user)
        {
            try
            {
                //Get the current UTC date.
                DateTime userLocalDate = DateTime.UtcNow.Date;
                //Calculate the date seven days before the current UTC date.
                DateTime LastSevendaysDate = DateTime.UtcNow;
                // The window goes back seven calendar days from the UTC date and includes today,
                // so it covers eight dates. For example, on 10 March (UTC) it covers 3 through 10
                // March.
                LastSevendaysDate = LastSevendaysDate.AddDays(-7);
                // Dropping the time part makes the window start at midnight, so records from early
                // on the first day are included.
                LastSevendaysDate = LastSevendaysDate.Date;// Gets only the date part, without time

                List<Guid> completedTasksIds = await _dbContext.TaskCompleteRecords// TaskCompleteRecords table available in database
                                 .Where(x =>  x.Date.Date >= LastSevendaysDate && x.Date.Date <= userLocalDate) // Filters the records to include only those dated within the last seven days
                                 .Select(x => x.MyTaskId) // Selects only the MyTaskId from those records
                                 .ToListAsync(); // Converts the result to a list

                // The id list may repeat a task that was completed several times in the window,
                // but Contains still matches each task once, so GoalCount counts distinct tasks,
                // not completions. A task completed on three of the seven days adds 1 to its goal
                // type.
                var daywiseData =  _dbContext.MyTasks.Where(task => task.Goal.UserId == user.Id && completedTasksIds.Contains(task.Id)) // Filter completed tasks belonging to the specified user
                                                    .Include(task => task.Goal) // Include the navigation property Goal
                                                    .ThenInclude(goal => goal.Category) // Include the navigation property Category
                                                    .ThenInclude(cat => cat.GoalType) // Include the navigation property goaltype for Category
                                                    .Include(task => task.TaskCompleteRecords)
                                                    .GroupBy(x => x.Goal.Category.GoalType.Name)
                                                    .AsEnumerable()
                                                    .Select(group => new ViewReportDto
                                                    {
                                                        GoalType = group.Key,
                                                        GoalCount = group.Count(),
                                                        Tasks = group != null ? group.Select(task => new ViewListOfTask
                                                        {
                                                            TaskName = task.Name,
                                                            GoalName = task.Goal.Name,
                                                            TaskType = task.ICatgorytype == ICatgorytype.YesNo ? "1" : task.ICatgorytype == ICatgorytype.NumericValue ? "2" : task.ICatgorytype == ICatgorytype.Timer ? "3" : task.ICatgorytype == ICatgorytype.CheckList ? "4" : "0",
                                                            Priority = task.IPriorities.ToString(),
                                                            TaskStartDate = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.StartDate),
                                                            TaskEndDate = string.IsNullOrEmpty(user.TimeZone) || task.EndDate == null ? task.EndDate : TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)task.EndDate),
                                                            CompletionTime = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, task.TaskCompleteRecords.Where(r => r.Date.Date >= LastSevendaysDate && r.Date.Date <= userLocalDate).OrderByDescending(r => r.Date).FirstOrDefault().Date).ToString("hh:mm tt")
                                                        }).ToList() : new List<ViewListOfTask>()
                                                    }).ToList();

                return daywiseData;
            }
            catch (Exception E)
            {
                throw;
            }
        }
    }
}
