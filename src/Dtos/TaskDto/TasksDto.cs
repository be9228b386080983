/*
 * Request shapes for creating, editing and completing tasks; they are bound from incoming requests
 * and checked through their data-annotation attributes. The create and edit shapes share the same
 * core fields: name, dates, reminder, priority, category type and its value. They differ in
 * whether they carry a task Id, a GoalId and a multipleDates string. TasksDto, UpdateTasksDto,
 * AppUserTasksDto, AppUserUpdateTasksDto and CompleteTasksDto each have a map onto MyTask in
 * MappingProfile, where fields are copied by matching name.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using System.ComponentModel.DataAnnotations;
using System;
using Microsoft.AspNetCore.Http;

namespace EzGoalTracker.Dtos.TaskDto
{
    /// <summary>
    /// Same core fields as TasksDto but with no GoalId, plus the multipleDates string; of the task
    /// shapes here, only this one has no map in MappingProfile.
    /// </summary>
    public class GoalTasksDto
    {
        [Required]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Nullable, so a task may be sent with no end date; when the field is absent it binds as
        /// null.
        /// </summary>
        [Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [Display(Name = "ICatgorytypeValue")]
        public string? ICatgorytypeValue { get; set; }

        [Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [Required]
        [Display(Name = "IPriorities")]
        public GlobalEnums.IPriorities IPriorities { get; set; }

        [Required]
        [Display(Name = "ICatgorytype")]
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }

        /// <summary>
        /// A plain string with no validation attribute, so a request may leave it out.
        /// </summary>
        public string multipleDates { get; set; }
    }

    public class TasksDto
    {
        [Required]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [Display(Name = "ICatgorytypeValue")]
        public string? ICatgorytypeValue { get; set; }

        [Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [Required]
        [Display(Name = "IPriorities")]
        public GlobalEnums.IPriorities IPriorities { get; set; }

        [Required]
        [Display(Name = "ICatgorytype")]
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }

        /// <summary>
        /// Required on a nullable Guid makes a missing or null GoalId fail validation; the nullable
        /// type lets binding report it as absent instead of Guid.Empty.
        /// </summary>
        [Required]
        [Display(Name = "GoalId")]
        public Guid? GoalId { get; set; }
    }


    public class UpdateTasksDto
    {
        [Required]
        public Guid Id { get; set; }

        [Required]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [Display(Name = "ICatgorytypeValue")]
        public string? ICatgorytypeValue { get; set; }

        [Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [Required]
        [Display(Name = "IPriorities")]
        public GlobalEnums.IPriorities IPriorities { get; set; }

        [Required]
        [Display(Name = "ICatgorytype")]
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        /// <summary>
        /// GoalId is a plain Guid here rather than the nullable one in TasksDto, so it always holds
        /// a value after binding.
        /// </summary>
        [Required]

        [Display(Name = "GoalId")]
        public Guid GoalId { get; set; }
    }



    /// <summary>
    /// Only Id and DateTime are required; the four CompletedWith fields are all nullable, so a
    /// request may fill any mix of them.
    /// </summary>
    public class CompleteTasksDto
    {
        [Required]
        public Guid Id { get; set; }

        public GlobalEnums.IYesNo? CompletedWithYesNo { get; set; }

        /// <summary>
        /// The numeric result arrives as a string, not a number, so this shape itself does no
        /// numeric checking.
        /// </summary>
        public string? CompletedWithNumeric { get; set; }

        public TimeSpan? CompletedWithDuration { get; set; }

        public bool? CompletedWithChecklist { get; set; }

        [Required]
        public DateTime DateTime { get; set; }
    }


    /// <summary>
    /// Matches TasksDto field for field and adds the multipleDates string.
    /// </summary>
    public class AppUserTasksDto
    {
        [Required]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [Display(Name = "ICatgorytypeValue")]
        public string? ICatgorytypeValue { get; set; }

        [Display(Name = "Reminder")]

        public TimeSpan? Reminder { get; set; }

        [Required]
        [Display(Name = "IPriorities")]
        public GlobalEnums.IPriorities IPriorities { get; set; }

        [Required]
        [Display(Name = "ICatgorytype")]
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }

        [Required]
        [Display(Name = "GoalId")]
        public Guid? GoalId { get; set; }
        public string multipleDates { get; set; }

    }


    /// <summary>
    /// Matches UpdateTasksDto field for field and adds the multipleDates string.
    /// </summary>
    public class AppUserUpdateTasksDto
    {
        [Required]
        public Guid Id { get; set; }

        [Required]
        [Display(Name = "Name")]
        public string Name { get; set; }

        [Required]
        [Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [Display(Name = "ICatgorytypeValue")]
        public string? ICatgorytypeValue { get; set; }

        [Display(Name = "Reminder")]

        public TimeSpan? Reminder { get; set; }

        [Required]
        [Display(Name = "IPriorities")]
        public GlobalEnums.IPriorities IPriorities { get; set; }

        [Required]
        [Display(Name = "ICatgorytype")]
        public GlobalEnums.ICatgorytype ICatgorytype { get; set; }
        [Required]

        [Display(Name = "GoalId")]
        public Guid GoalId { get; set; }
        public string multipleDates { get; set; }
    }


}
