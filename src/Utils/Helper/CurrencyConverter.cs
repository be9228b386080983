/*
 * Converts decimal dollars to integer cents and back; dollars-to-cents truncates toward zero, so
 * 1.999 becomes 199.
 */
namespace EzGoalTracker.Utils.Helper
{
    public class CurrencyConverter
    {
        public int ConvertDollarsToCents(decimal dollars)
        {
            return (int)(dollars * 100);
        }
        public decimal ConvertCentsToDollars(int cents)
        {
            return (decimal)cents / 100;
        }
    }
}
