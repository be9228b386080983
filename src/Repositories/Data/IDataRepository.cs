/*
 * Single read of default images, returned as an ExpandoObject.
 */
using System.Dynamic;

namespace EzGoalTracker.Repositories.Data
{
    public interface IDataRepository
    {
        Task<ExpandoObject> GetDefaultImages();

    }

}
