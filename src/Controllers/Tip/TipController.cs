/*
 * Serves tips to callers who pass authorization, handing each request to ITipRepository and
 * returning its result object as the body, with the status code that object carries.
 */
using EzGoalTracker.Repositories.Tips;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Tip;

[Authorize]
[Route("api/tip")]
[ApiController]
[Authorize(Policy = "AppUser")]
public class TipController : ControllerBase
{
    private readonly ITipRepository _tipRepository;

    public TipController(ITipRepository tipRepository)
    {
        _tipRepository = tipRepository;
    }

    [HttpGet]
    public async Task<IActionResult> GetTips(DateTime date)
    {
        dynamic data = await _tipRepository.GetTips(date);
        // The status is read from the result's status member at runtime through dynamic binding,
        // so the repository decides the HTTP code.
        return StatusCode(data.status, data);
    }

    [HttpGet("{Id}")]
    public async Task<IActionResult> GetTip(Guid Id)
    {
        dynamic data = await _tipRepository.GetTTip(Id);
        return StatusCode(data.status, data);
    }
}
