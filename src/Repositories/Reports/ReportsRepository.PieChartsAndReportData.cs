/*
 * Builds task completion summaries for one user and emails them as a PDF report. EmailReport reads
 * the user id from the token and picks a chart builder by report type. It hands that builder's
 * goal-type groups to the matching Make*ReportData method, which flattens them into labelled rows.
 * The rows go to GenerateReportPdf, and the returned file path goes to SendReportInEmail. The
 * chart builders encode the task category as the codes "1" to "4" (or "0"), and the row makers
 * turn those codes back into labels, so both mappings must change together. Chart builders rethrow
 * failures, row makers swallow them into an empty list, and EmailReport turns any exception into a
 * status object.
 */
using AutoMapper;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.Report;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.Reports
{
    public partial class ReportsRepository : IReportsRepository
    {
        /// <summary>
        /// Returns one entry per goal type name, each listing the user's tasks that started in the
        /// last 30 UTC days and have at least one completion record in that same window. The first
        /// query collects the matching task ids for all users. The second loads the user's tasks
        /// with their goal, category, goal type and completion records, groups them in the database
        /// and projects each group in memory after AsEnumerable. GoalCount is the number of tasks
        /// in the group, not the number of distinct goals.
        /// </summary>
        private async Task<List<ViewReportDto>> GetMonthlyPieChart(User user)
        {
            try
            {
                // Despite its name, this is today's UTC date, so both window bounds and the
                // compared columns are UTC.
                DateTime userLocalDate = DateTime.UtcNow.Date;
                // Example: run on day 31 of a month, the lower bound is day 1, so the inclusive
                // window spans 31 calendar days.
                DateTime LastThirtyDaysDate = DateTime.UtcNow.AddDays(-30).Date;
                // Completion records are matched by UTC date over the last 30 days plus today, for
                // all users; the user filter is applied to the tasks below.
                var completedTasksIds = await _dbContext.TaskCompleteRecords.Where(x => x.Date.Date >= LastThirtyDaysDate && x.Date.Date <= userLocalDate).Select(x => x.MyTaskId).ToListAsync();
                // The projection after AsEnumerable reads task.Goal, the goal type name and
                // TaskCompleteRecords in memory, which is why they are included. FirstOrDefault on
                // the records always finds one here, since each task's id came from
                // completedTasksIds. Timer maps to "3", and any ICatgorytype other than the four
                // listed maps to "0".
                return _dbContext.MyTasks
                .Include(task => task.Goal)
                .ThenInclude(goal => goal.Category)
                .ThenInclude(cat => cat.GoalType)
                .Include(task => task.TaskCompleteRecords)
                .Where(task => task.StartDate.Date >= LastThirtyDaysDate && task.StartDate.Date <= userLocalDate && task.Goal.UserId == user.Id && completedTasksIds.Contains(task.Id))
                 .GroupBy(x => x.Goal.Category.GoalType.Name)
                .AsEnumerable()
                .Select(group => new ViewReportDto
                {
                    GoalType = group.Key,
                    GoalCount = group.Count(),
                    Tasks = group == null ? new List<ViewListOfTask>() :
                    group.Select(task => new ViewListOfTask
                    {
                        TaskName = task.Name,
                        GoalName = task.Goal.Name,
                        Priority = task.IPriorities.ToString(),
                        CompletionTime = user.TimeZone.ConvertUtcToUserLocalTime(task.TaskCompleteRecords.FirstOrDefault().Date).ToString("hh:mm tt"),
                        TaskType = (task.ICatgorytype == GlobalEnums.ICatgorytype.YesNo) ? "1" :
                        (task.ICatgorytype == GlobalEnums.ICatgorytype.NumericValue) ? "2" :
                        (task.ICatgorytype == GlobalEnums.ICatgorytype.Timer) ? "3" :
                        (task.ICatgorytype == GlobalEnums.ICatgorytype.CheckList) ? "4" : "0",
                        TaskStartDate = user.TimeZone.ConvertUtcToUserLocalTime(task.StartDate),
                        TaskEndDate = string.IsNullOrEmpty(user.TimeZone) || !task.EndDate.HasValue ? task.EndDate : user.TimeZone.ConvertUtcToUserLocalTime(task.EndDate.Value)
                    }).ToList()
                })
                .ToList();
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack trace, and EmailReport's catch turns the
                // exception into a 500 status.
                throw;
            }
        }
        /// <summary>
        /// Differs from GetMonthlyPieChart only in its window, so its rows carry the same TaskType
        /// codes and local-time conversions.
        /// </summary>
        private async Task<List<ViewReportDto>> GetYearlyPieChart(User user)
        {
            try
            {
                // Also today's UTC date despite its name. It is the inclusive upper bound of the
                // window.
                DateTime userLocalDate = DateTime.UtcNow.Date;
                // The yearly window is a fixed 365 days back from today's UTC date, not a calendar
                // year.
                DateTime LastyearDayDate = DateTime.UtcNow.AddDays(-365).Date;
                // Same filtering and grouping as the monthly chart, only with the wider window.
                var completedTasksIds = await _dbContext.TaskCompleteRecords.Where(x => x.Date.Date >= LastyearDayDate && x.Date.Date <= userLocalDate).Select(x => x.MyTaskId).ToListAsync();
                // Task start dates are compared as UTC dates, so near the window edges a task
                // counts by its UTC start day, not its local one.
                return _dbContext.MyTasks
                .Include(task => task.Goal)
                .ThenInclude(goal => goal.Category)
                .ThenInclude(cat => cat.GoalType)
                .Include(task => task.TaskCompleteRecords)
                .Where(task => task.StartDate.Date >= LastyearDayDate && task.StartDate.Date <= userLocalDate && task.Goal.UserId == user.Id && completedTasksIds.Contains(task.Id))
                 .GroupBy(x => x.Goal.Category.GoalType.Name)
                .AsEnumerable()
                .Select(group => new ViewReportDto
                {
                    GoalType = group.Key,
                    GoalCount = group.Count(),
                    Tasks = group == null ? new List<ViewListOfTask>() :
                    group.Select(task => new ViewListOfTask
                    {
                        TaskName = task.Name,
                        GoalName = task.Goal.Name,
                        Priority = task.IPriorities.ToString(),
                        CompletionTime = user.TimeZone.ConvertUtcToUserLocalTime(task.TaskCompleteRecords.FirstOrDefault().Date).ToString("hh:mm tt"),
                        TaskType = (task.ICatgorytype == GlobalEnums.ICatgorytype.YesNo) ? "1" :
                        (task.ICatgorytype == GlobalEnums.ICatgorytype.NumericValue) ? "2" :
                        (task.ICatgorytype == GlobalEnums.ICatgorytype.Timer) ? "3" :
                        (task.ICatgorytype == GlobalEnums.ICatgorytype.CheckList) ? "4" : "0",
                        TaskStartDate = user.TimeZone.ConvertUtcToUserLocalTime(task.StartDate),
                        TaskEndDate = string.IsNullOrEmpty(user.TimeZone) || !task.EndDate.HasValue ? task.EndDate : user.TimeZone.ConvertUtcToUserLocalTime(task.EndDate.Value)
                    }).ToList()
                })
                .ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }
       
        /// <summary>
        /// Builds the report for the caller identified by the JWT, renders it to PDF and emails it;
        /// the result is an anonymous status object rather than an HTTP result.
        /// </summary>
        public async Task<Object> EmailReport(GlobalEnums.IReporttype reporttype)
        {
            // response holds the chart groups only long enough to pass them to the row maker for
            // the same period.
            List<ViewReportDto> response = new List<ViewReportDto>();
            List<DayWeekMonthReportDto> ReportData = new List<DayWeekMonthReportDto>();
            try
            {
                // Throws on a missing or malformed user id claim, which the catch below turns into
                // a 500 response.
                Guid userId = Guid.Parse(_jwtToken.ExtractUserId());

                // FindAsync looks up by primary key and returns an already tracked User without a
                // query when the context holds one.
                var user = await _dbContext.Users.FindAsync(userId);
                if (user == null)
                {
                    // No PDF is built and no email is sent on this path.
                    return new { StatusCode = 404, Message = "User not found." };
                }
                // A report type outside these four leaves ReportData empty, so an empty PDF is
                // still sent.
                if (reporttype == GlobalEnums.IReporttype.Daily)
                {
                    // Each branch pairs a chart builder with the row maker for the same period. An
                    // exception from the builder skips the PDF and the email and goes straight to
                    // the catch.
                    var todayData = await GetDailyPieChart(user);
                    response = todayData;
                    ReportData = MakeTodayReportData(response);
                }
                else if (reporttype == GlobalEnums.IReporttype.Weekly)
                {
                    // Weekly chart groups are reshaped into one row per local start day.
                    var weeklyData = await GetWeeklyPieChart(user);
                    response = weeklyData;
                    ReportData = MakeWeeklyReportData(response);
                }
                else if (reporttype == GlobalEnums.IReporttype.Monthly)
                {
                    // The monthly chart covers the 30-day window, and its rows are numbered by
                    // week.
                    var monthlyData = await GetMonthlyPieChart(user);
                    response = monthlyData;
                    ReportData = MakeMonthlyReportData(response);
                }
                else if (reporttype == GlobalEnums.IReporttype.Yearly)
                {
                    // The yearly chart covers the 365-day window built in GetYearlyPieChart.
                    var yearlyData = await GetYearlyPieChart(user);
                    response = yearlyData;
                    ReportData = MakeYearlyReportData(response);
                }
                // The report type name is used as the PDF title and as both the email subject and
                // report label.
                string filePath = GenerateReportPdf(ReportData, reporttype.ToString());

                // A null user name becomes an empty string in the template. SendReportInEmail
                // sends synchronously and rethrows, so the 200 result below is reached only after
                // the SMTP server accepts the message. A send failure becomes a 500 status.
                SendReportInEmail(reporttype.ToString(), user.Name ?? "", user.Email, reporttype.ToString(), filePath);
                return new
                {
                    StatusCode = 200,
                    Message = "Email sent successfully."
                };
            }
            catch (Exception ex)
            {
                // The inner exception message is preferred, because EF Core wraps database errors.
                return new { StatusCode = 500, Message = ex.InnerException?.Message ?? ex.Message };
            }

        }
        /// <summary>
        /// Every task lands in one group keyed "Today", so the result has exactly one entry, or
        /// none when no task was completed.
        /// </summary>
        private List<DayWeekMonthReportDto> MakeTodayReportData(List<ViewReportDto> response)
        {
            try
            {
                // The code-to-label mapping reverses the chart builders' codes: "1" becomes "Yes
                // No", "4" becomes "CheckList", and "0" or any other code becomes an empty string.
                // Every other field is copied unchanged.
                var reportList = response.SelectMany(goal => goal.Tasks)
                        .GroupBy(task => "Today")
                        .Select(group => new DayWeekMonthReportDto
                        {
                            dayWeekMonth = group.Key,
                            Tasks = group
                            .Select(task => new ViewListOfTask
                            {
                                GoalName = task.GoalName,
                                TaskName = task.TaskName,
                                CompletionTime = task.CompletionTime,
                                Priority = task.Priority,
                                TaskType = (task.TaskType == "1") ? "Yes No" :
                                (task.TaskType == "2") ? "Numeric Value" :
                                (task.TaskType == "3") ? "Timer" :
                                (task.TaskType == "4") ? "CheckList" : "",
                                TaskStartDate = task.TaskStartDate,
                                TaskEndDate = task.TaskEndDate
                            }).ToList()
                        })
                        .ToList();

                return reportList;
            }
            catch (Exception)
            {
                // Any failure while shaping rows yields an empty list, so the PDF is still
                // generated and emailed, just without rows.
                return new List<DayWeekMonthReportDto>();
            }
        }
        /// <summary>
        /// Groups the flattened tasks by the calendar day of their start date, which the chart
        /// builders have already converted to the user's local time. The label is formatted with
        /// the current culture, so the month abbreviation follows the server's culture settings.
        /// </summary>
        private List<DayWeekMonthReportDto> MakeWeeklyReportData(List<ViewReportDto> response)
        {
            try
            {
                // Weekly rows are one per local start day, newest first; TaskStartDate must be
                // non-null here, since a null start throws inside the try and the whole report
                // becomes empty.
                var reportList = response.SelectMany(goal => goal.Tasks)
                        .GroupBy(task => task.TaskStartDate.Value.Date)
                        .OrderByDescending(group => group.Key)
                        .Select((group, index) => new DayWeekMonthReportDto
                        {
                            dayWeekMonth = group.Key.ToString("dd, MMM yyyy"),
                            Tasks = group
                            .Select(task => new ViewListOfTask
                            {
                                GoalName = task.GoalName,
                                TaskName = task.TaskName,
                                CompletionTime = task.CompletionTime,
                                Priority = task.Priority,
                                TaskType = (task.TaskType == "1") ? "Yes No" :
                                (task.TaskType == "2") ? "Numeric Value" :
                                (task.TaskType == "3") ? "Timer" :
                                (task.TaskType == "4") ? "CheckList" : "",
                                TaskStartDate = task.TaskStartDate,
                                TaskEndDate = task.TaskEndDate
                            }).ToList()
                        })
                        .ToList();

                return reportList;
            }
            catch (Exception)
            {
                return new List<DayWeekMonthReportDto>();
            }
        }
        /// <summary>
        /// Groups are ordered by the newest start date in each group. For example, tasks starting
        /// in weeks 10, 11 and 12 give week 12 the label "Week 01" (index 0 plus one, padded to two
        /// digits), week 11 "Week 02" and week 10 "Week 03". As in the weekly maker, a null
        /// TaskStartDate throws, and the catch then returns an empty list.
        /// </summary>
        private List<DayWeekMonthReportDto> MakeMonthlyReportData(List<ViewReportDto> response)
        {
            try
            {
                // Tasks are bucketed by ISO-style week number (Monday start, first four-day week),
                // newest week first, and relabelled by position, so the week nearest today is
                // "Week 01", the next "Week 02", and so on.
                var reportList = response.SelectMany(goal => goal.Tasks)
                        .GroupBy(task => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(task.TaskStartDate.Value, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday))
                        .OrderByDescending(group => group.Max(task => task.TaskStartDate.Value))
                        .Select((group, index) => new DayWeekMonthReportDto
                        {
                            dayWeekMonth = $"Week {index + 1:00}",
                            Tasks = group
                            .Select(task => new ViewListOfTask
                            {
                                GoalName = task.GoalName,
                                TaskName = task.TaskName,
                                CompletionTime = task.CompletionTime,
                                Priority = task.Priority,
                                TaskType = (task.TaskType == "1") ? "Yes No" :
                                (task.TaskType == "2") ? "Numeric Value" :
                                (task.TaskType == "3") ? "Timer" :
                                (task.TaskType == "4") ? "CheckList" : "",
                                TaskStartDate = task.TaskStartDate,
                                TaskEndDate = task.TaskEndDate
                            }).ToList()
                        })
                        .ToList();

                return reportList;
            }
            catch (Exception)
            {
                return new List<DayWeekMonthReportDto>();
            }
        }
    }
}
