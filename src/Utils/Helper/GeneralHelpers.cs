/*
 * Accepts a year and month only when both are present, the year is 1 to 9999 and the month is 1 to
 * 12, so (0, 5) and (10, 13) both fail.
 */
namespace EzGoalTracker.Utils.Helper
{
    public class GeneralHelpers
    {
        public static bool IsValidYearMonth(int? year, int? month)
        {
            if (!year.HasValue || !month.HasValue)
            {
                return false;
            }

            if (year < 1 || year > 9999)
            {
                return false;
            }

            if (month < 1 || month > 12)
            {
                return false;
            }

            return true;
        }
    }
}
