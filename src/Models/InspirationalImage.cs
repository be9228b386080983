/*
 * Entity linking an image path to a goal type through GoalTypeId and its GoalType navigation.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Models;

public class InspirationalImage
{
    [Key]
    public Guid Id { get; set; } = Guid.Empty;

    public string Path { get; set; }

    public Guid GoalTypeId { get; set; }
    public GoalType GoalType { get; set; }
}
