/*
 * Serves the super admin's FAQ screens, with a searchable, paged list built here and the four
 * write operations forwarded unchanged to the injected FAQ repository.
 */
using System.Dynamic;
using EzGoalTracker.Dtos.Faqs;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Repositories.Faq;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.SuperAdmin.Faq
{
    /// <summary>
    /// The super admin's FAQs: adding, editing, switching and deleting are FaqRepository's; only
    /// the searched, paged list of every FAQ is its own.
    /// </summary>
    public class SuperAdminFaqRepository : ISuperAdminFaqRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IFaqRepository _faqRepository;

        public SuperAdminFaqRepository(DatabaseContext dbContext, IFaqRepository faqRepository)
        {
            _dbContext = dbContext;
            _faqRepository = faqRepository;
        }

        public async Task<ExpandoObject> GetFAQs(PaginationFilter filter, string QuestionAndAnswer)
        {
            // The page figures are rebuilt through the PaginationFilter constructor, and every
            // later step reads validFilter rather than the incoming filter.
            var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);
            var query = _dbContext.FAQs.AsNoTracking();
            if (!string.IsNullOrEmpty(QuestionAndAnswer))
            {
                // Both the term and the columns are lowered, so the search ignores case. A match
                // in either the question or the answer is enough.
                var term = QuestionAndAnswer.ToLower();
                query = query.Where(f => f.Question.ToLower().Contains(term) || f.Answer.ToLower().Contains(term));
            }
            // The offset is (page − 1) × size. For example, page 3 with size 10 skips 20 rows and
            // takes rows 21 to 30 in newest-first order.
            var faqs = await query.OrderByDescending(f => f.CreatedAt)
                .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                .Take(validFilter.PageSize)
                .ToListAsync();
            // The count runs on the filtered query before Skip/Take, so totalCount and totalPages
            // describe all search hits, not just the page.
            var paged = PaginationHelper.CreatePagedReponse(faqs, validFilter, await query.CountAsync());

            dynamic response = new ExpandoObject();
            response.status = 200;
            response.message = "FAQs list";
            // The page number is taken from validFilter and the other figures from the paged
            // result. This list reports hasPrevious but no hasNext.
            response.data = new
            {
                data = paged.Data,
                pageNumber = validFilter.PageNumber,
                pageSize = paged.pageSize,
                totalCount = paged.totalCount,
                totalPages = paged.totalPages,
                hasPrevious = paged.hasPrevious
            };
            return response;
        }

        /// <summary>
        /// The write operations pass straight through, so their rules and responses are those of
        /// the FAQ repository.
        /// </summary>
        public Task<ExpandoObject> Addfaqs(FaqsDto faqsDto) => _faqRepository.Addfaqs(faqsDto);

        public Task<ExpandoObject> UpdateFaq(UpdateFaqsDto updateFaqsDto) => _faqRepository.UpdateFaq(updateFaqsDto);

        public Task<ExpandoObject> UpdateFaqStatus(UpdateFaqsstatuDto updateFaqsstatuDto) => _faqRepository.UpdateFaqStatus(updateFaqsstatuDto);

        public Task<ExpandoObject> Deletefaq(Guid id) => _faqRepository.Deletefaq(id);
    }
}
