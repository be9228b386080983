/*
 * Optional application name, email and contact; AllowNull lets null into these non-nullable
 * strings without compiler warnings.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace EzGoalTracker.Dtos.Auth;
public class UserSettingDto
{
    [Display(Name = "ApplicationName")]
    [AllowNull]
    public string ApplicationName { get; set; }
    [Display(Name = "Email")]
    [AllowNull]
    public string Email { get; set; }

    [Display(Name = "contact")]
    [AllowNull]
    public string contact { get; set; }
}
