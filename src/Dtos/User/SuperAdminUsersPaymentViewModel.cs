/*
 * Two shapes for administrator payment views. One is a user entry with an optional Id and name.
 * The other is a transaction row whose Amount and Status are text rather than a number and an
 * enum.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.User
{
    public class SuperAdminUsersPaymentViewModel
    {
        public Guid? Id { get; set; }
        public string? Name { get; set; }
    }

    public class SuperAdminUserTransactionViewModel
    {
        public Guid Tid { get; set; }
        public string Name { get; set; }
        public DateTime PurchaseDate { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string Amount { get; set; }
        public string Status { get; set; }
    }
}
