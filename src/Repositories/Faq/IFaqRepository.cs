/*
 * FAQ contract where status changes go through UpdateFaqStatus, not UpdateFaq. Its listing takes
 * no paging, unlike the SuperAdmin version.
 */
using EzGoalTracker.Dtos.Faqs;
using System.Dynamic;



namespace EzGoalTracker.Repositories.Faq
{
    public interface IFaqRepository
    {
        Task<ExpandoObject> GetFAQs();
        Task<ExpandoObject> Addfaqs(FaqsDto faqsDto);
        Task<ExpandoObject> UpdateFaq(UpdateFaqsDto updateFaqsDto);
        Task<ExpandoObject> UpdateFaqStatus(UpdateFaqsstatuDto updateFaqsstatuDto);
        Task<ExpandoObject> Deletefaq(Guid id);
    }
}
