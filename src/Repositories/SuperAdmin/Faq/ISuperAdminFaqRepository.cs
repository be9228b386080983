/*
 * Admin FAQ contract matching the user-side one, except that its listing is paged. That listing is
 * filtered by a single QuestionAndAnswer string.
 */
using EzGoalTracker.Dtos.Faqs;
using EzGoalTracker.Dtos.PaginationDto;
using System.Dynamic;



namespace EzGoalTracker.Repositories.SuperAdmin.Faq
{
    public interface ISuperAdminFaqRepository
    {
        Task<ExpandoObject> GetFAQs(PaginationFilter filter, String QuestionAndAnswer);
        Task<ExpandoObject> Addfaqs(FaqsDto faqsDto);
        Task<ExpandoObject> UpdateFaq(UpdateFaqsDto updateFaqsDto);
        Task<ExpandoObject> UpdateFaqStatus(UpdateFaqsstatuDto updateFaqsstatuDto);
        Task<ExpandoObject> Deletefaq(Guid id);
    }
}
