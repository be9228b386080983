/*
 * Declares object storage access: getting an object by path, uploading a form file and removing an
 * object.
 */
using System.Dynamic;
using Microsoft.AspNetCore.Http;


namespace EzGoalTracker.Utils.ObjectStorage
{
    public interface IObjectStorageService
    {
        /// <summary>
        /// Synchronous, unlike the other members; timeOutInMinutes is 30 when omitted.
        /// </summary>
        string GetObject(string filePath, int timeOutInMinutes = 30);
        Task<ExpandoObject> CreateObject(string filePathAndName, IFormFile file);
        Task<ExpandoObject> RemoveObject(string filePathAndName);
    }
}
