/*
 * Report shapes for task completions: the dates each task was completed, and per goal type a goal
 * count with the goals and their tasks' completion counts. The email variant follows the same
 * outer layout as the goal-type report.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Report
{
    public class TaskCompletionInfo
    {
        public Guid MyTaskId { get; set; }
        /// <summary>
        /// Holds every recorded completion date for the task despite the singular name, and may be
        /// null rather than an empty list.
        /// </summary>
        public List<DateTime>? Date { get; set; }
    }


    public class TrackerReportViewModel
    {
        public string GoalType { get; set; }
        public int GoalCount { get; set; }
        /// <summary>
        /// Goal entries here use the goal-type form, which has a CompletedCount but no Id or
        /// GoalType, unlike ReportsGoalsViewModel below.
        /// </summary>
        public List<GoalTypeReportsGoalsViewModel>? Goals { get; set; }
    }

    public class ReportsGoalsViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string GoalType { get; set; }
        public string? Category { get; set; }
        public int GoalCount { get; set; }
        public List<ReportsTasksViewModel>? MyTasks { get; set; }
    }

    public class GoalTypeReportsGoalsViewModel
    {
        public string Name { get; set; }
        public string? Category { get; set; }
        public int CompletedCount { get; set; }
        public List<ReportsTasksViewModel>? MyTasks { get; set; }
    }

    public class ReportsTasksViewModel
    {
        public string Name { get; set; }
        public int CompletionCount { get; set; }
        /// <summary>
        /// The category enum is paired with the text in ICatgorytypeValue, so a report row can show
        /// both the type and its accompanying value.
        /// </summary>
        public GlobalEnums.ICatgorytype TaskType { get; set; }
        public string? ICatgorytypeValue { get; set; }
    }

    public class EmailTrackerReportViewModel
    {
        public string GoalType { get; set; }
        public int GoalCount { get; set; }
        public List<EmailGoalTypeReportsGoalsViewModel>? Goals { get; set; }

    }

}
