/*
 * Declares the super-admin contract for categories: a paged list, lookup by id, create, update, a
 * separate status change and delete. Every member is asynchronous and returns an ExpandoObject, so
 * callers read result fields dynamically.
 */
using EzGoalTracker.Dtos.Category;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Models;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminCategoryRepository;

public interface ISuperAdminCategoryRepository
{
    #region Get Categories
    /// <summary>
    /// Paging settings come in the filter object, while the goal-type id and name arrive as
    /// separate arguments.
    /// </summary>
    Task<ExpandoObject> GetCategories(PaginationFilter filter, Guid GoalTypeId, string Name);
    #endregion

    #region Get one Categor
    Task<ExpandoObject> GetCategory(Guid id);
    #endregion


    #region Create Category
    Task<ExpandoObject> CreateCatagory(AdminCreateCategoryDto categorydto);
    #endregion

    #region Update Catagory
    Task<ExpandoObject> UpdateCategory(AdminUpdateCategoryDto updateCategoryDto);
    #endregion

    #region Update Catagory Status
    Task<ExpandoObject> UpdateCategoryStatus(UpdateCategoryStatusDto id);
    #endregion

    #region Delete Category
    Task<ExpandoObject> DeleteCategory(Guid id);
    #endregion

}
