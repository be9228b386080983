/*
 * Serves report data selected by an IReporttype value in several forms: as JSON, as chart data, by
 * email, and as PDF or CSV downloads. Every variant starts from a repository call. The downloads
 * reuse GetReport and serialize its ExpandoObject to JSON with DocHelpers. The PDF download
 * renders that JSON through PdfService, while the CSV download reshapes its data member into a
 * DataTable and then into CSV text. Routes sit under api/reports and require an authenticated user
 * who meets the AppUser policy.
 */
using EzGoalTracker.Repositories.Reports;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Dynamic;
using System.Text;
using System.Threading.Tasks;
using EzGoalTracker.Utils.Helper;

namespace EzGoalTracker.Controllers.Reports
{
    [Authorize]
    [Route("api/reports")]
    [ApiController]
    [Authorize(Policy = "AppUser")]
    public class ReportsController : ControllerBase
    {
        private readonly IReportsRepository _reportsRepository;
        private readonly PdfService _pdfService;
        public ReportsController(IReportsRepository reportsRepository, PdfService pdfGenerator)
        {
            _reportsRepository = reportsRepository;
            _pdfService = pdfGenerator;
        }


        /// <summary>
        /// Get Targetted -> Achieveded Reports for user including Personal and Assigned Goals for Day, Week or Month
        /// </summary>
        /// <param name="reporttype"></param>
        /// <returns></returns>
        [HttpGet]
        public async Task<dynamic> GetReport(GlobalEnums.IReporttype reporttype)
        {
                // Whatever the repository returns is sent with status 200, and exceptions are not
                // caught in this action.
                dynamic result = await _reportsRepository.GetReport(reporttype);
                return StatusCode(StatusCodes.Status200OK, result);
        }

        /// <summary>
        /// Create chart for Targetted -> Achieveded Reports for user including Personal and Assigned Goals for Day, Week or Month
        /// </summary>
        /// <param name="reporttype"></param>
        /// <returns></returns>
        [HttpGet("pie-chart")]
        public async Task<dynamic> PieChart(GlobalEnums.IReporttype reporttype)
        {
            dynamic result = await _reportsRepository.PieChart(reporttype);
            // The response pairs the requested report type with the chart result, as an anonymous
            // object with reporttype and result properties.
            return StatusCode(StatusCodes.Status200OK, new { reporttype,result});
        }

        /// <summary>
        /// Email Report of Targetted -> Achieveded Reports for user including Personal and Assigned Goals for Day, Week or Month
        /// </summary>
        /// <param name="reporttype"></param>
        /// <returns></returns>
        [HttpGet("email-report")]
        public async Task<dynamic> EmailReport(GlobalEnums.IReporttype reporttype)
        {
                dynamic result = await _reportsRepository.EmailReport(reporttype);
                // The repository result is returned as is, so the repository, not this action,
                // decides its status and shape.
                return result;
        }


        [HttpGet("DowloadPDF")]
        public async Task<IActionResult> DownloadPdf(GlobalEnums.IReporttype reporttype)
        {
            try
            {
                dynamic jsonData = new ExpandoObject();
                jsonData = await _reportsRepository.GetReport(reporttype);

                // The report is turned into a JSON string first, and PdfService then converts that
                // string to HTML before rendering, so the PDF shows the report's JSON content.
                string html = DocHelpers.ConvertExpandoObjectToJson(jsonData);

                var html1 = _pdfService.ConvertStringToHtml(html);
                // Generate the PDF
                var pdfBytes = await _pdfService.GeneratePdfAsync(html1);

                // Return the PDF as a downloadable file
                return File(pdfBytes, "application/pdf", "report.pdf");
            }
            catch (Exception ex)
            {
                // Any failure in fetching, converting or rendering ends here with a generic 500
                // message, and the exception detail is not included in the reply.
                return StatusCode(StatusCodes.Status500InternalServerError, "The PDF report could not be generated.");
 
            }
        }  
        
        [HttpGet("DowloadCSV")]
        public IActionResult DowloadCSV(GlobalEnums.IReporttype reporttype)
        {

            dynamic jsonData = new ExpandoObject();
            jsonData = _reportsRepository.GetReport(reporttype).GetAwaiter().GetResult();
            try
            {


                // The ExpandoObject is round-tripped through JSON so that Newtonsoft can expose
                // the report's data member as a JObject. DocHelpers then flattens that object into
                // a DataTable and then into CSV text.
                string jsonString = DocHelpers.ConvertExpandoObjectToJson(jsonData);

                // Deserialize JSON to JObject
                dynamic jsonObject = JsonConvert.DeserializeObject(jsonString);
                JObject data = jsonObject.data;


                DataTable dataTable = new DataTable();
                dataTable = DocHelpers.ConvertObjectToDataTable(data);

                var csvBytes = DocHelpers.ConvertDataTableToCsv(dataTable);

                string fileName = "dynamic_data.csv";

                // The CSV text is encoded as UTF-8 bytes for the file result named
                // dynamic_data.csv.
                byte[] buffer = Encoding.UTF8.GetBytes(csvBytes);


                return File(buffer, "text/csv", fileName);

            }
            catch (Exception ex)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, "The CSV report could not be generated.");

            }
        }
    }
}
