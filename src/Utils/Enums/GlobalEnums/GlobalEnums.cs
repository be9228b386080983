/*
 * Groups the application's enums as nested types of one class, so they are referenced as
 * GlobalEnums.Name. Most members carry a Description attribute holding a display label that
 * reflection-based code can show in place of the member name. Every member has an explicit number,
 * so each integer value stays the same regardless of declaration order.
 */
using System.ComponentModel;

namespace EzGoalTracker.Utils.Enums.GlobalEnums
{
    public class GlobalEnums
    {
        /// <summary>
        /// A five-step scale from 1 (angry) to 5 (fabulous), with the same numbers and labels as
        /// IGoalMode, so converting between the two by value keeps the meaning.
        /// </summary>
        public enum IUserMode
        {

            [Description("Angry")]
            angry = 1,
            [Description("Bad")]
            bad = 2,
            [Description("Normal")]
            normal = 3,
            [Description("Happy")]
            happy = 4,

            [Description("Fabulous")]
            fabulous = 5
        }

        /// <summary>
        /// Starts at 1, so default(IYesNo), which is 0, matches neither Yes nor No.
        /// </summary>
        public enum IYesNo
        {
            Yes = 1,
            No = 2
        }

        /// <summary>
        /// No member is 0, so an unset value cannot be mistaken for every_day.
        /// </summary>
        public enum IGoalTimingType
        {
            [Description("Every day")]
            every_day = 1,
            [Description("Specific days of week")]
            days_of_week = 2,
            [Description("Specific days of month")]
            days_of_month = 3,
            [Description("Specific day of year")]
            days_of_year = 4
        }

        public enum IGoalMode
        {
            [Description("Angry")]
            angry = 1,
            [Description("Bad")]
            bad = 2,
            [Description("Normal")]
            normal = 3,
            [Description("Happy")]
            happy = 4,
            [Description("Fabulous")]
            fabulous = 5
        }

        /// <summary>
        /// Uses the same 1 to 5 numbering as IGoalMode but a very bad to very good label set.
        /// </summary>
        public enum IGoalMode1
        {
            [Description("Very Bad")]
            very_bad = 1,
            [Description("Bad")]
            bad = 2,
            [Description("Normal")]
            normal = 3,
            [Description("Good")]
            good = 4,
            [Description("Very Good")]
            very_good = 5

        }
        /// <summary>
        /// Shares member names with IReporttype but not numbers: Weekly is 1 here and 2 there, so
        /// converting between them must go by name, not by integer.
        /// </summary>
        public enum IDashboardtype
        {
            Weekly = 1, Monthly = 2, Yearly = 3
        }
        public enum IReporttype
        {
            Daily = 1, Weekly = 2, Monthly = 3, Yearly = 4
        }

        /// <summary>
        /// Unlike most enums here incomplete is 0, so a default-initialized value reads as
        /// incomplete.
        /// </summary>
        public enum IStatus
        {
            [Description("Complteted")]
            complete = 1,
            [Description("Incomplete")]
            incomplete = 0
        }

        /// <summary>
        /// Reuses the complete and incomplete names but labels them True and False, with 1 meaning
        /// True.
        /// </summary>
        public enum IBoolStatus
        {
            [Description("True")]
            complete = 1,
            [Description("False")]
            incomplete = 0
        }

        public enum INotifyMe
        {
            [Description("Not Notify")]
            NotNotify = 0,
            [Description("Notify")]
            Notify = 1
        }

        public enum IPriorities
        {
            [Description("Very Low")]
            very_low = 1,
            [Description("Low")]
            low = 2,
            [Description("Medium")]
            medium = 3,
            [Description("High")]
            high = 4,
            [Description("Very High")]
            very_high = 5
        }

        /// <summary>
        /// Follows the same numbering as IStatus and IBoolStatus: 1 is paid and 0 is unpaid.
        /// </summary>
        public enum IsPaid
        {
            [Description("Paid")]
            complete = 1,
            [Description("Unpaid")]
            incomplete = 0
        }

        /// <summary>
        /// Numbers equal calendar month numbers, so casting a month number works directly, for
        /// example 3 gives March.
        /// </summary>
        public enum IMonths
        {
            January = 1,
            February = 2,
            March = 3,
            April = 4,
            May = 5,
            June = 6,
            July = 7,
            August = 8,
            September = 9,
            October = 10,
            November = 11,
            December = 12
        }

        /// <summary>
        /// Trial is 0, so an unset value means Trial rather than Free.
        /// </summary>
        public enum PayementType
        {
            [Description("Trial")]
            Trial = 0,
            [Description("Purchased")]
            Purchased = 1,
            [Description("Free")]
            Free = 2
        }

        public enum ICatgorytype
        {
            [Description("With a Yes or No")]
            YesNo = 1,
            [Description("With a Numeric Value")]
            NumericValue = 2,
            [Description("With a Timer")]
            Timer = 3,
            [Description("With a Checklist")]
            CheckList = 4
        }

        /// <summary>
        /// send is 1 and notsend is 0, so a default value means not sent.
        /// </summary>
        public enum INotificationStatus
        {
            [Description("Send")]
            send = 1,
            [Description("Not Send")]
            notsend = 0
        }
    }
}
