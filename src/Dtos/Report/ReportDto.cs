/*
 * Holds a report-type selector and the shapes that report data is grouped into: by goal type with
 * a count, or by a day, week or month label, each listing task rows with display-ready dates.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Dtos.Report
{
    public class ReportDto
    {
        public IReporttype reporttype { get; set; }
    }

    public class ViewReportDto
    {
        public string GoalType { get; set; }
        public int GoalCount { get; set; }
        public List<ViewListOfTask> Tasks { get; set; }
    }
    public class DayWeekMonthReportDto
    {
        public string dayWeekMonth { get; set; }
        public List<ViewListOfTask> Tasks { get; set; }
    }
    public class ViewListOfTask
    {
        public string GoalName { get; set; }
        public string TaskName { get; set; }
        public string CompletionTime { get; set; }
        public string Priority { get; set; }

        public string TaskType { get; set; }
        public DateTime? TaskStartDate { get; set; }
        public DateTime? TaskEndDate { get; set; }
        /// <summary>
        /// Formats with the current culture, so a 14:30 end time reads 02:30 PM under an English
        /// culture, and a null TaskEndDate gives null.
        /// </summary>
        public string FormatedTaskEndDate => TaskEndDate?.ToString("dd, MMM yyyy, hh:mm tt");
        public string FormatedTaskStartDate => TaskStartDate?.ToString("dd, MMM yyyy, hh:mm tt");

    }
}
