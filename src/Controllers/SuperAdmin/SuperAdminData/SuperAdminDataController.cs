/*
 * Exposes one admin-only GET endpoint that returns the default image data from the data
 * repository. The repository's reported status becomes the HTTP status code.
 */
using EzGoalTracker.Repositories.SuperAdmin.Data;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminData;


[Authorize]
[Route("api/superadmin/Data")]
[ApiController]
[Authorize(Policy = "Admin")]
public class SuperAdminDataController : ControllerBase
{
    private readonly ISuperAdminDataRepository _data;
    public SuperAdminDataController(ISuperAdminDataRepository data)
    {
        _data = data;
    }

    [HttpGet("Images")]
    public async Task<dynamic> GetDefaultImages()
        {
        dynamic res = await _data.GetDefaultImages();
        // The result object is also the response body. Its status member is resolved at runtime
        // through dynamic binding.
        return StatusCode(res.status, res);
    }
}
