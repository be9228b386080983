/*
 * Entity recording a numeric amount completed on a date, belonging to one TaskCompleteRecord
 * through TaskCompleteRecordId.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class TaskCompleteNumericLogs
{
    [Key]
    public Guid Id { get; set; } = Guid.Empty;
    public int CompletedWithNumeric { get; set; }
    public DateTime Date { get; set; } = DateTime.UtcNow;

    public Guid TaskCompleteRecordId { get; set; }
    public TaskCompleteRecord TaskCompleteRecord { get; set; }
}
