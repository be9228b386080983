using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Wrappers;

namespace EzGoalTracker.Utils.Helper
{
    public class InvoiceHelper
    {
        /// <summary>
        /// D6 pads to at least six digits: 42 gives "000042", while 1234567 keeps all seven digits
        /// and -5 gives "-000005".
        /// </summary>
        public static string GenerateInvoiceNumber(int invoiceCounter)
        {
            // Format the counter with leading zeros to ensure it has the expected length
            string invoiceCounterFormatted = invoiceCounter.ToString("D6");

            // Construct the invoice number
            string invoiceNumber = invoiceCounterFormatted;

            return invoiceNumber;
        }
    }
}
