using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace EzGoalTracker.Utils.Helper
{
    /// <summary>Turns a report result into an HTML page and that page into PDF bytes.</summary>
    public class PdfService
    {
        /// <summary>
        /// The JSON of a report result ({status, message, data}) as an HTML document: the message
        /// as title and a table for each object in data.
        /// </summary>
        public string ConvertStringToHtml(string json)
        {
            var report = JObject.Parse(json);
            var title = WebUtility.HtmlEncode((string)report["message"]);
            var html = new StringBuilder($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{title}</title></head><body><h1>{title}</h1>");
            if (report["data"] is JObject data)
            {
                foreach (var section in data.Properties())
                {
                    html.Append($"<h2>{WebUtility.HtmlEncode(section.Name)}</h2>");
                    if (section.Value is JObject values)
                    {
                        html.Append("<table border=\"1\" cellpadding=\"4\" cellspacing=\"0\">");
                        foreach (var value in values.Properties())
                        {
                            html.Append($"<tr><th>{WebUtility.HtmlEncode(value.Name)}</th><td>{WebUtility.HtmlEncode(value.Value.ToString())}</td></tr>");
                        }
                        html.Append("</table>");
                    }
                    else
                    {
                        html.Append($"<p>{WebUtility.HtmlEncode(section.Value.ToString())}</p>");
                    }
                }
            }
            return html.Append("</body></html>").ToString();
        }

        public async Task<byte[]> GeneratePdfAsync(string html)
        {
            var path = Path.Combine(Path.GetTempPath(), $"report-{Guid.NewGuid():N}.pdf");
            try
            {
                await new HtmlToPdfConverter().ConvertHtmlToPdf(html, path);
                return await File.ReadAllBytesAsync(path);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
