/*
 * Defines the Admin, User and Staff service types, each with a display name.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Utils.Enums.Services;
public enum AppServiceTypeEnum
{
    [Display(Name = "Admin")]
    Admin,
    [Display(Name = "User")]
    User,
    [Display(Name = "Stff")]
    Staff
}
