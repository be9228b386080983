/*
 * Admin report contract with one synchronous call keyed by an IReporttype value.
 */
using EzGoalTracker.Utils.Enums.GlobalEnums;
using System.Dynamic;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;



namespace EzGoalTracker.Repositories.SuperAdmin.Reports
{
    public interface ISuperAdminReportsRepository
    {
        ExpandoObject GetReport(IReporttype reporttype);
    }
}
