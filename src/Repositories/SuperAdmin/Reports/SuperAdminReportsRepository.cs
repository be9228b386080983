using System.Dynamic;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Reports;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json.Linq;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.SuperAdmin.Reports
{
    /// <summary>
    /// The app user's report taken over every app user (top-level users, not the super admin or
    /// staff): each user's graph of the period, added up.
    /// </summary>
    public class SuperAdminReportsRepository : ISuperAdminReportsRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly ReportsRepository _reportsRepository;

        public SuperAdminReportsRepository(DatabaseContext dbContext, ReportsRepository reportsRepository)
        {
            _dbContext = dbContext;
            _reportsRepository = reportsRepository;
        }

        /// <summary>
        /// Same shape as the app user's report, with data made only of objects of whole numbers:
        /// the first object keeps the report type and has its total, completed count and
        /// percentage recomputed from the sums; every other count is a sum, and a bare count
        /// becomes an object with one member, count.
        /// </summary>
        public ExpandoObject GetReport(IReporttype reporttype)
        {
            Func<User, Task<ExpandoObject>> graph = reporttype switch
            {
                IReporttype.Daily => _reportsRepository._GetDailyGoalsTasksGraphAsync,
                IReporttype.Weekly => _reportsRepository._GetWeeklyGoalsTasksGraphAsync,
                IReporttype.Monthly => _reportsRepository._GetMonthlyGoalsTasksGraphAsync,
                IReporttype.Yearly => _reportsRepository._GetYearlyGoalsTasksGraphAsync,
                _ => null
            };
            dynamic response = new ExpandoObject();
            if (graph == null)
            {
                response.status = 404;
                response.message = "Wrong type selected";
                return response;
            }

            var users = _dbContext.Users.AsNoTracking()
                .Where(u => u.ParentId == null && u.Id != SuperAdminData.SuperAdmin_Key && u.TimeZone != null)
                .ToList();
            var totals = new JObject();
            string message = null;
            foreach (var user in users)
            {
                dynamic report = graph(user).GetAwaiter().GetResult();
                if (report.status != 200) continue;
                message = report.message;
                foreach (var member in JObject.FromObject(report.data).Properties())
                {
                    var values = member.Value as JObject ?? new JObject { ["count"] = member.Value };
                    var sum = (JObject)(totals[member.Name] ??= new JObject());
                    foreach (var value in values.Properties())
                    {
                        sum[value.Name] = (decimal)(sum[value.Name] ?? 0) + (decimal)value.Value;
                    }
                }
            }

            var summary = totals.Properties().FirstOrDefault()?.Value as JObject;
            if (summary != null && summary.Count == 4)
            {
                var fields = summary.Properties().ToList();
                decimal total = (decimal)fields[0].Value, completed = (decimal)fields[1].Value;
                fields[2].Value = total == 0 ? 0 : Math.Round(completed * 100 / total);
                fields[3].Value = (int)reporttype;
            }
            foreach (var value in totals.Descendants().OfType<JProperty>().Where(p => p.Value.Type != JTokenType.Object).ToList())
            {
                value.Value = (int)Math.Round((decimal)value.Value);
            }

            response.status = 200;
            response.message = message ?? $"{reporttype} Goals and Tasks Graph";
            response.data = totals;
            return response;
        }
    }
}
