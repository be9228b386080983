/*
 * Entity recording one date for a task; MyTaskId is required.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class TaskCompleteRecord
{
    [Key]
    public Guid Id { get; set; }
    public DateTime Date { get; set; }
    public Guid MyTaskId { get; set; }
    public MyTask MyTask { get; set; }
}
