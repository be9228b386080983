/*
 * Declares read-only tip access: tips for a given date and one tip by id.
 */
using System.Dynamic;


namespace EzGoalTracker.Repositories.Tips
{
    public interface ITipRepository
    {
        #region Get Current Tip
        Task<ExpandoObject> GetTips(DateTime date);
        #endregion

        #region get tip
        Task<ExpandoObject> GetTTip(Guid Id);
        #endregion
    }
}
