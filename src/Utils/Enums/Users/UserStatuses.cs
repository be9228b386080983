/*
 * Lists the account states a user can be in, each with a display name.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Utils.Enums.Users;
public enum UserStatuses
{
    /// <summary>
    /// As the first member, Pending is 0, the default of any unset UserStatuses; reordering members
    /// changes each member's number.
    /// </summary>
    [Display(Name = "Pending")]
    Pending,
    [Display(Name = "Active")]
    Active,
    [Display(Name = "Blocked")]
    Blocked,
    [Display(Name = "Expired")]
    Expired,
    [Display(Name = "Extend Membership")]
    Extend_Membership,
    [Display(Name = "Decrease Membership")]
    Decrease_Membership,
    [Display(Name = "Deleted")]
    Deleted,
    [Display(Name = "Invited")]
    Invited,
    [Display(Name = "In Pre-Signup")]
    InPreSignup
}
