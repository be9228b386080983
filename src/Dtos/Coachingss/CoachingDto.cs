/*
 * Request bodies for creating a coaching entry, changing its active flag and updating it. Each
 * field except the Id is optional on update.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Coachingss;

public class CoachingDto
{
    [Display(Name = "title")]
    public string? Name { get; set; }

    [Display(Name = "Image")]
    public IFormFile? Image { get; set; }

    [Display(Name = "Description")]
    public string? Description { get; set; }
    
    /// <summary>
    /// Nullable, so Required rejects a missing date.
    /// </summary>
    [Required]
    [Display(Name = "start date")]
    public DateTime? StartDate { get; set; } 

    [Required]
    [Display(Name = "end date")]
    public DateTime? EndDate { get; set; } 

    /// <summary>
    /// Starts as false, not null, unless a value is bound.
    /// </summary>
    [Display(Name = "IsActive")]
    public bool? IsActive { get; set; }= false;
}

public class UpdateStatus
{
    [Required]
    public Guid Id { get; set; } 

    [Display(Name = "IsActive")]
    public bool? IsActive { get; set; }= false;
}

public class UpdateCoachingDto
{
    [Required]
    public Guid Id { get; set; }
    public string? Name { get; set; }
    public IFormFile? Image { get; set; }
    public string? Description { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    /// <summary>
    /// Every field but Id is nullable, and IsActive defaults to false when it is left out.
    /// </summary>
    public bool? IsActive { get; set; } = false;
}
