/*
 * Serves an authenticated GET endpoint that passes default images from the data repository through
 * to the client.
 */
using EzGoalTracker.Repositories.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Data
{
    [Route("api/Data")]
    [ApiController]
    [Authorize]
    public class DataController : ControllerBase
    {
        private readonly IDataRepository _data;
        public DataController(IDataRepository data)
        {
            _data = data;
        }
        [HttpGet("Images")]
        public async Task<object> GetDefaultImages()
        {
            dynamic result = await _data.GetDefaultImages();
            // The result's status member becomes the HTTP status code, and the whole result is the
            // body.
            return StatusCode(result.status, result);
        }
    }
}
