/*
 * Declares tutorial operations: listing all, lookup by id, add, update and delete. Each returns an
 * ExpandoObject asynchronously.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Tutorial;
using System.Dynamic;


namespace EzGoalTracker.Repositories.Tutorials
{
    public interface ITutorialRepository
    {
        #region Get All Tutorials
        /// <summary>
        /// Takes no paging filter, unlike the super-admin list.
        /// </summary>
        Task<ExpandoObject> GetTutorials();
        #endregion

        #region Get Tutorial
        /// <summary>
        /// Overloads GetTutorials; the Guid argument selects this single-item lookup.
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
