/*
 * Multipart form data with optional application name, email and contact values, a list of file
 * descriptions and the uploaded files.
 */
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Auth;

public class ComplexFormDataDTO
{


    /// <summary>
    /// AllowNull only lets null be assigned to these non-nullable strings without compiler
    /// warnings; it adds no validation rule.
    /// </summary>
    [Display(Name = "ApplicationName")]
    [AllowNull]
    public string ApplicationName { get; set; }

    [Display(Name = "Email")]
    [AllowNull]
    public string Email { get; set; }

    [Display(Name = "Contact")]
    [AllowNull]
    public string Contact { get; set; }

    public List<FileDetailsDto> FileDetails { get; set; }

    public IFormFileCollection dtoFiles { get; set; }
    
}

public class FileDetailsDto
{
    [Required]
    public int Id { get; set; }
    public string? Description { get; set; }
}
