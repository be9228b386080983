/*
 * Holds the application's text settings; every value is an optional nullable string.
 */
namespace EzGoalTracker.Dtos.AppSettings;

public class AppSettingsDto
{
    public string? ApplciationName { get; set; }
    public string? Title { get; set; }
    public string? SubTitle { get; set; }
    public string? AboutApp { get; set; }
    public string? LicenseDetails { get; set; }
}
