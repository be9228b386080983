/*
 * Describes a plan by name, amount and duration, all required, so a null Amount or Duration fails
 * validation even though both are nullable.
 */
namespace EzGoalTracker.Dtos.Plans
{
   public class PlanDto
    {

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Name")]
        public string Name { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Amoun")]
        public decimal? Amount { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Duration")]
        public TimeSpan? Duration { get; set; }


    }
}
