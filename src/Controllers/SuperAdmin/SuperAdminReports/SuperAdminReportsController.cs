/*
 * Serves admin-only report endpoints, all built on one repository call that returns a report
 * object carrying its own HTTP status. The plain endpoint returns that object as-is. The PDF and
 * CSV endpoints serialize the same object to JSON: PDF turns it into HTML and then PDF bytes
 * through PdfService, while CSV reads only its "data" property, converts it to a DataTable and
 * then to CSV text. Failures in either file conversion become a 500 with a fixed message.
 */
using EzGoalTracker.Repositories.SuperAdmin.Reports;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminReports
{
    /// <summary>
    /// Both attributes apply, so a caller must be authenticated and also satisfy the "Admin"
    /// policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/reports")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminReportsController : ControllerBase
    {
        private readonly ISuperAdminReportsRepository _reportsRepository;
        private readonly PdfService _pdfService;

        public SuperAdminReportsController(ISuperAdminReportsRepository reportsRepository, PdfService pdfGenerator)
        {
            _reportsRepository = reportsRepository;
            _pdfService = pdfGenerator;
        }

        [HttpGet]
        public IActionResult GetReport(GlobalEnums.IReporttype reporttype)
        {
            dynamic result = new System.Dynamic.ExpandoObject();
            result = _reportsRepository.GetReport(reporttype);

            // The status is read from the repository result at runtime, so the response code is
            // whatever the repository reports, with the full result as the body.
            return StatusCode(result.status, result);
        }

        [HttpGet("DowloadPDF")]
        public async Task<IActionResult> DownloadPdf(GlobalEnums.IReporttype reporttype)
        {
            try
            {
                dynamic result = new System.Dynamic.ExpandoObject();
                result = _reportsRepository.GetReport(reporttype);

                // The same report data feeds both the PDF and CSV paths through this JSON string.
                string resultdata = DocHelpers.ConvertExpandoObjectToJson(result);


                string htmlString = _pdfService.ConvertStringToHtml(resultdata);
                byte[] pdfBytes = await _pdfService.GeneratePdfAsync(htmlString);
                return File(pdfBytes, "application/pdf", "report.pdf");
            }
            catch (Exception ex)
            {
                // The exception detail is not sent to the client, only this fixed message.
                return StatusCode(StatusCodes.Status500InternalServerError, "The PDF report could not be generated.");
            }
        }

        [HttpGet("DowloadCSV")]
        public IActionResult DowloadCSV(GlobalEnums.IReporttype reporttype)
        {
            dynamic result = new System.Dynamic.ExpandoObject();
            // This call sits outside the try, so only errors from the conversion steps below are
            // turned into the 500 response.
            result = _reportsRepository.GetReport(reporttype);


            try
            {

                string resultdata = DocHelpers.ConvertExpandoObjectToJson(result);

                dynamic json = JsonConvert.DeserializeObject(resultdata);
                // The "data" property must be a JSON object; if it is not, this dynamic assignment
                // throws at runtime and the catch returns 500.
                JObject jsonObject = json.data;

                var dataTable = new System.Data.DataTable();
                dataTable = DocHelpers.ConvertObjectToDataTable(jsonObject);
                var csvString = DocHelpers.ConvertDataTableToCsv(dataTable);

                // Convert the CSV string to a byte array
                var fileName = "dynamic_data.csv";
                // The CSV text is encoded as UTF-8 before it is sent as the file body.
                var fileContents = System.Text.Encoding.UTF8.GetBytes(csvString);

                // Return the CSV file as a FileResult
                return File(fileContents, "text/csv", fileName);
            }
            catch (Exception ex)
            {
                return StatusCode(StatusCodes.Status500InternalServerError, "The CSV report could not be generated.");
            }
        }

    }




}
