/*
 * Request bodies that create, update or toggle categories, in user and admin variants. Each one
 * carries a name, an optional description, a goal type, and either an uploaded image or a default
 * image id.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace EzGoalTracker.Dtos.Category;

public class CreateCategoryDto
{
    [Required]
    [Display(Name = "Name")]
    public string Name { get; set; }

    [Display(Name = "Description")]
    [AllowNull]
    public string Description { get; set; }

    /// <summary>
    /// The Guid is nullable, so Required rejects a request that leaves out the goal type.
    /// </summary>
    [Required]
    [Display(Name = "GoalTypeid")]
    public Guid? GoalTypeId { get; set; }

    [Display(Name = "image")]
    [AllowNull]
    public IFormFile Image { get; set; }

    [Display(Name = "DefaultImageId")]
    public Guid? DefaultImageId { get; set; }

    /// <summary>
    /// Starts as false rather than null, so the flag reads false unless a value is bound.
    /// </summary>
    public bool? IsDefaultImage { get; set; } = false;
}

public class UpdateCategoryDto
{
    [Required]
    public Guid Id { get; set; }
    [Required]
    [Display(Name = "Name")]
    public string Name { get; set; }

    [Display(Name = "Description")]
    public string? Description { get; set; }

    [Required]
    [Display(Name = "GoalTypeid")]
    public Guid? GoalTypeId { get; set; }

    [Display(Name = "image")]
    [AllowNull]
    public IFormFile Image { get; set; }

    [Display(Name = "DefaultImageId")]
    public Guid? DefaultImageId { get; set; }

    public bool? IsDefaultImage { get; set; } = false;
}

public class AdminCreateCategoryDto
{
    /// <summary>
    /// The custom messages replace the default "The Name field is required." text.
    /// </summary>
    [Required(ErrorMessage = "Name is required")]
    [Display(Name = "Name")]
    public string Name { get; set; }

    [Display(Name = "Description")]
    [AllowNull]
    public string Description { get; set; }

    [Required(ErrorMessage = "GoalType is required")]
    [Display(Name = "GoalTypeid")]
    public Guid? GoalTypeId { get; set; }

    [Display(Name = "image")]
    [AllowNull]
    public IFormFile Image { get; set; }

    [Display(Name = "DefaultImageId")]
    public Guid? DefaultImageId { get; set; }
    /// <summary>
    /// Defaults to true, so an admin-created category is active unless the request sends false.
    /// </summary>
    public bool IsActive { get; set; } = true;
}

public class AdminUpdateCategoryDto
{
    [Required]
    public Guid Id { get; set; }
    [Required]
    public string Name { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Unlike the create variants, this one carries no Required, so null passes validation here.
    /// </summary>
    public Guid? GoalTypeId { get; set; }
    [AllowNull]
    public IFormFile Image { get; set; }
    public Guid? DefaultImageId { get; set; }
    public bool IsActive { get; set; } = true;
}

public class UpdateCategoryStatusDto
{
    [Required]
    public Guid Id { get; set; }
    /// <summary>
    /// A non-nullable bool, so leaving it out binds false and deactivates the category.
    /// </summary>
    public bool IsActive { get; set; }
}
