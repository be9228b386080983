/*
 * Small request bodies: one theme colour string and four single-flag updates. Each Status is a
 * non-nullable bool, so a missing value binds as false, and the Display names become the field
 * labels.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.AppSettings;

public class ThemeColorDto
{
    [Display(Name = "Theme Color")]
    public string? Color { get; set; }
}

public class UpdateThemeStatusDto
{
    [Display(Name = "Theme Status")]
    public bool Status { get; set; }
}

public class UpdateDailyTipsStatusDto
{
    [Display(Name = "Daily Tips Status")]
    public bool Status { get; set; }
}

public class UpdateCoachingStatusDto
{
    [Display(Name = "Coaching Status")]
    public bool Status { get; set; }
}

public class UpdateOnlineSupportStatusDto
{
    [Display(Name = "Support Status")]
    public bool Status { get; set; }
}
