using System.Dynamic;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.ObjectStorage;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Dtos;
using Microsoft.Extensions.Options;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
namespace EzGoalTracker.Repositories.Coachings
{
    public partial class CoachingRepository : ICoachingRepository
    {
        /// <summary>
        /// Deletes the caller's coaching record, then its stored image. Always returns an object
        /// with status 200, 404 or 500 and a message, never throws.
        /// </summary>
        public async Task<ExpandoObject> DeleteCoaching(Guid id)
        {
            dynamic response = new ExpandoObject();

            try
            {
                Guid.TryParse(_jwtToken.ExtractUserId(), out Guid UserId);
                var coaching = await _dbContext.Coachings.FirstOrDefaultAsync(c => c.Id == id && c.UserId == UserId);
                if (coaching == null)
                {
                    response.status = 404;
                    response.message = "Coaching not found";
                    return response;
                }

                string imagePath = "";
                bool deleteimage = false;
                // The image path is read before removal so it is still known after the save.
                // Storage cleanup runs only for a non-null image.
                if (coaching.Image != null)
                {
                    imagePath = coaching.Image;
                    deleteimage = true;
                }
                _dbContext.Coachings.Remove(coaching);
                await _dbContext.SaveChangesAsync();

                // Storage cleanup runs only after the database save, so a failed delete leaves the
                // image in place.
                if (deleteimage)
                {
                    // Storage errors are swallowed, so an image that fails to delete still reports
                    // 200.
                    try
                    {
                        var s = _objectStorageService.RemoveObject(imagePath);
                    }
                    catch (Exception)
                    { }
                }



                response.status = 200;
                response.message = "Coatch deleted successfully!";
                return response;


            }
            catch (Exception ex)
            {

                // Failures in lookup, removal or save end up here and return the exception text.
                response.status = 500;
                response.message = ex.Message;
                return response;
            }





        }
    }
}
