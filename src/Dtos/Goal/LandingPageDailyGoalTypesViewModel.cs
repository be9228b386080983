/*
 * View models for the landing page's daily goals, nested as a goal type holding a list of
 * categories, and a goal holding its tasks. They mirror the daily goal models but carry no HasNext
 * or PageNo, so these types hold no paging state.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Dtos.Goal
{
    public class LandingPageDailyGoalTypesViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public List<LandingPageDailyCategoriesViewModel> Categories { get; set; }
    }


    public class LandingPageDailyGoalsViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public GlobalEnums.IBoolStatus? IsCompleted { get; set; }

        public DateTime StartDate { get; set; }

        /// <summary>
        /// Tasks of this goal, each with its priority, category type and completion values.
        /// </summary>
        public List<LandingPageDailyTasksViewModel> Tasks { get; set; }

    }

    public class LandingPageDailyTasksViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public GlobalEnums.IPriorities Priority { get; set; }

        public DateTime StartDate { get; set; }

        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }

        public string? ICatgorytypeValue { get; set; } = null;

        /// <summary>
        /// Nullable completion values by kind: yes/no, count, duration and checklist; those not set
        /// stay null.
        /// </summary>
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
        public GlobalEnums.IStatus Status { get; set; }
    }
}
