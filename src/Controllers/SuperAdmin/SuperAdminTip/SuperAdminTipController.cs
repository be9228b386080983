/*
 * Provides admin-only HTTP endpoints to list, read, create, update, change the status of and
 * delete tips. Each action passes its bound input to the injected tip repository, awaits its
 * result, and returns that result as the body with the result's status value as the HTTP status
 * code.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Tips;
using EzGoalTracker.Repositories.SuperAdmin.Tips;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminTip
{
    /// <summary>
    /// Both authorize attributes apply, so a caller must be authenticated and also pass the "Admin"
    /// policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/tip")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminTipController:ControllerBase
    {
        private readonly ISuperAdminTipRepository _tipRepository;

        public SuperAdminTipController(ISuperAdminTipRepository tipRepository)
        {
            _tipRepository = tipRepository;
        }

        [HttpGet]
        public async Task<IActionResult> GetTips([FromQuery] PaginationFilter filter, string ? Name, bool? Status, DateTime? PublishDateStart, DateTime? PublishDateEnd)
        {
            // Because the result is dynamic, status is looked up at runtime, so the repository
            // result must expose a status value usable as an int.
            dynamic response = await _tipRepository.GetTips(filter, Name, Status, PublishDateStart, PublishDateEnd);

            return StatusCode(response.status, response);
        }

        [HttpGet("{Id}")]
        public async Task<IActionResult> GetTip(Guid Id)
        {
            dynamic response = await _tipRepository.GetTTip(Id);

            return StatusCode(response.status, response);
        }

        [HttpPost]
        public async Task<IActionResult> AddTips([FromForm]TipsDto tipsDto)
        {
            dynamic response=await _tipRepository.AddTips(tipsDto);

            return StatusCode(response.status, response);   
        }

        [HttpPut]
        public async Task<IActionResult> UpdateTip([FromForm]UpdateTipsDto updateTipsDto)
        {
            dynamic response=await _tipRepository.UpdateTip(updateTipsDto);

            return StatusCode(response.status, response);
        }

        [HttpPut("updatetipstatus")]
        public async Task<IActionResult> UpdateTipStatus(UpdatestatusTipsDto updatestatusTipsDto)
        {
            dynamic response=await _tipRepository.UpdateTipStatus(updatestatusTipsDto);

            return StatusCode(response.status, response);
        }

        [HttpDelete("{Id}")]
        public async Task<IActionResult> Deletetip(Guid Id)
        {
            dynamic response=await _tipRepository.DeleteTip(Id);

            return StatusCode (response.status, response);
        }
    }
}
