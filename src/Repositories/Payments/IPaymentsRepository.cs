/*
 * Payment contract for the current plan, available plans, transactions and payment methods. Each
 * call returns an ExpandoObject.
 */
using EzGoalTracker.Dtos.Paymentss;
using System.Dynamic;



namespace EzGoalTracker.Repositories.Payments
{
    public interface IPaymentsRepository
    {
        Task<ExpandoObject> MyPlan();
        Task<ExpandoObject> Plan();
        Task<ExpandoObject> GetTranscations();

        Task<ExpandoObject> Payment(PaymentMethodsDto paymentMethodsDto);

        Task<ExpandoObject> EditPaymentMethods(UpdatePaymentMethodsDto updatePaymentMethodsDto);
        Task<ExpandoObject> GetPaymentmethod();

    }
}
