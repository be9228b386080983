/*
 * Provides create, read, update and delete operations on FAQ records through the database context,
 * and returns an ExpandoObject with status and message members, often with a data member too,
 * instead of throwing. Four of the five methods first parse the caller's user ID from the JWT,
 * load that user, and stop unless the user has a time zone. Deletefaq skips that check. GetFAQs
 * passes each record's timestamps through TimeLocalization with the user's time zone, and
 * UpdateFaq stamps UpdatedAt with DateTime.UtcNow. Addfaqs and UpdateFaq save inside an explicit
 * transaction that is rolled back on any exception; every method logs exceptions through Serilog
 * and reports them as status 500 with the exception message.
 */
using System.Dynamic;
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.Faqs;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using LoggerHelper = Serilog.Log;

namespace EzGoalTracker.Repositories.Faq
{
    /// <summary>
    /// Holds only the three injected services, so each call reads the current caller from the token
    /// again rather than from any cached state.
    /// </summary>
    public class FaqRepository : IFaqRepository
    {
        /// <summary>
        /// Used for lookups, edits and transactions alike; entities loaded with FindAsync or a
        /// query are tracked by this context.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        /// <summary>
        /// ExtractUserId yields a string, which each method parses into a Guid itself before any
        /// database access.
        /// </summary>
        private readonly IJwtToken _jwtToken;

        public FaqRepository(DatabaseContext databaseContext, IMapper mapper, IJwtToken jwtToken)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
        }

