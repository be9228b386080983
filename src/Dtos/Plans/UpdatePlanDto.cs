/*
 * Update request for a plan, keyed by the required Plan_Id; Name, Description and Amount carry no
 * validation attributes.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Plans
{
    public class UpdatePlanDto
    {
        [Required]
        public Guid Plan_Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
    }
}
