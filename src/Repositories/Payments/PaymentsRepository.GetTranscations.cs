/*
 * Builds the signed-in user's payment history as a dynamic response envelope carrying status,
 * message and data. The user ID comes from the JWT and must parse as a GUID. The user must exist
 * and have a saved time zone; otherwise a 400 or 404 envelope returns early. Matching payments are
 * listed newest first, with purchase dates converted to the user's local time.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Threading.Tasks;
using EzGoalTracker.Models;
using Serilog.Events;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.Payments
{
    public partial class PaymentsRepository : IPaymentsRepository
    {
        public async Task<ExpandoObject> GetTranscations()
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId;
                // A null or malformed ID claim fails the parse, so the method returns 400 before
                // any database query.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\n GetTranscations Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                   
                        response.status = 400;
                        response.message = "Invalid user ID format!";
                        response.data = null;
                        return response;
                }

                // FindAsync looks the user up by primary key.
                User? user = await _dbContext.Users.FindAsync(UserId);

                if (user == null)
                {
                    Log.Error($"\n\n GetTranscations User not found with ID: {UserId}");
    
                        response.status = 404;
                        response.message = "User not found!";
                        response.data = null;
                        return response;
                }
                // Both null and empty time zones are rejected, because every returned date is
                // converted into this zone.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetTranscations User found with ID {UserId}, but timezone is missing.");
                    
                        response.status = 400;
                        response.message = "Time Zone is required! Please save your timezone from profile update.";
                        response.data = null;
                        return response;
                    
                }
                // Only rows owned by the caller are read, ordered by purchase date descending;
                // each row keeps its amount, paid flag and plan ID unchanged.
                var data = await _dbContext.Payments.Where(o => o.UserId == UserId).OrderByDescending(o => o.PurchaseDate)
                .Select(a => new
                {
                    Id = a.Id,
                    Date = a.PurchaseDate != null && user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, a.PurchaseDate) : a.PurchaseDate,
                    amount = a.Amount,
                    status = a.IsPaid,
                    PlanId = a.PlanId
                }).ToListAsync();

                response.status = 200;
                response.message = "Transcations List";
                // The list is wrapped once more, so the payload takes the shape { data: [ ... ] }.
                response.data = new { data };
                return response;
            }
            catch (Exception ex)
            {
                // Any failure, such as in the query or the time conversion, becomes a 500 whose
                // message is the raw exception text.
                Log.Error($"\n\n Transcations {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}
