/*
 * View models for a day's goals, nested as a goal type holding a list of categories, and a goal
 * holding its tasks. Both outer levels carry HasNext and PageNo paging fields. Each task records
 * its priority, category type and completion values.
 */
using EzGoalTracker.Utils.CommonModels;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Dtos.Goal
{
    public class DailyGoalTypesViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public List<DailyCategoriesViewModel> Categories { get; set; }

        public bool HasNext { get; set; }

        /// <summary>
        /// Starts at 1 when the sender does not set it.
        /// </summary>
        public int PageNo { get; set; } = 1;
    }


    public class DailyGoalsViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public GlobalEnums.IBoolStatus? IsCompleted { get; set; }

        public DateTime StartDate { get; set; }

        public List<DailyTasksViewModel> Tasks { get; set; }

        public bool HasNext { get; set; }

        /// <summary>
        /// Starts at 1 when the sender does not set it.
        /// </summary>
        public int PageNo { get; set; } = 1;
    }

    public class DailyTasksViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public GlobalEnums.IPriorities Priority { get; set; }

        public DateTime StartDate { get; set; }

        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }

        public string? ICatgorytypeValue { get; set; } = null;

        /// <summary>
        /// Four nullable completion fields for yes/no, numeric, duration and checklist results; any
        /// that are not set stay null.
        /// </summary>
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
        public GlobalEnums.IStatus Status { get; set; }
    }
}