        /// <summary>
        /// Status 200 carries the list of active FAQs; 400 and 404 cover a bad token ID, an unknown
        /// user or a missing time zone, each with data set to null.
        /// </summary>
        public async Task<ExpandoObject> GetFAQs()
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId = new Guid();
                // TryParse assigns UserId; on failure the raw token value is logged and the method
                // returns before touching the database.
                var tokenUserId = _jwtToken.ExtractUserId();
                if (!Guid.TryParse(tokenUserId, out UserId))
                {
                    LoggerHelper.Error($"\n\n GetFAQs Invalid GUID in the token: {tokenUserId}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                // FindAsync looks up the primary key, first among entities the context already
                // tracks and then in the database.
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    LoggerHelper.Error($"\n\n GetFAQs User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Check if timezone is missing
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    LoggerHelper.Warning($"\n\n GetFAQs User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // Only rows with IsActive true are loaded, so deactivated FAQs are hidden from
                // this list but still stored.
                var faqs = await _dbContext.FAQs
                    .Where(f => f.IsActive == true)
                    .ToListAsync();

                if (faqs == null)
                {
                    response.status = 404;
                    response.message = "FAQs not found";
                    response.data = null;
                    return response;
                }

                // The conversion rewrites CreatedAt and UpdatedAt on the tracked entities in
                // memory; this method calls no SaveChanges.
                faqs.ForEach(x =>
                {
                    x.CreatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.CreatedAt);
                    x.UpdatedAt = TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, x.UpdatedAt);
                });

                // An empty list of active FAQs also reaches this point and is returned with status
                // 200.
                response.status = 200;
                response.message = "FAQs List";
                response.data = faqs;

                return response;
            }
            catch (Exception ex)
            {
                // Unlike the validation branches, this path sets no data member on the response.
                LoggerHelper.Error($"\n\n GetFAQs {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                return response;
            }
        }

        /// <summary>
        /// The new FAQ is owned by the caller whose ID comes from the token. On success the
        /// response has status 200 and a message but no data member.
        /// </summary>
        public async Task<ExpandoObject> Addfaqs(FaqsDto faqsDto)
        {
            dynamic response = new ExpandoObject();

            // The using declaration disposes the transaction when the method exits; the early
            // returns below leave it uncommitted, but nothing has been written by then.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                Guid UserId = new Guid();
                var tokenUserId = _jwtToken.ExtractUserId();
                if (!Guid.TryParse(tokenUserId, out UserId))
                {
                    LoggerHelper.Error($"\n\n Addfaqs Invalid GUID in the token: {tokenUserId}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    LoggerHelper.Error($"\n\n Addfaqs User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Check if timezone is missing
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    LoggerHelper.Warning($"\n\n Addfaqs User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // AutoMapper builds the entity from the DTO, and UserId is then set from the
                // token, replacing any value the mapping produced.
                var faq = _mapper.Map<Models.FAQ>(faqsDto);
                faq.UserId = UserId;

                _dbContext.FAQs.Add(faq);
                // The insert runs inside the open transaction and becomes permanent only after
                // CommitAsync below.
                await _dbContext.SaveChangesAsync();

                await transaction.CommitAsync();

                response.status = 200;
                response.message = "FAQ created successfully!";

                return response;
            }
            catch (Exception ex)
            {
                // Rolls back anything SaveChangesAsync wrote before the exception, then reports
                // 500.
                await transaction.RollbackAsync();
                LoggerHelper.Error($"\n\n Addfaqs {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Replaces the active flag, question and answer of an existing FAQ within a transaction;
        /// it checks that the caller exists but not that the caller created the FAQ.
        /// </summary>
        public async Task<ExpandoObject> UpdateFaq(UpdateFaqsDto updateFaqsDto)
        {
            dynamic response = new ExpandoObject();

            using var transaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                Guid UserId = new Guid();
                var tokenUserId = _jwtToken.ExtractUserId();

                if (!Guid.TryParse(tokenUserId, out UserId))
                {
                    LoggerHelper.Error($"\n\n UpdateFaq Invalid GUID in the token: {tokenUserId}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    LoggerHelper.Error($"\n\n UpdateFaq User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;

                }
                // Check if timezone is missing
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    LoggerHelper.Warning($"\n\n UpdateFaq User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // The FAQ is found by the DTO's Id. If IsActive in the DTO is null, reading its
                // Value below throws InvalidOperationException, which the catch turns into a
                // rollback and status 500.
                var faq = await _dbContext.FAQs.FindAsync(updateFaqsDto.Id);

                if (faq == null)
                {
                    response.status = 404;
                    response.message = "FAQ not found";
                    return response;
                }
                // Update faq
                faq.IsActive = updateFaqsDto.IsActive.Value;
                faq.Question = updateFaqsDto.Question;
                faq.Answer = updateFaqsDto.Answer;
                // Only UpdatedAt is refreshed, in UTC; CreatedAt and UserId keep their stored
                // values.
                faq.UpdatedAt = DateTime.UtcNow;
                // Update marks the tracked entity as Modified, so SaveChangesAsync writes all of
                // its columns, not only the four assigned above.
                _dbContext.FAQs.Update(faq);
                await _dbContext.SaveChangesAsync();

                await transaction.CommitAsync();

                response.status = 200;
                response.message = "FAQ updated successfully!";
                return response;
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                LoggerHelper.Error($"\n\n UpdateFaq {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Toggles only IsActive and runs with no explicit transaction; the single SaveChangesAsync
        /// call is the only write. UpdatedAt is not changed here.
        /// </summary>
        public async Task<ExpandoObject> UpdateFaqStatus(UpdateFaqsstatuDto UpdateFaqsstatuDto)
        {
            dynamic response = new ExpandoObject();
            try
            {
                Guid UserId = new Guid();
                var tokenUserId = _jwtToken.ExtractUserId();
                if (!Guid.TryParse(tokenUserId, out UserId))
                {
                    LoggerHelper.Error($"\n\n UpdateFaqStatus Invalid GUID in the token: {tokenUserId}");
                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    LoggerHelper.Error($"\n\n UpdateFaqStatus User not found with ID: {UserId}");
                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;

                }
                // Check if timezone is missing
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    LoggerHelper.Warning($"\n\n UpdateFaqStatus User found with ID {UserId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }
                // A missing FAQ returns 404 without a data member, the same shape as in UpdateFaq.
                var faq = await _dbContext.FAQs.FindAsync(UpdateFaqsstatuDto.Id);

                if (faq == null)
                {
                    response.status = 404;
                    response.message = "FAQ not found";
                    return response;
                }
                // Update faq
                faq.IsActive = UpdateFaqsstatuDto.IsActive;
                // As in UpdateFaq, the whole row is marked Modified even though only the flag
                // changed.
                _dbContext.FAQs.Update(faq);
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = "FAQ updated successfully!";
                return response;
            }
            catch (Exception ex)
            {
                LoggerHelper.Error($"\n\n UpdateFaqStatus {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Removes the row outright rather than clearing IsActive, and resolves no caller from the
        /// token, so any request that reaches it can delete any FAQ by ID.
        /// </summary>
        public async Task<ExpandoObject> Deletefaq(Guid id)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // An ID that matches no row yields 404 and nothing is removed.
                var faq = await _dbContext.FAQs.FindAsync(id);

                if (faq == null)
                {
                    response.status = 404;
                    response.message = "FAQ not found";
                    return response;
                }

                // Remove only marks the entity Deleted; the row leaves the database when
                // SaveChangesAsync runs.
                _dbContext.FAQs.Remove(faq);
                await _dbContext.SaveChangesAsync();

                response.status = 200;
                response.message = "FAQ deleted successfully!";
                return response;
            }
            catch (Exception ex)
            {
                // As in GetFAQs, the 500 response here carries no data member.
                LoggerHelper.Error($"\n\n Deletefaq {ex.Message}");
                response.status = 500;
                response.message = ex.Message;
                return response;
            }
        }
    }
}
