/*
 * Request DTOs for the daily goal views. The first request loads a goal type for an optional date;
 * the others ask for a later page of categories, of a category's goals or of a goal's tasks, each
 * carrying the parent Id and a PageNo.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Goal
{
    public class ViewDailyGoalsDto
    {
        public Guid GoalTypeId { get; set; }

        public DateTime? Date { get; set; }

        /// <summary>
        /// Defaults to 5 items per page when the sender omits it.
        /// </summary>
        public int PageSize { get; set; } = 5;
    }

    public class NextDailyCategoriesDto 
    {
        public Guid GoalTypeId { get; set; }

        public DateTime? Date { get; set; }

        public int PageNo { get; set; }


        /// <summary>
        /// Defaults to 5; the goal and task page requests carry no PageSize field.
        /// </summary>
        public int PageSize { get; set; } = 5;
    }

    public class NextDailyGoalsDto 
    {
        public Guid CategoryId { get; set; }

        public DateTime? Date { get; set; }

        /// <summary>
        /// No initializer, so this is 0 when omitted.
        /// </summary>
        public int PageNo { get; set; }
    }

    public class NextDailyTasksDto 
    {
        public Guid GoalId { get; set; }

        public DateTime? Date { get; set; }

        public int PageNo { get; set; }
    }
}
