/*
 * Groups the tasks of all given goals by the month of their start date and writes report data to a
 * PDF under a relative "Reports" folder. MakeYearlyReportData flattens every goal's tasks, labels
 * each month group with the current culture's month name, and turns task type codes into display
 * text. GenerateReportPdf builds a timestamped file name, ensures the folder exists, and hands
 * conversion to the injected PDF converter service before returning the path.
 */
using EzGoalTracker.Dtos.Report;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using MimeKit;
using System.Globalization;
using Task = System.Threading.Tasks.Task;

namespace EzGoalTracker.Repositories.Reports
{
    public partial class ReportsRepository : IReportsRepository
    {
        #region Dashboard Reports

        private List<DayWeekMonthReportDto> MakeYearlyReportData(List<ViewReportDto> response)
        {
            try
            {
                // Groups use only the month number, highest first, so tasks from March of two
                // years share one "March" group. A task without a start date makes .Value throw,
                // and the catch below then yields an empty list.
                List<DayWeekMonthReportDto> dayWeekMonths = response.SelectMany(goal => goal.Tasks)
                .GroupBy(task => task.TaskStartDate.Value.Month)
                .OrderByDescending(group => group.Key)
                .Select((group, index) => new DayWeekMonthReportDto
                {
                    dayWeekMonth = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),

                    Tasks = group.Select(task => new ViewListOfTask
                    {
                        GoalName = task.GoalName,
                        TaskName = task.TaskName,
                        CompletionTime = task.CompletionTime,
                        Priority = task.Priority,
                        TaskType = task.TaskType == "1" ? "Yes No" : task.TaskType == "2" ? "Numeric Value" : task.TaskType == "3" ? "Timer" : task.TaskType == "4" ? "CheckList" : "",
                        TaskStartDate = task.TaskStartDate,
                        TaskEndDate = task.TaskEndDate
                    }).ToList()
                })
                .ToList();

                return dayWeekMonths;
            }
            catch (Exception ex)
            {
                // Any failure while grouping returns an empty list rather than throwing.
                return new List<DayWeekMonthReportDto>();
            }
           
        }

        public string GenerateReportPdf(List<DayWeekMonthReportDto> reportData, string reportType)
        {
            var directoryPath = "Reports";

            // UTC ticks keep file names distinct between calls; for example, reportType "Yearly"
            // gives "Yearly report-<ticks>.pdf".
            var tempName = reportType+" report-" + DateTime.UtcNow.Ticks + ".pdf";

            var tempFilePath = Path.Combine(directoryPath, tempName);

            // Failures while creating the folder are swallowed, and conversion is still attempted.
            try
            {
                var directory = Path.GetDirectoryName(tempFilePath);
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
            }
            catch (Exception)
            {

            }

            // HERE WE'RE CONVERTING REPORT DATA FROM HTML AND THEN CONVERT REPORT DATA INTO PDF AS WELL 
            _pdfConverterService.ConvertHtmlToPdf(tempFilePath, reportData, reportType);

            // The path is relative, so it resolves against the process's current working
            // directory.
            return tempFilePath;
        }
        #endregion
    }
}
