using System.Globalization;
using System.Net;
using System.Text;
using EzGoalTracker.Dtos.Report;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Services
{
    /// <summary>Writes the e-mailed task report as a PDF file.</summary>
    public class PdfConverterService
    {
        /// <summary>
        /// Renders the report (its type as title, a table of tasks for each day, week or month) and
        /// writes the PDF at path before it returns, since the caller attaches the file at once.
        /// </summary>
        public void ConvertHtmlToPdf(string path, List<DayWeekMonthReportDto> data, string reportType)
        {
            var html = new StringBuilder($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(reportType)} Report</title></head><body>");
            html.Append($"<h1>{WebUtility.HtmlEncode(reportType)} Report</h1>");
            foreach (var group in data)
            {
                html.Append($"<h2>{WebUtility.HtmlEncode(group.dayWeekMonth)}</h2>");
                html.Append("<table border=\"1\" cellpadding=\"4\" cellspacing=\"0\"><tr><th>TASK NAME</th><th>GOAL NAME</th><th>TYPE</th><th>START DATE &amp; TIME</th><th>END DATE &amp; TIME</th><th>PRIORITY</th></tr>");
                foreach (var task in group.Tasks)
                {
                    var priority = CultureInfo.InvariantCulture.TextInfo.ToTitleCase((task.Priority ?? "").Replace('_', ' '));
                    html.Append($"<tr><td>{WebUtility.HtmlEncode(task.TaskName)}</td><td>{WebUtility.HtmlEncode(task.GoalName)}</td><td>{WebUtility.HtmlEncode(task.TaskType)}</td>");
                    html.Append($"<td>{task.FormatedTaskStartDate}</td><td>{task.FormatedTaskEndDate}</td><td>{WebUtility.HtmlEncode(priority)}</td></tr>");
                }
                html.Append("</table>");
            }
            html.Append("</body></html>");
            new HtmlToPdfConverter().ConvertHtmlToPdf(html.ToString(), path).GetAwaiter().GetResult();
        }
    }
}
