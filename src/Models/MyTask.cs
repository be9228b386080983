/*
 * Entity for a task under an optional goal, with its own schedule, priority and reminder, plus the
 * dated records of its completion. Four CompletedWith fields each hold a different kind of value
 * (an IYesNo, a string, a TimeSpan and a bool). The IYesNo, TimeSpan and bool ones are nullable
 * types, as are status and NotificationStatus, so a task may carry none of them.
 */
using System.ComponentModel.DataAnnotations;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Models;

public class MyTask
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string ICatgorytypeValue { get; set; }
    public ICatgorytype ICatgorytype { get; set; }
    public IPriorities IPriorities { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public TimeSpan? Reminder { get; set; }
    public string SpecificDays { get; set; }
    public IYesNo? CompletedWithYesNo { get; set; }
    public string CompletedWithNumeric { get; set; }
    public TimeSpan? CompletedWithDuration { get; set; }
    public bool? CompletedWithChecklist { get; set; }
    public IStatus? status { get; set; }
    public INotificationStatus? NotificationStatus { get; set; }
    public string NotificationResponse { get; set; }
    public Guid? GoalId { get; set; }
    public Goal Goal { get; set; }
    /// <summary>
    /// One record per stored date; a record's MyTaskId is required, so every record belongs to a
    /// task.
    /// </summary>
    public ICollection<TaskCompleteRecord> TaskCompleteRecords { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}
