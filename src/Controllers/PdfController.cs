/*
 * Routes api/pdf and keeps a PdfConverterService received by constructor injection in a field, but
 * declares no actions.
 */
using EzGoalTracker.Dtos;
using EzGoalTracker.Services;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers
{
    [ApiController]
    [Route("api/pdf")]
    public class PdfController : ControllerBase
    {
        private readonly PdfConverterService _pdfConverterService;

        public PdfController(PdfConverterService pdfConverterService)
        {
            _pdfConverterService = pdfConverterService;
        }
    }
}
