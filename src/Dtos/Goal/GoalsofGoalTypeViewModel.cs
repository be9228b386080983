/*
 * Goal as listed under a goal type, with its owner UserId, a CategoryId alongside the nested
 * Category object, its schedule and timing fields, a task list and active and deleted flags.
 * Unlike GoalsViewModel, IsActive here has no initializer, so it starts false until set.
 */
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Utils.Enums.GlobalEnums;


namespace EzGoalTracker.Dtos.Goal
{
    public class GoalsofGoalTypeViewModel
    {
        public Guid Id { get; set; }


        public Guid UserId { get; set; }

        public Guid? CategoryId { get; set; }
      

        public string? Name { get; set; }


        public string? Description { get; set; }
      


        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public TimeSpan? Reminder { get; set; }




        public GlobalEnums.IPriorities IPriorities { get; set; }


        /// <summary>
        /// Nullable, so the mode may be absent.
        /// </summary>
        public GlobalEnums.IGoalMode? IGoalMode { get; set; }

        public GlobalEnums.IGoalTimingType IGoalTimingType { get; set; }


        // Store comma-separated values for specific week days
        public string? SpecificWeekDays { get; set; }


        // Store comma-separated values for specific month days

        public string? SpecificMonthDays { get; set; }


        public DateTime? SpecificYearDayDate { get; set; }


        public List<GoalsofGoalTypeTasksViewModel>? MyTasks { get; set; }

        public GlobalEnums.IBoolStatus? IsCompleted { get; set; }

        public SingleGoalCategoryViewModel Category { get; set; }

        /// <summary>
        /// No initializer, so this is false unless the sender sets it.
        /// </summary>
        public bool IsActive { get; set; }

        public bool IsDeleted { get; set; }

    }
}
