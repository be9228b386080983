/*
 * Loads a single inspirational message by id for the user whose id is read from the JWT, and
 * returns it with a status. The user id must parse, the user must exist and the user must have a
 * saved time zone, checked in that order, and each failed check returns early. The result is an
 * ExpandoObject with status, message and data members, using HTTP-style codes 400, 404, 408 or
 * 200. The row is read without change tracking and projected into a detail view model, with its
 * publish date passed through TimeLocalization using the user's zone.
 */
using AutoMapper;
using EzGoalTracker.Models;
using Serilog;
using System;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EzGoalTracker.Utils.Config;
using AutoMapper.QueryableExtensions;
using EzGoalTracker.Dtos;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Google;
using MimeKit.Tnef;
using System.Net.Http;
using EzGoalTracker.Dtos.InspirationalMessages;

namespace EzGoalTracker.Repositories.SuperAdmin.InspirationalMessagesRepo
{
    public partial class SuperAdminInspirationalMessageRepository : ISuperAdminInspirationalMessageRepository
    {

        /// <summary>
        /// The response always has status, message and data set, and data is null on every path
        /// except 200.
        /// </summary>
        public async Task<ExpandoObject> GetTInspirationalMessage(Guid Id, CancellationToken cancellationToken)
        {
            dynamic response = new ExpandoObject();

            try
            {
               

                // Extract and validate user ID
                Guid UserId;
                // A missing or non-GUID claim fails here with 400 before any database call is
                // made.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error("\n\n Admin GetTInspirationalMessage Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }


                // Check that the user exists
                var user = await _dbContext.Users.FindAsync(new object[] { UserId }, cancellationToken);
                // FindAsync looks the user up by primary key, so a valid GUID with no matching row
                // gives 404.
                if (user == null)
                {
                    Log.Error($"\n\n Admin GetTInspirationalMessage User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // The projection below needs the user's zone. An empty string is treated the same
                // as null, so either one stops here with 400.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetTInspirationalMessage User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Converting the publish date is skipped when PublishDate is null, so a message
                // that has not been scheduled keeps a null date instead of causing an error from
                // the cast.
                var data = await _dbContext.InspirationalMessages
                            .AsNoTracking()
                            .Where(t => t.Id == Id)
                            .Select(t => new AdminInspirationDetailViewModel
                            {
                                Id = t.Id,
                                QuoteBy = t.QuoteBy,
                                Image = t.Image,
                                Quote = t.Quote,
                                Solution = t.Solution,
                                Agitate = t.Agitate,
                                Problem = t.Problem,
                                Compelling = t.Compelling,
                                PublishDate = t.PublishDate != null && user.TimeZone != null
                                              ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, (DateTime)t.PublishDate)
                                              : t.PublishDate,
                                GoalType = t.GoalType.Name,
                                GoalTypeId = t.GoalTypeId,
                                UserId = t.UserId
                            })
                            .FirstOrDefaultAsync(cancellationToken);

                // FirstOrDefaultAsync gives null when no message has this Id. That is reported as
                // 404, the same code used for a missing user.
                if (data == null)
                {
                    response.status = 404;
                    response.message = "Inspirational Message not found";
                    response.data = null;
                }
                else
                {
                    response.status = 200;
                    response.message = "Inspirational Message found";
                    response.data = data;
                }

                return response;
            }
            catch (OperationCanceledException)
            {
                // This catch must stay ahead of the general Exception catch. Otherwise a cancelled
                // FindAsync or query would be reported as 404 instead of 408.
                Log.Error("\n\n Admin GetTInspirationalMessageByID OperationCanceledException");
                response.status = 408;
                response.message = "Operation timed out";
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                Log.Error("\n\n Admin GetTInspirationalMessageByID Exception. " + ex.Message);
                // Any other failure, such as a database error, produces the same 404 and text as a
                // missing message, so callers cannot tell the two cases apart.
                response.status = 404; // Keep consistent response structure
                response.message = "Inspirational Message not found";
                response.data = null;
                return response;
            }
        }


    }
}
