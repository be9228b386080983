/*
 * Template for a default goal with its schedule, priority, mode and timing type, an optional list
 * of task templates and a nested category. The category in turn names its goal type through
 * CategoryGoalType, so a goal links to its category, and through it to a goal type.
 */
using EzGoalTracker.Dtos.TaskDto;

using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Dtos.Goal
{
    public class DefaultGoalsViewModel
    {
        public Guid Id { get; set; }

        /// <summary>
        /// CategoryId is held separately from the nested Category object, so either can be present
        /// without the other.
        /// </summary>
        public Guid? CategoryId { get; set; }
        public string? Name { get; set; }
        public string? Description { get; set; }
        public string? Colour { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public TimeSpan? Reminder { get; set; }
        public GlobalEnums.IPriorities IPriorities { get; set; }
        /// <summary>
        /// Nullable here, so a default goal may leave its mode unset.
        /// </summary>
        public GlobalEnums.IGoalMode? IGoalMode { get; set; }
        public GlobalEnums.IGoalTimingType IGoalTimingType { get; set; }
        public string? SpecificWeekDays { get; set; } // Store comma-separated values for specific week days
        public string? SpecificMonthDays { get; set; } // Store comma-separated values for specific month days
        /// <summary>
        /// Single date used for yearly timing, next to the week-day and month-day lists above.
        /// </summary>
        public DateTime? SpecificYearDayDate { get; set; }




        public GoalCategory? Category { get; set; }

        public List<DefaultGoalsTasksViewModel>? MyTasks { get; set; }
       

        /// <summary>
        /// New instances start active unless the sender sets false.
        /// </summary>
        public bool IsActive { get; set; } = true;
    }

    public class DefaultGoalsTasksViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }


        public GlobalEnums.IPriorities IPriorities { get; set; }

        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }


        public string? ICatgorytypeValue { get; set; }


        // Property to store comma-separated values of days of week
        public string? SpecificDays { get; set; }


        public TimeSpan? Reminder { get; set; } = TimeSpan.Zero;


        /// <summary>
        /// Nullable, so a task template may carry no status.
        /// </summary>
        public GlobalEnums.IStatus? Status { get; set; }
    }

    public class GoalCategory
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }



        /// <summary>
        /// Nested goal type of this category: an Id and a Name only.
        /// </summary>
        public CategoryGoalType GoalType { get; set; }
    }
    public class CategoryGoalType
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }
    }
}
