/*
 * Task shapes that share one core: schedule, status, priority, a category enum with its text
 * value, and four nullable completion fields named for yes/no, numeric, duration and checklist.
 * The variants differ by what they add. One carries completion records, one adds a goal name and a
 * nested goal, and one adds a goal name and GoalId. Two add nothing, and the last shape is a
 * public user summary.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;
using System.ComponentModel.DataAnnotations;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Dtos.TaskDto
{
    public class TasksViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        /// <summary>
        /// StartDate is always present, while a null EndDate means the task has no end date set.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SpecificDays { get; set; }
        /// <summary>
        /// A TimeSpan rather than a DateTime, so the reminder carries no date of its own.
        /// </summary>
        public TimeSpan? Reminder { get; set; }
        public GlobalEnums.IStatus? status { get; set; }
        /// <summary>
        /// Non-nullable, so an unset priority takes the enum's zero value instead of null.
        /// </summary>
        public GlobalEnums.IPriorities IPriorities { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public string? ICatgorytypeValue { get; set; }
        /// <summary>
        /// All four completion fields are nullable, so an unrecorded completion stays null rather
        /// than reading as No, zero, a zero duration or false.
        /// </summary>
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
        /// <summary>
        /// Not initialized, so it stays null unless whoever builds this object assigns a list.
        /// </summary>
        public List<TaskCompleteRecordViewModel> TaskCompleteRecords { get; set; } //for recurring

    }


    /// <summary>
    /// The flat form of a completion, with one row per date; rows for the same task share MyTaskId,
    /// the same key TaskCompletionInfo uses to group dates into a list.
    /// </summary>
    public class TaskCompleteRecordViewModel
    {
        public Guid Id { get; set; }
        public DateTime Date { get; set; }
        public Guid MyTaskId { get; set; }
    }

    public class UserTasksViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string GoalName { get; set; }
        /// <summary>
        /// Holds the text that goes with the ICatgorytype enum below, as ICatgorytypeValue does in
        /// the sibling shapes, but here it is non-nullable.
        /// </summary>
        public string iCatgorytypeValue { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SpecificDays { get; set; }
        public TimeSpan? Reminder { get; set; }
        public GlobalEnums.IStatus? status { get; set; }
        public GlobalEnums.IPriorities IPriorities { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }

        /// <summary>
        /// The goal is given twice, flat in GoalName and nested here with its Id, and this nested
        /// copy may be null.
        /// </summary>
        public TaskGoalViewModel? Goal { get; set; }

    }

    /// <summary>
    /// A minimal goal reference holding only its Id and name.
    /// </summary>
    public class TaskGoalViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Carries the goal flat as GoalName plus GoalId, instead of as a nested goal object.
    /// </summary>
    public class MyTasksViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string GoalName { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SpecificDays { get; set; }
        public TimeSpan? Reminder { get; set; }
        public GlobalEnums.IStatus? status { get; set; }
        public GlobalEnums.IPriorities IPriorities { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public string? ICatgorytypeValue { get; set; }
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
        /// <summary>
        /// Nullable, so a task that belongs to no goal can still be represented.
        /// </summary>
        public Guid? GoalId { get; set; }

    }

    /// <summary>
    /// Only the core task fields with no goal information, and Name may be null here.
    /// </summary>
    public class AllTasksViewModel
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public TimeSpan? Reminder { get; set; }
        public string? SpecificDays { get; set; }
        public GlobalEnums.IStatus? status { get; set; }
        public GlobalEnums.IPriorities IPriorities { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public string? ICatgorytypeValue { get; set; }
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }
    }

    /// <summary>
    /// The same core fields as AllTasksViewModel, but with Name non-nullable and without any goal
    /// reference.
    /// </summary>
    public class GoalsofGoalTypeTasksViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string? SpecificDays { get; set; }
        public TimeSpan? Reminder { get; set; }
        public GlobalEnums.IStatus? status { get; set; }
        public GlobalEnums.IPriorities IPriorities { get; set; }
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        public string? ICatgorytypeValue { get; set; }
        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }
        public int? CompletedWithNumeric { get; set; }
        public TimeSpan? CompletedWithDuration { get; set; }
        public bool? CompletedWithChecklist { get; set; }

    }

    /// <summary>
    /// A user summary without an Id, where only the picture is optional.
    /// </summary>
    public class PublicTasksUserViewModel
    {
        public string Name { get; set; }
        public string Email { get; set; }
        public string? Picture { get; set; }
    }
}
