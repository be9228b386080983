using DinkToPdf;
using EzGoalTracker.Dtos.Report;
using EzGoalTracker.Models;
using EzGoalTracker.Services;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using PageSize = iText.Kernel.Geom.PageSize;
using iText.Layout;
using iText.Layout.Element;
using MimeKit;
using System.Globalization;
using Task = System.Threading.Tasks.Task;

namespace EzGoalTracker.Repositories.Reports
{
    public partial class ReportsRepository : IReportsRepository
    {
        #region Dashboard Reports

        private List<DayWeekMonthReportDto> MakeYearlyReportData(List<ViewReportDto> response)
        {
            try
            {
                // Flattens every goal's tasks and groups them by month number only, so the same
                // month in different years lands in one group. Groups run from latest month to
                // earliest: tasks in March and May give May, then March. TaskStartDate.Value
                // throws if a task has no start date.
                List<DayWeekMonthReportDto> dayWeekMonths = response.SelectMany(goal => goal.Tasks)
                .GroupBy(task => task.TaskStartDate.Value.Month)
                .OrderByDescending(group => group.Key)
                .Select((group, index) => new DayWeekMonthReportDto
                {
                    dayWeekMonth = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(group.Key),

                    Tasks = group.Select(task => new ViewListOfTask
                    {
                        GoalName = task.GoalName,
                        TaskName = task.TaskName,
                        CompletionTime = task.CompletionTime,
                        Priority = task.Priority,
                        TaskType = task.TaskType == "1" ? "Yes No" : task.TaskType == "2" ? "Numeric Value" : task.TaskType == "3" ? "Timer" : task.TaskType == "4" ? "CheckList" : "",
                        TaskStartDate = task.TaskStartDate,
                        TaskEndDate = task.TaskEndDate
                    }).ToList()
                })
                .ToList();

                return dayWeekMonths;
            }
            catch (Exception ex)
            {
                // Any failure while building the groups returns an empty list, so the caller gets
                // a report with no months.
                return new List<DayWeekMonthReportDto>();
            }
           
        }

        public string GenerateReportPdf(List<DayWeekMonthReportDto> reportData, string reportType)
        {
            var directoryPath = "Reports";

            // UTC ticks make each file name distinct per call, for example "Weekly
            // report-<ticks>.pdf".
            var tempName = reportType+" report-" + DateTime.UtcNow.Ticks + ".pdf";

            var tempFilePath = Path.Combine(directoryPath, tempName);

            try
            {
                // "Reports" is relative to the process working directory. A failure to create it
                // is ignored, and the converter is still called.
                var directory = Path.GetDirectoryName(tempFilePath);
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
            }
            catch (Exception)
            {

            }

            // HERE WE'RE CONVERTING REPORT DATA FROM HTML AND THEN CONVERT REPORT DATA INTO PDF AS WELL 
            _pdfConverterService.ConvertHtmlToPdf(tempFilePath, reportData, reportType);

            // The relative path is returned so the caller can find the written file.
            return tempFilePath;
        }

        private void AddHeaderImage(Document document)
        {
            // Adjust the path to your image file location
            var directoryPath = "wwwroot\\Images";
            // The path is relative to the working directory and uses a Windows separator.
            var imagePath = Path.Combine(directoryPath, "EzGoalTracker.png");

            AddImageToDocument(document, imagePath);
        }

       private void AddImageToDocument(Document document, string imagePath)
        {
            // If the image file is missing, the path is logged and the document goes on without
            // the image.
            if (System.IO.File.Exists(imagePath))
            {
                var image = new Image(iText.IO.Image.ImageDataFactory.Create(imagePath));
                document.Add(image);
            }
            else
            {
                Console.WriteLine("Image not found at: " + imagePath);
            }
        }

        private static string ToTitleCase(string input)
        {
            // Get the TextInfo instance for the current culture
            TextInfo textInfo = CultureInfo.CurrentCulture.TextInfo;
            // Convert the input to title case
            return textInfo.ToTitleCase(input);
        }

