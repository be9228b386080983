/*
 * Holds inspirational message data as it comes in for validation: one shape without an Id, one
 * with the same fields plus a required Id that picks the message to change, and one that carries
 * only an Id and the active flag. The DataAnnotations attributes feed model validation and display
 * labels. Only the properties marked Required fail validation when they are null or missing.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.InspirationalMessages
{
    public class InspirationalMessagesDto
    {
        [Required]
        [Display(Name = "QuoteBy")]
        public string QuoteBy { get; set; }

        [Required]
        [Display(Name = "Quote")]
        public string Quote { get; set; }

        [Display(Name = "Solution")]
        public string? Solution { get; set; }

        [Display(Name = "Agitate")]
        public string? Agitate { get; set; }

        [Display(Name = "Problem")]
        public string? Problem { get; set; }

        [Display(Name = "Compelling")]
        public string? Compelling { get; set; }

        [Required]
        [Display(Name = "PublishDate")]
        public DateTime PublishDate { get; set; }

        [Display(Name = "Image")]
        public string? Image { get; set; }

        /// <summary>
        /// Defaults to true, so a request that leaves IsActive out produces an active message
        /// rather than a hidden one.
        /// </summary>
        [Display(Name = "IsActive")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// Nullable together with Required, so a missing goal type arrives as null and fails
        /// validation; a plain Guid would silently default to Guid.Empty and always pass.
        /// </summary>
        [Required]
        [Display(Name = "GoalTypeId")]
        public Guid? GoalTypeId { get; set; }
    }

    public class UpdateInspirationalMessagesDto
    {
        [Required]
        [Display(Name = "Id")]
        public Guid Id { get; set; }

        [Required]
        [Display(Name = "QuoteBy")]
        public string QuoteBy { get; set; }

        [Required]
        [Display(Name = "Quote")]
        public string Quote { get; set; }

        [Display(Name = "Solution")]
        public string? Solution { get; set; }

        [Display(Name = "Agitate")]
        public string? Agitate { get; set; }

        [Display(Name = "Problem")]
        public string? Problem { get; set; }

        [Display(Name = "Compelling")]
        public string? Compelling { get; set; }

        [Required]
        [Display(Name = "PublishDate")]
        public DateTime PublishDate { get; set; }

        [Display(Name = "Image")]
        public string? Image { get; set; }

        [Display(Name = "IsActive")]
        public bool IsActive { get; set; } = true;

        [Required]
        [Display(Name = "GoalTypeId")]
        public Guid? GoalTypeId { get; set; }
    }
}

namespace EzGoalTracker.Dtos.InspirationalMessages
{
    public class UpdatestatusInspirationalMessagesDto
    {
        [System.ComponentModel.DataAnnotations.Required]
        public Guid Id { get; set; }
        /// <summary>
        /// Has no initializer, unlike the two shapes above, so omitting it yields false and
        /// deactivates the message.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
