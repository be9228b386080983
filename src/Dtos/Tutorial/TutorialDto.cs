/*
 * Tutorial requests: creating one needs a name, a description and an uploaded file, while an
 * update changes only the name and description of the tutorial with the given Id.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Tutorial
{
    public class TutorialDto
    {
        [Required]
        public string Name { get; set; }
        [Required]
        public string Description { get; set; }
        [Required]
        public IFormFile Path { get; set; }
    }

    public class UpdateTutorialDto
    {
        [Required]
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
