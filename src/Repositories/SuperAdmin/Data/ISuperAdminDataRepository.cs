/*
 * Admin read of default images, returned as an ExpandoObject.
 */
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.Data
{
    public interface ISuperAdminDataRepository
    {
        Task<ExpandoObject> GetDefaultImages();

    }

}
