/*
 * Admin payment contract for plans, plan edits, payment methods and payments. Each call returns an
 * ExpandoObject.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Paymentss;
using EzGoalTracker.Dtos.Plans;
using System.Dynamic;



namespace EzGoalTracker.Repositories.SuperAdmin.Payments
{
    public interface ISuperAdminPaymentsRepository
    {
        Task<ExpandoObject> Plan();
        /// <summary>
        /// Unlike the user-side GetPaymentmethod, this one takes a PaginationFilter.
        /// </summary>
        Task<ExpandoObject> GetPaymentmethod(PaginationFilter paginationDto);
        Task<ExpandoObject> EditPlan(UpdatePlanDto updatePlanDto);

        Task<ExpandoObject> PaymentMethods(PaymentMethodsDto paymentMethodsDto);

        Task<ExpandoObject> Payments(PaymentsDto paymentsDto);


    }
}
