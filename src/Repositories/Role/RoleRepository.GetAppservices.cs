/*
 * Builds the response for a request that lists app services. It reads the caller's user ID from
 * the JWT, loads that user, requires a saved time zone, and then returns every app service sorted
 * by name, minus three named ones. Every outcome comes back as a dynamic object carrying status,
 * message and data, so callers read an HTTP-style code instead of catching exceptions.
 */
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Repositories.Auth;
using Hangfire.AspNetCore;
using Microsoft.AspNetCore.Authorization.Infrastructure;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Org.BouncyCastle.Asn1.Pkcs;
using Serilog;
using System.Dynamic;
using System.Security.Cryptography;
using System.Security.Policy;
namespace EzGoalTracker.Repositories.Role
{
    public partial class RoleRepository : IRoleRepository
    {
        /// <summary>
        /// Returns 400 for an unparseable user ID or a missing time zone, 404 for an unknown user,
        /// 500 on any exception and 200 with the filtered list otherwise.
        /// </summary>
        public async Task<ExpandoObject> GetAppservices()
        {
            dynamic resObj = new ExpandoObject();
            try
            {
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId))
                {
                    Log.Error("\n\n GetAppservices " + "Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    resObj.status = 400;         // Bad Request
                    resObj.message = "Invalid user ID format!";
                    resObj.data = null;
                    return resObj;
                }
                // FindAsync looks the user up by primary key, using the Guid parsed from the
                // token.
                var user = await _dbContext.Users.FindAsync(userId);
                if (user == null)
                {
                    Log.Error($"\n\n GetAppservices User not found with ID: {userId}");
                    resObj.status = 404;
                    resObj.message = "User not found!";
                    resObj.data = null;
                    return resObj;
                }

                // Null and empty time zones are both rejected, so the list is only served to users
                // who have saved one.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n GetAppservices User found with ID {userId}, but timezone is missing.");
                    resObj.status = 400;
                    resObj.message = "Time Zone is required! Please save your timezone from profile update.";
                    resObj.data = null;
                    return resObj;
                }
                // Sorting runs in the database and the name filter runs in memory afterwards, so
                // the alphabetical order survives the filtering.
                var appServices = await _dbContext.AppServices.OrderBy(w => w.Name)  // Sort alphabetically by 'Name'
                            .Select(a => new
                            {
                                a.Id,
                                a.Name,
                                a.Permissions
                            })
                    .ToListAsync();

                // Services to hide, by name
                var servicesToSkip = new HashSet<string> { "Coachings", "Staffs", "Supports" };

                // Select all objects except the services to hide
                var filteredAppServices = appServices
                    .Where(a => !servicesToSkip.Contains(a.Name))  // Skip specified services
                    .ToList();
                // The HashSet uses its default case-sensitive comparer, so a service named
                // "staffs" would still be returned.
                resObj.status = 200;
                resObj.message = "AppServices list";
                // The list is nested under permissionList inside data.
                resObj.data = new { permissionList = filteredAppServices };
                return resObj;
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, and the same text is sent back to the
                // caller.
                Log.Error("\n\n GetAppservices " + ex.Message);
                resObj.status = 500;
                resObj.message = ex.Message;
                resObj.data = null;
                return resObj;
            }

        }

    }
}
