/*
 * Serves category create, read, update and delete requests under api/category by passing each to
 * the injected repository, then returning the repository's result as the response body with its
 * status member as the HTTP status code.
 */
using System;
using System.Threading.Tasks;
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Repositories.CategoryRepository;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace EzGoalTracker.Controllers.Category;

/// <summary>
/// Both attributes apply, so a caller must be authenticated and also satisfy the AppUser policy.
/// </summary>
[Authorize]
[Authorize(Policy = "AppUser")]
[Route("api/category")]
[ApiController]
public class CategoryController : ControllerBase
{
    private readonly ICategoryRepository _catRepository;

    public CategoryController(ICategoryRepository catRepository)
    {
        _catRepository = catRepository;
    }

    [HttpGet]
    public async Task<IActionResult> GetCategories()
    {
        dynamic result = await _catRepository.GetCategories();
        // Because result is dynamic, status is resolved at run time, so a result lacking a usable
        // status member fails with an exception here rather than at compile time.
        return StatusCode(result.status, result);
    }

    [HttpGet("{Id}")]
    public async Task<IActionResult> GetCategory(Guid Id)
    {
        dynamic result = await _catRepository.GetCategory(Id);
        return StatusCode(result.status, result);
    }

    [HttpPost]
    public async Task<IActionResult> CreateCatagory([FromForm] CreateCategoryDto catagorydto)
    {
        dynamic result = await _catRepository.CreateCatagory(catagorydto);
        return StatusCode(result.status, result);
    }

    [HttpPut]
    public async Task<IActionResult> UpdateCategory([FromForm] UpdateCategoryDto updateCategoryDto)
    {
        dynamic result = await _catRepository.UpdateCategory(updateCategoryDto);
        return StatusCode(result.status, result);
    }

    [HttpDelete("{Id}")]
    public async Task<IActionResult> DeleteCategory(Guid Id)
    {
        dynamic result = await _catRepository.DeleteCategory(Id);
        return StatusCode(result.status, result);
    }
}
