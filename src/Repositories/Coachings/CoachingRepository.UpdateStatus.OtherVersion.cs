/*
 * Moves a coaching session on by appending a new coaching-detail row inside one database
 * transaction, after role, payment-id and step checks. A cancel that is marked paid copies the
 * current detail's links and commits at once. Other steps may create an inquiry, switch the
 * schedule or payment, and on the rating step for certain durations check the user's YGC balance
 * before saving. Both paths update balances first, read back the payment, coaching and lesson
 * order into a dynamic result, and send a notification.
 */
using System.Data;
using System.Dynamic;
using System.Linq.Expressions;
using AutoMapper;
using EzGoalTracker.Context;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Dtos.Promos;
using EzGoalTracker.Constants;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Coachings;
using EzGoalTracker.Repositories.Orderss;
using EzGoalTracker.Repositories.Promotionss;
using EzGoalTracker.Repositories.Usersss;
using EzGoalTracker.SocketIO.Services;
using EzGoalTracker.Tools.ImplServices;
using EzGoalTracker.Tools.Interfaces;
using Hangfire;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Coachings;

public partial class CoachingRepository : ICoachingRepository
{
    /// <summary>
    /// Update coaching's detail status and creates an inquiry when a booking time is given
    /// <br/>Optionally appends next advance payment if current step is RatingCoaching and expert coaching is Tier 11-20 or 30-60 minutes.</br>
    /// </summary>
    public async Task<ExpandoObject> UpdateStatus(UpdateStatus updateStatus)
    {
        // Every lookup, balance update and insert below runs on this transaction, so any exit
        // without a commit leaves the new detail row unsaved.
        await using var trans = await _context.Database.BeginTransactionAsync();

        var coaching = await _context.Coachings.FirstOrDefaultAsync(c => c.Id == updateStatus.CoachingId);
        var detail = await _context.CoachingDetails.FirstOrDefaultAsync(c => c.CoachingId == updateStatus.CoachingId);
        var user = await _context.Users.FirstOrDefaultAsync(c => c.Id == updateStatus.UserId);
        var expert = await _context.Users.FirstOrDefaultAsync(c => c.Id == coaching.ExpertId);
        var orderCoaching = await _context.Orders.FirstOrDefaultAsync(o => o.Id == coaching.OrderId);
        // A PaymentId that is not a valid Guid throws here, outside the try block, so it is not
        // turned into an UpdateCoachingStatus error.
        Guid? paymentId = updateStatus.PaymentId != null ? Guid.Parse(updateStatus.PaymentId) : null;

        // Fields are added to this object by path: payment, detail, coaching, order, reqPayment
        // and nextCoaching.
        dynamic result = new ExpandoObject();

        expert.TryGetRolePositions(out var expertRole, out var expertPosition);

        /// This go same as customer because refund still performed by admin.
        user.TryGetRolePositions(out string userRole, out PositionCode userPosition, isAdmin: expertRole == Role.Admin);

        // Runs before any write, so a role that may not perform this step stops the call with
        // nothing changed.
        RoleValidate(userRole, userPosition, updateStatus.Step);

        // A supplied payment id must not already exist in Payments; the transaction is rolled back
        // explicitly before the error.
        if (_context.Payments.Any(p => p.Id == paymentId))
        {
            await trans.RollbackAsync();
            throw new CustomException(400, ErrorCode.APISEC6001, "Payment id already in use, this transaction can't be proceed");
        }

        // The caller's Step must equal the step on the detail row read above; otherwise the
        // request is refused as a concurrent change.
        if (detail.Step != updateStatus.Step) throw new CustomException(400, ErrorCode.APISEC6001, "Oopss!, someone updates coaching status in front to oyu");

        try
        {
            //Coaching StepStatus = CancelCoaching
            if (updateStatus.Step == StepStatusCoaching.CancelCoaching && updateStatus.PaidStatus == true)
            {
                // Balances are adjusted before the cancel detail is added, so both are committed
                // together below.
                await UpdateBalance(updateStatus, detail, coaching!, userPosition);

                // The cancel row keeps the current detail's inquiry, schedule, payment and meeting
                // ids, so the history still points at the same booking.
                var newDetail = _context.CoachingDetails.Add(new CoachingDetailDao
                {
                    Id = Guid.NewGuid(),
                    CoachingId = coaching.Id,
                    Step = StepStatusCoaching.CancelCoaching,
                    InquiryId = detail.InquiryId,
                    ScheduleId = detail.ScheduleId,
                    PaymentId = detail.PaymentId,
                    MeetingId = detail.MeetingId,
                });
                await _context.SaveChangesAsync();
                // Committed before the read-backs, so the payment, coaching and order queries
                // below see the saved state.
                await trans.CommitAsync();

                if (detail.PaymentId != null)
                {
                    // Only a successful payment of category L is returned; any other payment
                    // yields a null mapping.
                    var payment = await _context.Payments.FirstOrDefaultAsync(p => p.Id == detail.PaymentId && p.Category.Equals(CategoryPayment.L) && p.IsSuccess == true);
                    result.payment = _mapper.Map<Payment>(payment);
                }

                result.detail = _mapper.Map<CoachingDetail>(newDetail.Entity);

                // Reloads the coaching with every detail and its payment, so the response includes
                // the row just added.
                result.coaching = await _mapper.ProjectTo<Coaching>(_context.Coachings.Include(x => x.Details).ThenInclude(x => x.Payment)
                    .Where(c => c.Id.Equals(coaching.Id)))
                    .FirstOrDefaultAsync();

                // The order is returned only when it is a Lesson order; otherwise result.order is
                // null.
                result.order = await _mapper.ProjectTo<Order>(_context.Orders.Where(x => x.Id.Equals(coaching!.OrderId) && x.Category.Equals(OrderType.Lesson)))
                    .FirstOrDefaultAsync();

                await SendNotif(detail.Step, updateStatus.Step, user, expert, orderCoaching, coaching, userPosition);
            }
            else
            {
                await UpdateBalance(updateStatus, detail, coaching!, userPosition);

                // Built here but only added to the context on the save paths below.
                var newDetail = new CoachingDetailDao
                {
                    Id = Guid.NewGuid(),
                    CoachingId = coaching.Id,
                    Step = updateStatus.Step.Trim(),
                    InquiryId = string.IsNullOrEmpty(updateStatus.ChildCoaching.Inquiry.BookingTime) ? detail.InquiryId
                        : (await _repoInquiry.Insert(expert, coaching, updateStatus.ChildCoaching.Inquiry, user)).Id,
                    ScheduleId = updateStatus.ChildCoaching.ScheduleId == null ? detail.ScheduleId : Guid.Parse(updateStatus.ChildCoaching.ScheduleId),
                    PaymentId = paymentId ?? detail.PaymentId,
                };

                if (detail.PaymentId != null)
                {
                    var payment = await _context.Payments.FirstOrDefaultAsync(p => p.Id == detail.PaymentId && p.Category.Equals(CategoryPayment.L) && p.IsSuccess == true);
                    result.payment = _mapper.Map<Payment>(payment);
                }

                // Mapped from the unsaved entity; its Id is already set, so the caller gets the
                // same Id that is stored if it is saved.
                result.detail = _mapper.Map<CoachingDetail>(newDetail);

                result.coaching = await _mapper.ProjectTo<Coaching>(_context.Coachings.Include(x => x.Details).ThenInclude(x => x.Payment)
                    .Where(c => c.Id.Equals(coaching.Id)))
                    .FirstOrDefaultAsync();

                result.order = await _mapper.ProjectTo<Order>(_context.Orders.Where(x => x.Id.Equals(coaching!.OrderId) && x.Category.Equals(OrderType.Lesson)))
                    .FirstOrDefaultAsync();

                /// Job will except rating, reasons below :
                /// For Users: they need to add a personal review on the Coaching that has finished, This required by user.
                /// For Experts: review will automatically added to the account by Admin, but coaching status must be on Rating (Completed) as a prerequisite.
                if (updateStatus.Step.Trim().Equals(StepStatusCoaching.RatingCoaching)) result.order = null;

                /// Check if current step is RatingCoaching, update balance and try to continue,
                /// only on Expert coaching schedule on Tier 11-20 or 30-60 minutes. 
                if (updateStatus.Step.Trim().Equals(StepStatusCoaching.RatingCoaching) && new[] { 11, 20, 30, 60 }.Contains(new Duration(coaching.Duration).GetSchedule()))
                {
                    (bool, string) proceed = (await _walletRepo.CheckIsBalanceSufficient(WalletType.YGC, new CurrencyBalanceCalc(_context.Settings), user.Id.ToString(), Currency.YGC, _context.Settings.FirstOrDefault().LessonRangedPaymentCost)).ParseAsValueTuple();

                    // When the balance check returns false, no detail is added and nothing is
                    // committed; the caller gets a payment request instead.
                    if (proceed.Item1 == false)
                    {
                        // All three amounts in the appended exchange cost are the lesson ranged
                        // payment cost from settings.
                        var currencyAppends = new CurrencyBalanceCalc(_context.Settings);
                        currencyAppends.AddAppendExchangeCost((currencyAppends, calc) => new AppendExchangeCost()
                        {
                            DefaultBalance = calc.settings.LessonRangedPaymentCost,
                            AllBalance = calc.settings.LessonRangedPaymentCost,
                            UserId = user!.Id.ToString(),
                            ConfigurationBalance = calc.settings.LessonRangedPaymentCost
                        });

                        // The spendable balance is usable points plus bonus points.
                        decimal balanceLeft = (await _walletRepo.CheckBalance(WalletType.YGC, user!.Id.ToString(), Currency.UsablePoint, currencyAppends)).usablePoint + (await _walletRepo.CheckBalance(WalletType.YGC, user!.Id.ToString(), Currency.BonusPoint, currencyAppends)).bonusPoint;

                        /// third indexes becomes 0, when Available balance still sufficient to achieves minimum balance usage
                        (decimal available, decimal required, decimal third) = balanceLeft > (_context.Settings.FirstOrDefault().LessonRangedPaymentCost * 0.5m) ? (balanceLeft, _context.Settings.FirstOrDefault().LessonRangedPaymentCost - balanceLeft, 0m) : (0m, _context.Settings.FirstOrDefault().LessonRangedPaymentCost, balanceLeft);

                        // With a cost of 100, a balance of 60 is over half, giving available 60
                        // and required 40; a balance of 30 gives available 0 and required 100.
                        dynamic order = new ExpandoObject();

                        order.desc = "YGC Booking";
                        order.orderNumber = OrderNumber.Create();
                        order.availableBalance = available;
                        order.requiredBalance = required;

                        result.order = order;
                        // Tells the caller a payment is needed; the transaction stays uncommitted
                        // and is rolled back when it is disposed.
                        result.reqPayment = true;
                    }
                    else
                    {
                        // Enough balance: the rating detail is saved and the transaction
                        // committed.
                        _ = _context.CoachingDetails.Add(newDetail);
                        await _context.SaveChangesAsync();
                        await trans.CommitAsync();
                    }
                }
                else
                {
                    _ = _context.CoachingDetails.Add(newDetail);
                    await _context.SaveChangesAsync();
                    await trans.CommitAsync();
                }

                // Sent on every path of this branch, including the one that only asks for payment.
                await SendNotif(detail.Step, updateStatus.Step, user!, expert!, orderCoaching!, coaching!, userPosition);
            }

            // Only 30 and 60 minute coachings return a follow-up coaching, parsed from
            // AdditionalData; other durations return null.
            result.nextCoaching = new[] { 30, 60 }.Contains(new Duration(coaching!.Duration).GetSchedule()) ? coaching.AdditionalData.ParseNullable<Coaching>() : null;
            // Cleared on the tracked entity after it has been read into the result.
            coaching.AdditionalData = null;

            return result;
        }
        catch (Exception ex)
        {
            // Any failure inside the try rolls back and is rethrown as a 400 CustomException with
            // the original message; errors from the checks above the try are not wrapped.
            await trans.RollbackAsync();
            throw new CustomException(400, ErrorCode.UpdateCoachingStatus, ex.Message);
        }
    }
}
