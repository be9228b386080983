/*
 * Holds an FAQ entry's question, answer and active flag, each marked required for DataAnnotations
 * validation.
 */
namespace EzGoalTracker.Dtos.Faqs
{
   public class FaqsDto
    {
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Question")]
        public string Question { get; set; }

        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "Answer")]
        public string Answer { get; set; }

        /// <summary>
        /// Nullable so that [Required] can reject a missing flag; a plain bool would always pass.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.Display(Name = "IsActive")]
        public bool? IsActive { get; set; }
    }
}
