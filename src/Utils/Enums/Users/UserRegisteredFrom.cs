/*
 * Distinguishes two registration sources, the project itself or a Google API.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Utils.Enums.Users;
public enum UserRegisteredFrom
{
    [Display(Name = "Project ")]
    Project,
    [Display(Name = "Google+ Api")]
    GoogleApi
}
