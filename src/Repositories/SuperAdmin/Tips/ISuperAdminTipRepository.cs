/*
 * Declares super-admin tip operations: a filtered paged list, lookup by id, create, update, a
 * separate status change and delete. All return an ExpandoObject asynchronously.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Tips;
using System.Dynamic;


namespace EzGoalTracker.Repositories.SuperAdmin.Tips
{
    public interface ISuperAdminTipRepository
    {
        #region Get Tips
        /// <summary>
        /// Status and both publish-date bounds are nullable, so a caller may pass null for any of
        /// them alongside the name and paging filter.
        /// </summary>
        Task<ExpandoObject> GetTips(PaginationFilter filter, string Name, bool? Status, DateTime? PublishDateStart, DateTime? PublishDateEnd);
        #endregion

        #region get Tip
        Task<ExpandoObject> GetTTip(Guid Id);
        #endregion
        #region Create Tip
        Task<ExpandoObject> AddTips(TipsDto tipsDto);
        #endregion

        #region Update Tip
        Task<ExpandoObject> UpdateTip(UpdateTipsDto updateTipsDto);
        #endregion

        #region Udate Tip Status
        /// <summary>
        /// Status changes go through their own DTO rather than through UpdateTip.
        /// </summary>
        Task<ExpandoObject> UpdateTipStatus(UpdatestatusTipsDto updatestatusTipsDto);
        #endregion

        #region Delete Tip
        Task<ExpandoObject> DeleteTip(Guid id);
        #endregion
    }
}
