/*
 * Plain data shapes for the admin dashboard: overall counts, revenue graph points, per-day counts
 * across four categories and user statistics. They hold no logic, so whatever fills them sets
 * every value. Each current count in ViewDashboardCounts is an int paired with a decimal Previous
 * counterpart.
 */
namespace EzGoalTracker.Dtos.AdminDashboardDtos;
public class ViewDashboardCounts
{
    public int TodaysActiveCounts { get; set; }
    public int BlockedCounts { get; set; }
    public decimal PreviousBlockedCounts { get; set; }
    public int ActiveCounts { get; set; }
    public decimal PreviousActiveCounts { get; set; }
    public int ExpiredCounts { get; set; }
    public decimal PreviousExpiredCounts { get; set; }
    public int RenewedCounts { get; set; }
    public decimal PreviousRenewedCounts { get; set; }
}

public class ViewRevenueGraph
{
    public ViewRevenueGraph() { }

    /// <summary>
    /// Sets only Date and PaymentsAmount; every other member keeps its default (0, null or
    /// DateTime.MinValue). The parameterless constructor above lets an object initializer or
    /// serializer set members instead.
    /// </summary>
    public ViewRevenueGraph(DateTime date, decimal paymentsAmount)
    {
        Date = date;
        PaymentsAmount = paymentsAmount;
    }

    public int Month { get; set; }
    public int Year { get; set; }
    public string MonthName { get; set; }
    public decimal MonthlyRevenue { get; set; }
    public decimal YearlyRevenue { get; set; }
    public DateTime Date { get; set; }
    public string DayName { get; set; }
    public decimal PaymentsAmount { get; set; }
    public decimal ExpectedRevenue { get; set; }
}

public class ViewStatiscticsGraphDto
{
    public string DayName { get; set; }
    public int MentalCounts { get; set; }
    public int SpirtualCounts { get; set; }
    public int PhysicaCounts { get; set; }
    public int MaterialCounts { get; set; }
}

public class ViewUserStatsGraph
{
    /// <summary>
    /// Nullable, so a row can leave a period unset; 0 could not mean that.
    /// </summary>
    public int? Week { get; set; }
    public int? Day { get; set; }
    public int? Month { get; set; }
    public int? Year { get; set; }
    public int NewUsersCount { get; set; }
    public int ExpiredUsersCount { get; set; }
    public int BlockedUsersCount { get; set; }
    public int RenewedCount { get; set; }
    public string CountryName { get; set; }
    public int UserCount { get; set; }
}
