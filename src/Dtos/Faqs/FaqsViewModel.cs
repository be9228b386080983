/*
 * FAQ entry holding a question, its answer and an optional active flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.Faqs
{
    public class FaqsViewModel
    {
        public Guid Id { get; set; }

        public string? Question { get; set; }

        public string? Answer { get; set; }
        /// <summary>
        /// Null by default, so an unset flag is distinct from false.
        /// </summary>
        public bool? IsActive { get; set; } = null;
    }
}
