/*
 * Requests for tips: create one with an uploaded image, update one by Id, or change only its
 * active flag. The IFormFile fields bind from a multipart form upload.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Tips
{
    public class TipsDto
    {
        [Required]
        public string Name { get; set; }
        public string Description { get; set; }
        public IFormFile Image { get; set; }
        public DateTime PublishDate { get; set; }
        public bool IsActive { get; set; }
    }

    public class UpdateTipsDto
    {
        [Required]
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public IFormFile Image { get; set; }
        /// <summary>
        /// Nullable here, unlike in TipsDto, so an update can leave the date out and it arrives as
        /// null.
        /// </summary>
        public DateTime? PublishDate { get; set; }
        public bool IsActive { get; set; }
    }

    public class UpdatestatusTipsDto
    {
        [Required]
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
    }
}
