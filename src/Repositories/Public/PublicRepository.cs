/*
 * Builds the response objects behind public lookups. One method loads a single task by id together
 * with its goal and owner, shifts stored dates into the owner's time zone, and adds a
 * profile-picture value from object storage. The other two copy app-wide URL, theme and image
 * settings from static defaults. Every method returns an ExpandoObject with a status code and
 * message, and turns any exception into a 500 response instead of throwing.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using EzGoalTracker.Utils.Global;
using System.Dynamic;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;

namespace EzGoalTracker.Repositories.Public
{
    public class PublicRepository : IPublicRepository
    {
        /// <summary>
        /// Used only by GetTask, through the query over MyTasks.
        /// </summary>
        private readonly DatabaseContext _dbContext;
        /// <summary>
        /// Used only by GetTask, to produce the owner's picture value.
        /// </summary>
        private readonly IObjectStorageService _objectStorageService;
        public PublicRepository(DatabaseContext dbContext, IObjectStorageService objectStorageService)
        {
            _dbContext = dbContext;
            _objectStorageService = objectStorageService;
        }

        /// <summary>
        /// Runs one query that projects the task, its goal and the goal's user into a nested
        /// anonymous shape. It returns at most one match for TaskId.
        /// </summary>
        public async Task<ExpandoObject> GetTask(Guid TaskId)
        {
            dynamic response = new ExpandoObject();
            try
            {
                var task = await _dbContext.MyTasks
                    .Include(tg => tg.Goal.User)
                    .Where(t => t.Id == TaskId)
                    .Select(t => new { 
                        Id = t.Id,
                        Name = t.Name,
                        StartDate = t.StartDate != null && t.Goal.User.TimeZone != null ? 
                            TimeLocalization.ConvertUtcToUserLocalTime(t.Goal.User.TimeZone, t.StartDate) : 
                            t.StartDate, 
                        EndDate = t.EndDate != null && t.Goal.User.TimeZone != null ? 
                            TimeLocalization.ConvertUtcToUserLocalTime(t.Goal.User.TimeZone, (DateTime)t.EndDate) : 
                            t.EndDate, 
                        Priority = t.IPriorities,
                        Goal = new {
                            Name = t.Goal.Name,
                            Description = t.Goal.Description,
                            StartDate = t.Goal.StartDate != null && t.Goal.User.TimeZone != null ? 
                                TimeLocalization.ConvertUtcToUserLocalTime(t.Goal.User.TimeZone, t.Goal.StartDate) : 
                                t.Goal.StartDate,
                            EndDate = t.Goal.EndDate != null && t.Goal.User.TimeZone != null ? 
                                TimeLocalization.ConvertUtcToUserLocalTime(t.Goal.User.TimeZone, (DateTime)t.Goal.EndDate) : 
                                t.Goal.EndDate,
                            Priority = t.Goal.IPriorities,
                            Reminder = t.Goal.Reminder,
                        },
                        User = new {
                            Name = t.Goal.User.Name,
                            Email = t.Goal.User.Email,
                            Picture = !string.IsNullOrEmpty(t.Goal.User.ProfilePicture) ? _objectStorageService.GetObject(t.Goal.User.ProfilePicture, 30) : null,
                        }
                    })
                    .FirstOrDefaultAsync();
                // FirstOrDefaultAsync yields null when no task has this id, which gives a 404 with
                // null data.
                if (task == null) {
                    response.status = 404;
                    response.message = "Task not found";
                    response.data = null;
                    return response;
                }
                response.status = 200;
                response.message = "Task found";
                // data carries the anonymous projection, so callers read task fields under data
                // rather than at the top level.
                response.data = task;
                return response;
            }
            catch (Exception)
            {
                // This catches any failure, including one from the time-zone helper or the storage
                // call. Its message matches the 404 case, so only status tells the two apart.
                response.status = 500;
                response.message = "Task not found";
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Has no await, so it finishes synchronously. The success shape puts each setting at the
        /// top level with no data member, while the failure shape sets data to null instead.
        /// </summary>
        public async Task<ExpandoObject> AppURls()
        {
            dynamic response = new ExpandoObject();
            try
            {
                response.status = 200;
                response.message = "App URls";
                // Each value is copied under the same name from GlobalAppDefaults. Renaming a
                // member here changes the key that callers see.
                response.AdminBaseURL = GlobalAppDefaults.AdminBaseURL;
                response.AdminURL = GlobalAppDefaults.AdminURL;
                response.AppURL = GlobalAppDefaults.AppURL;
                response.ThemeColor = GlobalAppDefaults.ThemeColor;
                response.ThemeColorBlend = GlobalAppDefaults.ThemeColorBlend;
                response.AppName = GlobalAppDefaults.AppName;
                return response;
            }
            catch (Exception)
            {
                // Reached only if reading a GlobalAppDefaults member throws. The partly filled
                // response is reused, so keys set before the failure stay on it.
                response.status = 500;
                response.message = "App URls not found";
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Follows the same pattern as AppURls. Every GlobalAppImages member listed is copied
        /// one-for-one under its own name beside status and message, with no data wrapper.
        /// </summary>
        public async Task<ExpandoObject> AppImages()
        {
            dynamic response = new ExpandoObject();
            try
            {
                response.status = 200;
                response.message = "App Images";
                response.GoalTracker_Images_Bucket = GlobalAppImages.GoalTracker_Images_Bucket;
                response.GoalTracker_Logo = GlobalAppImages.GoalTracker_Logo;
                response.GoalTracker_Angry = GlobalAppImages.GoalTracker_Angry;
                response.GoalTracker_Bad = GlobalAppImages.GoalTracker_Bad;
                response.GoalTracker_Blessed = GlobalAppImages.GoalTracker_Blessed;
                response.GoalTracker_Fabulous = GlobalAppImages.GoalTracker_Fabulous;
                response.GoalTracker_FacebookIcon = GlobalAppImages.GoalTracker_FacebookIcon;
                response.GoalTracker_GoalCompletedImage = GlobalAppImages.GoalTracker_GoalCompletedImage;
                response.GoalTracker_Happy = GlobalAppImages.GoalTracker_Happy;
                response.GoalTracker_HudrationIcon = GlobalAppImages.GoalTracker_HudrationIcon;
                response.GoalTracker_Instaicon = GlobalAppImages.GoalTracker_Instaicon;
                response.GoalTracker_LinkedInIcon = GlobalAppImages.GoalTracker_LinkedInIcon;
                response.GoalTracker_Material = GlobalAppImages.GoalTracker_Material;
                response.GoalTracker_MaterialImg = GlobalAppImages.GoalTracker_MaterialImg;
                response.GoalTracker_Mental = GlobalAppImages.GoalTracker_Mental;
                response.GoalTracker_MentalImg = GlobalAppImages.GoalTracker_MentalImg;
                response.GoalTracker_Normal = GlobalAppImages.GoalTracker_Normal;
                response.GoalTracker_Physical = GlobalAppImages.GoalTracker_Physical;
                response.GoalTracker_PhysicalImg = GlobalAppImages.GoalTracker_PhysicalImg;
                response.GoalTracker_Prayer = GlobalAppImages.GoalTracker_Prayer;
                response.GoalTracker_PrayerIcon = GlobalAppImages.GoalTracker_PrayerIcon;
                response.GoalTracker_RepeatOne = GlobalAppImages.GoalTracker_RepeatOne;
                response.GoalTracker_Spiritual = GlobalAppImages.GoalTracker_Spiritual;
                response.GoalTracker_SpiritualImg = GlobalAppImages.GoalTracker_SpiritualImg;
                response.GoalTracker_TickIcon = GlobalAppImages.GoalTracker_TickIcon;
                response.GoalTracker_TwitterIcon = GlobalAppImages.GoalTracker_TwitterIcon;
                return response;
            }
            catch (Exception)
            {
                // Keys already set before an exception remain on the returned object next to the
                // 500 status.
                response.status = 500;
                response.message = "App Images not found";
                response.data = null;
                return response;
            }
        }
    }
}
