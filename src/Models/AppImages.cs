/*
 * Entity holding a fixed set of named string values, one property per asset name, all in one
 * object keyed by a Guid. This class does not check the format, length or presence of any value,
 * so code that reads a property gets exactly what was stored. Each property maps to its own
 * column, so adding or renaming one changes the table and the database schema has to follow.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class AppImages
{
    [Key]
    public Guid Id { get; set; }
    public string GoalTracker_Angry { get; set; }
    public string GoalTracker_Bad { get; set; }
    public string GoalTracker_Blessed { get; set; }
    public string GoalTracker_Fabulous { get; set; }
    public string GoalTracker_FacebookIcon { get; set; }
    public string GoalTracker_GoalCompletedImage { get; set; }
    public string GoalTracker_Happy { get; set; }
    public string GoalTracker_HudrationIcon { get; set; }
    public string GoalTracker_Images_Bucket { get; set; }
    public string GoalTracker_Instaicon { get; set; }
    public string GoalTracker_LinkedInIcon { get; set; }
    public string GoalTracker_Logo { get; set; }
    public string GoalTracker_Material { get; set; }
    public string GoalTracker_MaterialImg { get; set; }
    public string GoalTracker_Mental { get; set; }
    public string GoalTracker_MentalImg { get; set; }
    public string GoalTracker_Normal { get; set; }
    public string GoalTracker_Physical { get; set; }
    public string GoalTracker_PhysicalImg { get; set; }
    public string GoalTracker_Prayer { get; set; }
    public string GoalTracker_PrayerIcon { get; set; }
    public string GoalTracker_RepeatOne { get; set; }
    public string GoalTracker_Spiritual { get; set; }
    public string GoalTracker_SpiritualImg { get; set; }
    public string GoalTracker_TickIcon { get; set; }
    public string GoalTracker_TwitterIcon { get; set; }
}
