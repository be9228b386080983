/*
 * Two view models for an inspirational message: a quote and who said it, four text sections named
 * Problem, Agitate, Solution and Compelling, a publish date, an optional image, and the goal
 * type's name and Id. The admin variant drops IsActive and adds the UserId.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.GlobalEnums;

namespace EzGoalTracker.Dtos.InspirationalMessages
{
    public class InspirationDetailViewModel
    {

        public Guid Id { get; set; }


        public string? QuoteBy { get; set; }


        public string? Quote { get; set; }


        public string Solution { get; set; }


        public string Agitate { get; set; }


        public string Problem { get; set; }


        public string Compelling { get; set; }

        public DateTime PublishDate { get; set; }

        public string? Image { get; set; }
        public string GoalType { get; set; }

        public Guid GoalTypeId { get; set; }

        /// <summary>
        /// New instances start active unless the sender sets false.
        /// </summary>
        public bool IsActive { get; set; } = true;

      
    }
    public class AdminInspirationDetailViewModel
    {

        public Guid Id { get; set; }


        public string? QuoteBy { get; set; }


        public string? Quote { get; set; }


        public string Solution { get; set; }


        public string Agitate { get; set; }


        public string Problem { get; set; }


        public string Compelling { get; set; }

        public DateTime PublishDate { get; set; }

        public string? Image { get; set; }
        public string GoalType { get; set; }

        public Guid GoalTypeId { get; set; }
        /// <summary>
        /// The admin variant carries UserId in place of IsActive.
        /// </summary>
        public Guid UserId { get; set; }

    }
}