        private void AddDataToPdf(Document document, List<ViewReportDto> reportData)
        {
            // Create a table with six columns
            Table table = new Table(6);


            // Add data to the table
            Cell cell = new Cell().Add(new Paragraph("TASK NAME").SetFontSize(10));
            Cell cell2 = new Cell().Add(new Paragraph("GOAL NAME").SetFontSize(10));

            Cell cell4 = new Cell().Add(new Paragraph("TYPE").SetFontSize(10));
            Cell cell5 = new Cell().Add(new Paragraph("START DATE & TIME").SetFontSize(10));
            Cell cell6 = new Cell().Add(new Paragraph("END DATE & TIME").SetFontSize(10));
            Cell cell7 = new Cell().Add(new Paragraph("PRIORITY").SetFontSize(10));

            table.AddHeaderCell(cell);
            table.AddHeaderCell(cell2);

            table.AddHeaderCell(cell4);


            table.AddHeaderCell(cell5);
            table.AddHeaderCell(cell6);
            table.AddHeaderCell(cell7);

            // This is the usable height of one A4 page, inside the document's top and bottom
            // margins. Each row is subtracted from it as it is added.
            var remainingSpace = PageSize.A4.GetHeight() - document.GetTopMargin() - document.GetBottomMargin();


            foreach (var row in reportData)
            {
                // This only fires when the previous month's rows used up the page before the next
                // month's tasks start.
                if(remainingSpace < 0f)
                {
                    document.Add(table);
                    document.Add(new AreaBreak());
                    remainingSpace = PageSize.A4.GetHeight() - document.GetTopMargin() - document.GetBottomMargin();
                    // Add header row
                    table = new Table(6);
                    // The same header cell objects are added to each new table, so every page
                    // repeats the same column titles.
                    table.AddHeaderCell(cell);
                    table.AddHeaderCell(cell2);
                    table.AddHeaderCell(cell4);
                    table.AddHeaderCell(cell5);
                    table.AddHeaderCell(cell6);
                    table.AddHeaderCell(cell7);
                }

                foreach(var row1 in row.Tasks)
                {
                    // Only the first two space-separated words of the task and goal names are
                    // shown, to keep the narrow columns short.
                    var string1 = row1.TaskName.Split(" ");


                    var cell3 = new Cell().Add(new Paragraph(String.Join(" ", string1.Take(2)))).SetFontSize(8);

                    var string2 = row1.GoalName.Split(" ");

                    var goalCell = new Cell().Add(new Paragraph(String.Join(" ", string2.Take(2)))).SetFontSize(8);

                    Cell cell66 = new Cell().Add(new Paragraph(row1.TaskType.ToString()).SetFontSize(8));

                    Cell cell77 = new Cell().Add(new Paragraph(row1.FormatedTaskStartDate ?? "").SetFontSize(8));
                    Cell cell88 = new Cell().Add(new Paragraph(row1.FormatedTaskEndDate ?? "").SetFontSize(8));
                    // Priority is shown in title case for the current culture, so "high" becomes
                    // "High".
                    Cell cell9 = new Cell().Add(new Paragraph(ToTitleCase(row1.Priority) ?? "").SetFontSize(8));


                    // The row height is the tallest of the six cells. Convert.ToByte keeps each
                    // height within 0 to 255 and throws above that.
                    var tableRowHeight = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Convert.ToByte(cell3.GetHeight()), Convert.ToByte(goalCell.GetHeight())), Convert.ToByte(cell66.GetHeight())), Convert.ToByte(cell77.GetHeight())), Convert.ToByte(cell88.GetHeight())), Convert.ToByte(cell9.GetHeight()));

                    // If the row would not fit in the space left, the current table is written, a
                    // new page starts, and a fresh table with the same header row takes the row.
                    if (remainingSpace - tableRowHeight < 0)
                    {
                        document.Add(table);
                        document.Add(new AreaBreak());
                        remainingSpace = PageSize.A4.GetHeight() - document.GetTopMargin() - document.GetBottomMargin();
                        // Add header row
                        table = new Table(6);
                        table.AddHeaderCell(cell);
                        table.AddHeaderCell(cell2);
                        table.AddHeaderCell(cell4);
                        table.AddHeaderCell(cell5);
                        table.AddHeaderCell(cell6);
                        table.AddHeaderCell(cell7);
                    }

                    // Add data rows
                    table.AddCell(cell3);
                    table.AddCell(goalCell);
                    table.AddCell(cell66);
                    table.AddCell(cell77);
                    table.AddCell(cell88);
                    table.AddCell(cell9);

                    // The row height is subtracted only after the row is in the table, so a page
                    // break above resets the space before this row is counted.
                    remainingSpace -= tableRowHeight;

                }

            }

            // The final table gets a small top margin and is always added, even if it only has the
            // header row.
            table.SetMarginTop(5);
            document.Add(table);
        }

        #endregion

        #region Send Emails

        /// <summary>
        /// The body is empty, so calling this sends nothing.
        /// </summary>
        public async void SendReportInEmail(string email, string subject, string userName, string ReportType, string attachmentPath)
        {
        }

        #endregion
    }
}
