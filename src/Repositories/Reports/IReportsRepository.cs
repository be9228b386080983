/*
 * Report contract keyed by an IReporttype value. The three calls return, in turn, an untyped
 * object, an ExpandoObject and a list of ViewReportDto.
 */
using EzGoalTracker.Dtos.Report;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using System.Dynamic;



namespace EzGoalTracker.Repositories.Reports
{
    public interface IReportsRepository
    {
        Task<object> EmailReport(IReporttype reporttype);
        Task<ExpandoObject> GetReport(IReporttype reporttype);

        Task<List<ViewReportDto>> PieChart(IReporttype reporttype);
    }
}
