/*
 * View models for viewing a day's goals, nested as a goal type holding a list of categories, and a
 * goal holding its tasks. Both outer levels carry HasNext but, unlike the daily goal models, no
 * PageNo. Each task carries its priority, category type, status and nullable completion values.
 */
using EzGoalTracker.Utils.CommonModels;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Dtos.Goal
{
    public class ViewDailyGoalTypesViewModel 
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public List<ViewDailyCategoriesViewModel> Categories { get; set; }

        /// <summary>
        /// HasNext but no PageNo on this type.
        /// </summary>
        public bool HasNext { get; set; }
    }


    public class ViewDailyGoalsViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public GlobalEnums.IBoolStatus? IsCompleted { get; set; }

        public DateTime StartDate { get; set; }

        public List<ViewDailyTasksViewModel> Tasks { get; set; }

        public bool HasNext { get; set; }
    }

    public class ViewDailyTasksViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public GlobalEnums.IPriorities Priority { get; set; }

        public DateTime StartDate { get; set; }

        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }

        public string? ICatgorytypeValue { get; set; } = null;

        /// <summary>
        /// Nullable completion values for yes/no, count, duration and checklist; unused kinds stay
        /// null.
        /// </summary>
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
        public GlobalEnums.IStatus Status { get; set; }
    }
}
