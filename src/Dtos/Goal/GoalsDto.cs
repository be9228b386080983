/*
 * Defines the request shapes for goals: a create form that carries its tasks, update forms keyed
 * by Id, and admin variants that add an active flag, plus an admin task row and a status toggle.
 * The five goal classes share one field set and differ only in Id, the Tasks list and its element
 * type, EndDateStatus and IsActive. Validation comes only from DataAnnotations attributes, so
 * these classes check presence and nothing about how fields relate to each other. AllowNull on a
 * setter only informs the compiler's nullable analysis and changes nothing at run time.
 */
using System.Diagnostics.CodeAnalysis;
using EzGoalTracker.Dtos.TaskDto;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Dtos.Goal
{
    /// <summary>
    /// Create request for a user goal, with the shared fields, no Id, and the goal's tasks
    /// attached.
    /// </summary>
    public class Goaldto
    {

        /// <summary>
        /// Nullable so that [Required] can reject a missing category; a plain Guid would always
        /// pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Categoryid")]
        public Guid? CategoryId { get; set; }

        /// <summary>
        /// [Required] with default settings rejects null, empty and whitespace-only names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Description")]
        public string Description { get; [param: AllowNull] set; }

        /// <summary>
        /// Optional, and no colour format is enforced on this string.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Colour")]
        public string Colour { get; [param: AllowNull] set; }

        /// <summary>
        /// A non-nullable DateTime always satisfies [Required], so an omitted value arrives as
        /// default(DateTime) instead of failing validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Optional; null passes, and nothing in this class requires it to fall after StartDate.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Nullable, so [Required] fails only when it is null; a zero TimeSpan passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        /// <summary>
        /// Enum properties pass [Required] even when omitted, because they then hold the value 0;
        /// the same holds for ICatgorytype and IGoalTimingType below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IPriorities")]
        public IPriorities IPriorities { get; set; }


        /// <summary>
        /// Unlike the other three enum properties, IGoalMode has no [Required], though as a value
        /// type it still always holds a value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalMode")]
        public IGoalMode IGoalMode { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytype")]
        public ICatgorytype ICatgorytype { get; set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalTimingType")]
        public IGoalTimingType IGoalTimingType { get; set; }


        /// <summary>
        /// Free-form strings with no format or range check applied to them here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificWeekDays")]
        public string SpecificWeekDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public string SpecificMonthDays { get; [param: AllowNull] set; }

        /// <summary>
        /// Nullable and unvalidated, so any date or null is accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public DateTime? SpecificYearDayDate { get; [param: AllowNull] set; }

        /// <summary>
        /// Not required, so a create request may carry null or an empty list; the element type
        /// comes from the imported TaskDto namespace.
        /// </summary>
        public List<GoalTasksDto> Tasks { get; set; }


    }

    /// <summary>
    /// Update request for a user goal, identified by Id; it has no Tasks list and adds
    /// EndDateStatus.
    /// </summary>
    public class UpdateGoaldto
    {
        /// <summary>
        /// Guid.Empty passes [Required] here because Guid is a value type, so an omitted Id is not
        /// caught by validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        public Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Categoryid")]
        public Guid? CategoryId { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Description")]
        public string Description { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Colour")]
        public string Colour { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IPriorities")]
        public IPriorities IPriorities { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalMode")]
        public IGoalMode IGoalMode { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytype")]
        public ICatgorytype ICatgorytype { get; set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalTimingType")]
        public IGoalTimingType IGoalTimingType { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificWeekDays")]
        public string SpecificWeekDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public string SpecificMonthDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public DateTime? SpecificYearDayDate { get; [param: AllowNull] set; }

        /// <summary>
        /// A plain bool, so a request that leaves it out reads false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "EndDateStatus")]
        public bool EndDateStatus { get; set; }


    }
    /// <summary>
    /// Admin counterpart of UpdateGoaldto, with the same fields plus IsActive.
    /// </summary>
    public class UpdateGoaldtoAd
    {
        [System.ComponentModel.DataAnnotations.Required]
        public Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Categoryid")]
        public Guid? CategoryId { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Description")]
        public string Description { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Colour")]
        public string Colour { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IPriorities")]
        public IPriorities IPriorities { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalMode")]
        public IGoalMode IGoalMode { get; [param: AllowNull] set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytype")]
        public ICatgorytype ICatgorytype { get; set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalTimingType")]
        public IGoalTimingType IGoalTimingType { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificWeekDays")]
        public string SpecificWeekDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public string SpecificMonthDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public DateTime? SpecificYearDayDate { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "EndDateStatus")]
        public bool EndDateStatus { get; set; }
        /// <summary>
        /// Initialised to true, so an instance built without setting it reads true, not false.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Status")]
        public bool IsActive { get; set; } = true;
    }
    /// <summary>
    /// Admin create request; like Goaldto, but its tasks use AdminGoalTasksDto and it adds
    /// IsActive.
    /// </summary>
    public class GoaldtoAdmin
    {

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Categoryid")]
        public Guid? CategoryId { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Description")]
        public string Description { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Colour")]
        public string Colour { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IPriorities")]
        public IPriorities IPriorities { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalMode")]
        public IGoalMode IGoalMode { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytype")]
        public ICatgorytype ICatgorytype { get; set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalTimingType")]
        public IGoalTimingType IGoalTimingType { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificWeekDays")]
        public string SpecificWeekDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public string SpecificMonthDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public DateTime? SpecificYearDayDate { get; [param: AllowNull] set; }

        /// <summary>
        /// Optional list; null passes validation, and the [Required] rules on each row's properties
        /// are checked only if a validator descends into the list.
        /// </summary>
        public List<AdminGoalTasksDto> Tasks { get; set; }
        /// <summary>
        /// Defaults to true when not set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Status")]
        public bool IsActive { get; set; } = true;

    }

    /// <summary>
    /// Admin update request; it shares UpdateGoaldtoAd's fields except EndDateStatus.
    /// </summary>
    public class AdminUpdateGoaldto
    {
        [System.ComponentModel.DataAnnotations.Required]
        public Guid Id { get; set; }
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Categoryid")]
        public Guid? CategoryId { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Description")]
        public string Description { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Colour")]
        public string Colour { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IPriorities")]
        public IPriorities IPriorities { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalMode")]
        public IGoalMode IGoalMode { get; [param: AllowNull] set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytype")]
        public ICatgorytype ICatgorytype { get; set; }


        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IGoalTimingType")]
        public IGoalTimingType IGoalTimingType { get; set; }


        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificWeekDays")]
        public string SpecificWeekDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public string SpecificMonthDays { get; [param: AllowNull] set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "SpecificMonthDays")]
        public DateTime? SpecificYearDayDate { get; [param: AllowNull] set; }
        /// <summary>
        /// Defaults to true, so an instance that never sets this reads active.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Status")]
        public bool IsActive { get; set; } = true;
    }


    /// <summary>
    /// A single task row inside GoaldtoAdmin, with its own dates, priority, category type and
    /// optional reminder.
    /// </summary>
    public class AdminGoalTasksDto
    {

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

    
        /// <summary>
        /// Value-typed, so [Required] never fails; an omitted start date stays default(DateTime).
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "StartDate")]
        public DateTime StartDate { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "EndDate")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Optional free-form string kept beside the ICatgorytype enum; no rule here links the two
        /// values.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytypeValue")]
        public string ICatgorytypeValue { get; set; }

        /// <summary>
        /// Optional here, unlike the goal-level Reminder, so null is accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Reminder")]
        public TimeSpan? Reminder { get; set; }

        /// <summary>
        /// Enum-typed, so [Required] passes even when the value is omitted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IPriorities")]
        public IPriorities IPriorities { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "ICatgorytype")]
        public ICatgorytype ICatgorytype { get; set; }

    }




}

namespace EzGoalTracker.Dtos.Goal
{
    /// <summary>
    /// Carries a goal Id and the active flag to set; an omitted IsActive reads false, and
    /// Guid.Empty still passes [Required].
    /// </summary>
    public class UpdategoalstatuDto
    {
        [System.ComponentModel.DataAnnotations.Required]
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
    }
}
