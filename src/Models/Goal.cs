/*
 * Entity for a user's goal: schedule fields, several enum-typed settings, an optional category and
 * the tasks under it. UserId is a non-nullable foreign key, so every goal belongs to a user, while
 * CategoryId may be null; CategoryRepository clears that link on the goals it loads when it
 * deletes their category.
 */
using System.ComponentModel.DataAnnotations;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Models;

public class Goal
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Color { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public TimeSpan? Reminder { get; set; }
    public ICatgorytype ICatgorytype { get; set; }
    public IGoalMode? IGoalMode { get; set; }
    public IGoalTimingType IGoalTimingType { get; set; }
    public IPriorities IPriorities { get; set; }
    public IBoolStatus IsCompleted { get; set; }
    /// <summary>
    /// A goal built in code starts active and not deleted.
    /// </summary>
    public bool IsActive { get; set; } = true;
    public bool IsDeleted { get; set; }
    public string SpecificWeekDays { get; set; }
    public string SpecificMonthDays { get; set; }
    public DateTime? SpecificYearDayDate { get; set; }
    public Guid? CategoryId { get; set; }
    public Category Category { get; set; }
    public Guid UserId { get; set; }
    public User User { get; set; }
    public ICollection<MyTask> MyTasks { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}
