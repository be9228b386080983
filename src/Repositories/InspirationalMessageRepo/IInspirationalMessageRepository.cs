/*
 * Read-only asynchronous contract for inspirational messages. It offers an unpaged list, a paged
 * list that can be narrowed by a nullable string goal type id, and a single message by Guid, each
 * returned as an ExpandoObject.
 */
using EzGoalTracker.Dtos.PaginationDto;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;

namespace EzGoalTracker.Repositories.InspirationalMessageRepo
{
    public interface IInspirationalMessageRepository
    {
        Task<ExpandoObject> GetMessages(CancellationToken cancellationToken);

        Task<ExpandoObject> GetTInspirationalMessages([FromQuery] PaginationFilter filter, string? GoalTypeId, CancellationToken cancellationToken);

        Task<ExpandoObject> GetTInspirationalMessage(Guid Id,  CancellationToken cancellationToken);


    }
}
