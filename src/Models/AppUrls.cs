/*
 * Entity holding a set of string settings, from AdminBaseURL through ThemeColorBlend, keyed by a
 * Guid; no value is checked or formatted here.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class AppUrls
{
    [Key]
    public Guid Id { get; set; }
    public string AdminBaseURL { get; set; }
    public string AdminURL { get; set; }
    public string AppName { get; set; }
    public string AppURL { get; set; }
    public string ThemeColor { get; set; }
    public string ThemeColorBlend { get; set; }
}
