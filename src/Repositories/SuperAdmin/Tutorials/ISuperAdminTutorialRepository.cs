/*
 * Declares super-admin tutorial operations: a paged list, lookup by id, add, update and delete.
 * Each returns an ExpandoObject asynchronously.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Tutorial;
using System.Dynamic;


namespace EzGoalTracker.Repositories.SuperAdmin.Tutorials
{
    public interface ISuperAdminTutorialRepository
    {
        #region Get All Tutorials
        Task<ExpandoObject> GetTutorials(PaginationFilter filter );
        #endregion

        #region Get Tutorial
        /// <summary>
        /// This overload of GetTutorials is chosen by its Guid argument; the other overload takes a
        /// PaginationFilter.
        /// </summary>
        Task<ExpandoObject> GetTutorials(Guid Id);
        #endregion

        #region Add Tutorial
        Task<ExpandoObject> AddTutorial(TutorialDto tutorialDto);
        #endregion

        #region Update Tutorial
        Task<ExpandoObject> UpdateTutorial(UpdateTutorialDto updateTutorialDto);
        #endregion

        #region Delete Tutorials
        Task<ExpandoObject> DeleteTutorial(Guid id);
        #endregion
    }
}
