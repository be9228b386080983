/*
 * Carries one date as a plain string in SpecificDate.
 */
using Microsoft.AspNetCore.Http;

namespace EzGoalTracker.Dtos.TaskDto
{
    public class MultipleDatesDto
    {
        public string SpecificDate { get; set; }
    }

}
