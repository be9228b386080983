/*
 * Builds the super-admin dashboard payload: counts of top-level user accounts by status, paid
 * purchase revenue per month of the current UTC year, and goal counts per month for each of four
 * goal types. Each figure comes from its own query on _dbContext, and the results go into an
 * anonymous object under data, next to status and message fields. Any exception is logged and
 * returned as a status 500 result with null data instead of being rethrown.
 */
using System;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;

namespace EzGoalTracker.Repositories.SuperAdmin.Dashboard;

public partial class SuperAdminDashboardRepository : ISuperAdminDashboardRepository
{
    public ExpandoObject Getrevenuemonthly()
    {
        dynamic returnData = new ExpandoObject();
        try
        {
            // Only top-level accounts count, since the super-admin row and users with a ParentId
            // are excluded. Each total is a separate COUNT query, so the five totals do not come
            // from one snapshot.
            var totalpendingusers = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Pending).Count();
            var totalactiveusers = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Active).Count();
            var totalexpiredusers = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Expired).Count();
            var totalblockedusers = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Blocked).Count();
            // Counts users created on today's UTC date who are already Active, so a user
            // registered today but still Pending is left out here.
            var totalregisterusers = _dbContext.Users.Where(u => u.Id != SuperAdminData.SuperAdmin_Key && u.ParentId == null && u.Status == UserStatuses.Active && u.CreatedAt.Date == DateTime.UtcNow.Date).Count();

            var current_year = DateTime.UtcNow.Year;
            var current_month = DateTime.UtcNow.Month;
            // Only paid purchases dated in the current UTC year are kept, and they are loaded into
            // memory before grouping.
            var list = _dbContext.Payments.Where(l => l.CreatedAt.Year == current_year && l.IsPaid == true && l.IsPaid == true && l.PayementType == GlobalEnums.PayementType.Purchased).ToList();
            // A month with no payments gets no entry rather than a zero. Entries follow the order
            // in which groups first appear in the list, not calendar order. A key of 3 becomes
            // "March" under an English culture.
            var passing = list.GroupBy(o => o.CreatedAt.Month).Select(group => new
            {
                month = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),
                amount = group.Sum(payment => payment.Amount)
            }).ToList();

            // Goal types are matched by their Name text. No year filter applies, so a month's
            // count adds up that month across every year.
            var goallist = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Mental").ToList();
            var spiritualgoals = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Spiritual").ToList();
            var physicalgoals = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Physical").ToList();
            var materialgoals = _dbContext.Goals.Where(g => g.Category.GoalType.Name == "Material").ToList();
            var passinggoals = goallist.GroupBy(o => o.CreatedAt.Month).Select(group => new
            {
                month = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),
                count = group.Count()
            }).ToList();
            var passingspiritualgoals = spiritualgoals.GroupBy(o => o.CreatedAt.Month).Select(group => new
            {
                month = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),
                count = group.Count()
            }).ToList();

            var passingphysicalgoals = physicalgoals.GroupBy(o => o.CreatedAt.Month).Select(group => new
            {
                month = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),
                count = group.Count()
            }).ToList();
            var passingmaterialgoals = materialgoals.GroupBy(o => o.CreatedAt.Month).Select(group => new
            {
                month = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),
                count = group.Count()
            }).ToList();

            // The property names below become the payload's field names, so renaming any of them
            // changes what callers receive.
            returnData.status = 200;
            returnData.message = "All Data list";
            returnData.data = new
            {
                totaldata = new
                {
                    totalpendingusers,
                    totalactiveusers,
                    totalexpiredusers,
                    totalblockedusers,
                    totalregisterusers
                },
                revenuemonthdata = passing,
                goalsmonthlydata = new
                {
                    mentaldata = passinggoals,
                    spiritualdata = passingspiritualgoals,
                    physicaldata = passingphysicalgoals,
                    maaterialdata = passingmaterialgoals
                }
            };
            return returnData;
        }
        catch (Exception ex)
        {
            Serilog.Log.Error(ex, "\n\n Getrevenuemonthly failed");
            // On failure the payload keeps the same shape with data set to null, so callers must
            // check status before reading data.
            returnData.status = 500;
            returnData.message = "Data could not be loaded";
            returnData.data = null;
            return returnData;
        }
    }
}
