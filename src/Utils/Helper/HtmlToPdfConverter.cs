using Microsoft.Extensions.Logging;
using PuppeteerSharp;
using PuppeteerSharp.Media;

namespace EzGoalTracker.Utils.Helper
{
    /// <summary>
    /// Renders an HTML string to a PDF file with a page-number header, starting a headless Chromium
    /// for each call.
    /// </summary>
    public class HtmlToPdfConverter
    {
        public async Task ConvertHtmlToPdf(string htmlContent, string outputPath)
        {
            // The browser is the machine's Chromium, named by PUPPETEER_EXECUTABLE_PATH. The browser
            // is disposed when the method returns, even if rendering throws.
            using var browser = await Puppeteer.LaunchAsync(new LaunchOptions
            {
                Headless = true,
                Timeout = 300000 // Set timeout to 5 minutes
            });
            

            // Step 3: Create a new page and set the HTML content
            using (var page = await browser.NewPageAsync())
            {
                // The HTML is loaded as a string rather than from an address, so images and styles
                // should be given as absolute addresses.
                await page.SetContentAsync(htmlContent);

                // Step 4: Generate the PDF
                var pdfOptions = new PdfOptions
                {
                    PrintBackground = true,
                    DisplayHeaderFooter = true,
                    HeaderTemplate = @"<div style='font-size:10px; width:100%; text-align:right; padding-right:20px; border-bottom: 1px solid #808080;'>
                                    Page <span class='pageNumber'></span> of <span class='totalPages'></span>
                                   </div>",

                    FooterTemplate = "<div></div>",
                    MarginOptions = new MarginOptions
                    {
                        Top = "20px",
                        Bottom = "20px",
                        Left = "20px",
                        Right = "20px"
                    }
                };

                // Chromium fills the pageNumber and totalPages spans in the header template at
                // print time, for example "Page 2 of 5". An existing file at outputPath is
                // overwritten.
                await page.PdfAsync(outputPath, pdfOptions);
                await browser.CloseAsync();
            }
        }
    }
}
