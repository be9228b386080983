/*
 * Request bodies for editing an FAQ and for toggling its active flag.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Faqs;

public class UpdateFaqsDto
{
    [Required]
    [Display(Name = "Id")]
    public Guid Id { get; set; }

    [Required]
    [Display(Name = "Question")]
    public string Question { get; set; }

    [Required]
    [Display(Name = "Answer")]

    public string Answer { get; set; }

    /// <summary>
    /// Nullable with Required, so the request must send true or false explicitly.
    /// </summary>
    [Required]
    [Display(Name = "IsActive")]

    public bool? IsActive { get; set; }


}

public class UpdateFaqsstatuDto
{
    [Required]
    public Guid Id { get; set; }
    /// <summary>
    /// Non-nullable, so leaving it out binds false.
    /// </summary>
    public bool IsActive { get; set; }
}
