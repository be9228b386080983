/*
 * Exposes the category admin HTTP endpoints: list with paging and filters, fetch one, create,
 * update, delete and change status. Each action awaits one call on the injected repository and
 * gets back a dynamic result, whose status member becomes the HTTP status code while the whole
 * object is sent as the response body.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository;
using EzGoalTracker.Dtos.PaginationDto;
using Microsoft.AspNetCore.Http.HttpResults;

namespace EzGoalTracker.Controllers.SuperAdmin.SuperAdminCategory
{
    /// <summary>
    /// Both attributes apply, so every action needs an authenticated caller who also meets the
    /// "Admin" policy.
    /// </summary>
    [Authorize]
    [Route("api/superadmin/category")]
    [ApiController]
    [Authorize(Policy = "Admin")]
    public class SuperAdminCategoryController : ControllerBase
    {
        private readonly ISuperAdminCategoryRepository _catRepository;


        public SuperAdminCategoryController(ISuperAdminCategoryRepository catRepository)
        {
            _catRepository = catRepository;

        }

        [HttpGet]
        public async Task<IActionResult> GetCategories([FromQuery] PaginationFilter filter, Guid GoalTypeId, string Name)
        {
            dynamic data = await _catRepository.GetCategories(filter, GoalTypeId, Name);
            // status is resolved at runtime because data is dynamic.
            return StatusCode(data.status, data);
        }

        [HttpGet("{Id}")]
        public async Task<IActionResult> GetCategory(Guid Id)
        {
            dynamic data = await _catRepository.GetCategory(Id);
            return StatusCode(data.status, data);
        }

        [HttpPost]
        public async Task<IActionResult> CreateCatagory([FromForm] AdminCreateCategoryDto catagorydto)
        {
            dynamic data = await _catRepository.CreateCatagory(catagorydto);
            return StatusCode(data.status, data);
        }

        [HttpPut]
        public async Task<IActionResult> UpdateCategory([FromForm] AdminUpdateCategoryDto updateCategoryDto)
        {
            dynamic data = await _catRepository.UpdateCategory(updateCategoryDto);
            return StatusCode(data.status, data);
        }
        [HttpDelete("{Id}")]
        public async Task<IActionResult> DeleteCategory(Guid Id)
        {
            dynamic data = await _catRepository.DeleteCategory(Id);
            return StatusCode(data.status, data);
        }

        [HttpPut("statusupdate")]
        public async Task<IActionResult> UpdateCategoryStatus(UpdateCategoryStatusDto updateFaqsstatusDto)
        {
            dynamic data = await _catRepository.UpdateCategoryStatus(updateFaqsstatusDto);
            return StatusCode(data.status, data);
        }

    }
}
