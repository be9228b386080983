/*
 * Category create, read, update and delete contract keyed by Guid. Each call returns an
 * ExpandoObject rather than typed data.
 */
using EzGoalTracker.Dtos.Category;
using System.Dynamic;



namespace EzGoalTracker.Repositories.CategoryRepository
{
    public interface ICategoryRepository
    {
        Task<ExpandoObject> GetCategories();
        Task<ExpandoObject> GetCategory(Guid id);
        Task<ExpandoObject> CreateCatagory(CreateCategoryDto categorydto);
           Task<ExpandoObject> UpdateCategory (UpdateCategoryDto updateCategoryDto);
        Task<ExpandoObject> DeleteCategory(Guid id);
    }
}
