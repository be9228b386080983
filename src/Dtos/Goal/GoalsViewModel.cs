/*
 * View models for goals at several levels of detail. GoalsViewModel carries a full goal with
 * schedule, timing, tasks and category, and UserGoalsViewModel carries the same goal fields with
 * no task list but with the owning UserId. AllGoalsViewModel and GetAllGoalsViewModel are light
 * lists of goal Id, name and tasks. SingleGoalCategoryViewModel, with its nested
 * CategoryGoalTypeViewModel, links each full goal to its category and that category's goal type.
 */
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Utils.Enums.GlobalEnums;


namespace EzGoalTracker.Dtos.Goal
{
    public class GoalsViewModel
    {
        public Guid Id { get; set; }


        public string? Name { get; set; }


        public string? Description { get; set; }


        public string? Colour { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Null when no reminder is set.
        /// </summary>
        public TimeSpan? Reminder { get; set; }




        public GlobalEnums.IPriorities IPriorities { get; set; }


        /// <summary>
        /// Non-nullable here, unlike UserGoalsViewModel, where the mode may be null.
        /// </summary>
        public GlobalEnums.IGoalMode IGoalMode { get; set; }

        public GlobalEnums.IGoalTimingType IGoalTimingType { get; set; }

        // Store comma-separated values for specific week days
        public string? SpecificWeekDays { get; set; }

        // Store comma-separated values for specific month days
        public string? SpecificMonthDays { get; set; }

        /// <summary>
        /// Single date used for yearly timing, alongside the comma-separated week-day and month-day
        /// lists.
        /// </summary>
        public DateTime? SpecificYearDayDate { get; set; }

        public List<TasksViewModel>? MyTasks { get; set; }

        /// <summary>
        /// Nullable, so a goal whose completion is not yet recorded carries null rather than a
        /// status.
        /// </summary>
        public GlobalEnums.IBoolStatus? IsCompleted { get; set; }



        public SingleGoalCategoryViewModel Category { get; set; }

        /// <summary>
        /// IsDeleted and IsActive are independent flags; IsDeleted starts false and IsActive starts
        /// true.
        /// </summary>
        public bool IsDeleted { get; set; }

        public bool IsActive { get; set; } = true;

       
    }

    /// <summary>
    /// Same shape as GetAllGoalsViewModel; only the task item type differs.
    /// </summary>
    public class AllGoalsViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public List<AllGoalsTasksViewModel>? MyTasks { get; set; }
    }
    public class GetAllGoalsViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public List<GetAllGoalsTasksViewModel>? MyTasks { get; set; }
    }

    /// <summary>
    /// Per-task completion data; the two task list types differ only in what the priority property
    /// is called.
    /// </summary>
    public class AllGoalsTasksViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public GlobalEnums.IPriorities IPriorities { get; set; }
        public DateTime StartDate { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public string? ICatgorytypeValue { get; set; } = null;




        /// <summary>
        /// One nullable field per completion kind (yes/no, count, duration, checklist); unused ones
        /// stay null.
        /// </summary>
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }

        public GlobalEnums.IStatus Status { get; set; }
    }

    /// <summary>
    /// Same fields as AllGoalsTasksViewModel, but priority is named Priority instead of
    /// IPriorities, so any name-based mapping or serialization sees a different key.
    /// </summary>
    public class GetAllGoalsTasksViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public GlobalEnums.IPriorities Priority { get; set; }
        public DateTime StartDate { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public string? ICatgorytypeValue { get; set; } = null;




        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
        public GlobalEnums.IStatus Status { get; set; }
    }


    /// <summary>
    /// Goal fields without a task list, plus the owning UserId.
    /// </summary>
    public class UserGoalsViewModel
    {
        public Guid Id { get; set; }


        public string? Name { get; set; }


        public string? Description { get; set; }


        public string? Colour { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public TimeSpan? Reminder { get; set; }




        public GlobalEnums.IPriorities IPriorities { get; set; }


        /// <summary>
        /// Nullable here, so the mode may be absent.
        /// </summary>
        public GlobalEnums.IGoalMode? IGoalMode { get; set; }

        public GlobalEnums.IGoalTimingType IGoalTimingType { get; set; }

        // Store comma-separated values for specific week days
        public string? SpecificWeekDays { get; set; }

        // Store comma-separated values for specific month days
        public string? SpecificMonthDays { get; set; }

        public DateTime? SpecificYearDayDate { get; set; }


        public GlobalEnums.IBoolStatus? IsCompleted { get; set; }

        public bool IsDeleted { get; set; }

        /// <summary>
        /// Starts true; IsDeleted starts false, and the two are set independently.
        /// </summary>
        public bool IsActive { get; set; } = true;

        public Guid UserId { get; set; }

        public SingleGoalCategoryViewModel Category { get; set; }
    }



    /// <summary>
    /// Category reference for a goal: its Id and Name and the goal type it belongs to.
    /// </summary>
    public class SingleGoalCategoryViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }

        public CategoryGoalTypeViewModel GoalType { get; set; }
    }
    public class CategoryGoalTypeViewModel
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }
    }
}
