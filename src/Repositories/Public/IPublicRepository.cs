/*
 * Public-facing reads: one task by Guid, app URLs and app images.
 */
using System.Dynamic;



namespace EzGoalTracker.Repositories.Public
{
    public interface IPublicRepository
    {
        Task<ExpandoObject> GetTask(Guid TaskId);
        Task<ExpandoObject> AppURls();
        Task<ExpandoObject> AppImages();
    }
}
