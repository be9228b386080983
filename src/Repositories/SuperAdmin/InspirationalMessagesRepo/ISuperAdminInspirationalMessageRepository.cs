/*
 * Asynchronous contract for managing inspirational messages. It covers listing quote authors,
 * filtered and paged queries, single lookups and goal-type images, and it creates, updates,
 * changes the status of and deletes messages. Each method accepts a CancellationToken and returns
 * an ExpandoObject.
 */
using System;
using System.Dynamic;
using System.Threading;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.InspirationalMessages;
using EzGoalTracker.Dtos.PaginationDto;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public interface ISuperAdminInspirationalMessageRepository
    {
        
         Task<ExpandoObject> GetQuotedByNames(CancellationToken cancellationToken);

          /// <summary>
          /// Every filter apart from the pagination filter is nullable, so each one can be omitted.
          /// PublishDateStart and PublishDateEnd are separate values, so either end can be given
          /// alone.
          /// </summary>
          Task<ExpandoObject> GetInspirationalMessages(PaginationFilter filter, string? GoalTypeId, string? Quote,
        string? QuoteBy, bool? Status, DateTime? PublishDateStart,
             DateTime? PublishDateEnd, CancellationToken cancellationToken);

        

          Task<ExpandoObject> GetTInspirationalMessage(Guid Id, CancellationToken cancellationToken);

        /// <summary>
        /// Takes a required Guid goal type id, unlike the optional string GoalTypeId filter on the
        /// list query.
        /// </summary>
        Task<ExpandoObject> GetGoalTypeInspirationalImages(Guid GoalTypeId, CancellationToken cancellationToken);

        Task<ExpandoObject> AddInspirationalMessages(InspirationalMessagesDto inspirationalMessagesDto, CancellationToken cancellationToken);


        Task<ExpandoObject> UpdateInspirationalMessage(UpdateInspirationalMessagesDto updateInspirationalMessagesDto, CancellationToken cancellationToken);


        Task<ExpandoObject> UpdateInspirationalMessageStatus(UpdatestatusInspirationalMessagesDto updatestatusInspirationalMessagesDto, CancellationToken cancellationToken);




        Task<ExpandoObject> DeleteInspirationalMessage(Guid id, CancellationToken cancellationToken);


    }
}
