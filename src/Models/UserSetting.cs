/*
 * Entity for one user's app settings: texts such as the title and about text, an app colour and
 * four on/off switches. UserId is a required foreign key and User holds a single UserSetting, so
 * each settings row belongs to exactly one user.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class UserSetting
{
    [Key]
    public Guid Id { get; set; }
    public string ApplciationName { get; set; }
    public string Title { get; set; }
    public string SubTitle { get; set; }
    public string AboutApp { get; set; }
    public string LicenseDetails { get; set; }
    public string AppColor { get; set; }
    public bool ThemeStatus { get; set; }
    public bool DailyTipsStatus { get; set; }
    public bool PersonalCoachingStatus { get; set; }
    public bool OnlineSupport { get; set; }
    public Guid UserId { get; set; }
    public User User { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}
