/*
 * Refreshes app-wide settings from the database on every request before passing the request on.
 * Each call opens its own DI scope to get a DatabaseContext, then reads the first row of AppUrls
 * and of AppImages. It copies their fields into the static GlobalAppDefaults and GlobalAppImages
 * classes, which all requests share. The scope, and the context with it, is disposed before the
 * next middleware runs. Any failure in either read is swallowed, so a request always continues
 * down the pipeline.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EzGoalTracker.Middlewares
{
    public class FetchUrlMiddleware
    {
        private readonly RequestDelegate _next;
        /// <summary>
        /// Middleware built by the conventional pattern is created once for the app, so a scoped
        /// DatabaseContext cannot be taken in the constructor; this factory gives a fresh scope per
        /// request instead.
        /// </summary>
        private readonly IServiceScopeFactory _scopeFactory;

        public FetchUrlMiddleware(RequestDelegate next, IServiceScopeFactory scopeFactory)
        {
            _next = next;
            _scopeFactory = scopeFactory;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            using (var scope = _scopeFactory.CreateScope())
            {
                var dbContext = scope.ServiceProvider.GetRequiredService<DatabaseContext>();

                try
                {
                    // Takes the first row the query returns; an empty table yields null, which
                    // leaves the static values as they were.
                    var appUrls = await dbContext.AppUrls.FirstOrDefaultAsync();
                    if(appUrls != null)
                    {
                        GlobalAppDefaults.AdminBaseURL = appUrls.AdminBaseURL;
                        GlobalAppDefaults.AdminURL = appUrls.AdminURL;
                        GlobalAppDefaults.AppURL = appUrls.AppURL;
                        GlobalAppDefaults.ThemeColor = appUrls.ThemeColor;
                        GlobalAppDefaults.ThemeColorBlend = appUrls.ThemeColorBlend;
                        GlobalAppDefaults.AppName = appUrls.AppName;
                    }
                    
                }
                catch (Exception)
                {
                }

                // A separate try block means a failed URL read does not stop the images from
                // loading, and the reverse holds too.
                try
                {
                    var images = await dbContext.AppImages.FirstOrDefaultAsync();
                    // As in the URL block, a null row leaves every image value as it was before
                    // this request.
                    if (images != null)
                    {
                        GlobalAppImages.GoalTracker_Images_Bucket = images.GoalTracker_Images_Bucket;
                        GlobalAppImages.GoalTracker_Logo = images.GoalTracker_Logo;
                        GlobalAppImages.GoalTracker_Angry = images.GoalTracker_Angry;
                        GlobalAppImages.GoalTracker_Bad = images.GoalTracker_Bad;
                        GlobalAppImages.GoalTracker_Blessed = images.GoalTracker_Blessed;
                        GlobalAppImages.GoalTracker_Fabulous = images.GoalTracker_Fabulous;
                        GlobalAppImages.GoalTracker_FacebookIcon = images.GoalTracker_FacebookIcon;
                        GlobalAppImages.GoalTracker_GoalCompletedImage = images.GoalTracker_GoalCompletedImage;
                        GlobalAppImages.GoalTracker_Happy = images.GoalTracker_Happy;
                        GlobalAppImages.GoalTracker_HudrationIcon = images.GoalTracker_HudrationIcon;
                        GlobalAppImages.GoalTracker_Instaicon = images.GoalTracker_Instaicon;
                        GlobalAppImages.GoalTracker_LinkedInIcon = images.GoalTracker_LinkedInIcon;
                        GlobalAppImages.GoalTracker_Material = images.GoalTracker_Material;
                        GlobalAppImages.GoalTracker_MaterialImg = images.GoalTracker_MaterialImg;
                        GlobalAppImages.GoalTracker_Mental = images.GoalTracker_Mental;
                        GlobalAppImages.GoalTracker_MentalImg = images.GoalTracker_MentalImg;
                        GlobalAppImages.GoalTracker_Normal = images.GoalTracker_Normal;
                        GlobalAppImages.GoalTracker_Physical = images.GoalTracker_Physical;
                        GlobalAppImages.GoalTracker_PhysicalImg = images.GoalTracker_PhysicalImg;
                        GlobalAppImages.GoalTracker_Prayer = images.GoalTracker_Prayer;
                        GlobalAppImages.GoalTracker_PrayerIcon = images.GoalTracker_PrayerIcon;
                        GlobalAppImages.GoalTracker_RepeatOne = images.GoalTracker_RepeatOne;
                        GlobalAppImages.GoalTracker_Spiritual = images.GoalTracker_Spiritual;
                        GlobalAppImages.GoalTracker_SpiritualImg = images.GoalTracker_SpiritualImg;
                        GlobalAppImages.GoalTracker_TickIcon = images.GoalTracker_TickIcon;
                        GlobalAppImages.GoalTracker_TwitterIcon = images.GoalTracker_TwitterIcon;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Runs after the using block, so downstream middleware never shares this scope's
            // DatabaseContext.
            await _next(context);
        }
    }
}
