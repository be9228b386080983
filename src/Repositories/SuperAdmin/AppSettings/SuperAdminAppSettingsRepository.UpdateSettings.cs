/*
 * Updates the application-wide settings record, the UserSettings row filtered by the super admin
 * key, from a settings DTO inside one database transaction. The caller's user id is read from the
 * JWT. It must parse as a Guid, match an existing user, and that user must have a time zone, or a
 * 400 or 404 result is returned early. If no settings row is found, one is first seeded with
 * defaults and saved. The row is then read again and its text fields are overwritten only where
 * the DTO supplies a value.
 */
using EzGoalTracker.Dtos.AppSettings;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Serilog;
using EzGoalTracker.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.JsonPatch;
using AutoMapper;
using EzGoalTracker.Utils.Global;

namespace EzGoalTracker.Repositories.SuperAdmin.AppSettings
{
    public partial class SuperAdminAppSettingsRepository : ISuperAdminAppSettingsRepository
    {

        /// <summary>
        /// Failures are reported through the returned ExpandoObject rather than thrown, so every
        /// path ends with a status code and a message on it.
        /// </summary>
        public async Task<System.Dynamic.ExpandoObject> UpdateSettings(AppSettingsDto appSettingsdto)
        {

            // Status, message and data are added as dynamic members, so callers read them by name
            // with no compile-time shape.
            dynamic myObj = new System.Dynamic.ExpandoObject();
            //Start and create Database Transactions
            await using var transaction = await _dbContext.Database.BeginTransactionAsync();
            // All database work sits inside this try, so a failure in either SaveChangesAsync call
            // rolls the transaction back and maps to a 500.
            try
            {
                //Get UserId
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out Guid userId)) // Parse UUID
                {
                    //Show error  
                    Log.Error($"\n\n UpdateSettings Invalid GUID in the token: {_jwtToken.ExtractUserId()}");//Serilog
                    // Early returns leave the transaction uncommitted, and the await using
                    // disposes it at this point without any save having happened.
                    myObj.status = 400;
                    myObj.message = "Invalid user ID format!";
                    myObj.data = null;
                    return myObj;
                }


                // FindAsync looks up by primary key and checks already tracked entities before
                // querying the database.
                var account = await _dbContext.Users.FindAsync(userId);

                if (account == null)
                {
                    //Expection Null result
                    Log.Error($"\n\n UpdateSettings User not found with ID: {userId}");//Serilog

                    myObj.status = 404;
                    myObj.message = "User not found!";
                    myObj.data = null;
                    return myObj;
                }

                // Check if the user has a timezone
                if (string.IsNullOrEmpty(account.TimeZone))
                {
                    //Expection Null result
                    Log.Warning($"\n\n UpdateSettings User found with ID {userId}, but timezone is missing.");//Serilog

                    // The time zone only gates the update; its value is not used anywhere else in
                    // this method.
                    myObj.status = 400;
                    myObj.message = "Time Zone is required! Please save your timezone from profile update.";
                    myObj.data = null;
                    return myObj;
                }

                // Build user settings query
                var user_settings_query = await _dbContext.UserSettings.Where(w => w.UserId == SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                //Check if the settings exist or not
                if (user_settings_query == null)
                {
                    // These are seed values for a first-time row: the colour comes from
                    // GlobalAppDefaults and the four feature flags all start true.
                    var newSettings = new UserSetting
                    {
                        AppColor = GlobalAppDefaults.ThemeColor,
                        UserId = userId,
                        ApplciationName = "Ez Goal Tracker",
                        AboutApp = "License",
                        Title = "About the app",
                        SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Alex Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                        ThemeStatus = true,
                        PersonalCoachingStatus = true,
                        DailyTipsStatus = true,
                        OnlineSupport = true,
                    };

                    _dbContext.UserSettings.Add(newSettings);
                    // This save runs inside the open transaction, so a later failure still rolls
                    // back the insert.
                    await _dbContext.SaveChangesAsync();
                }

                // The row is read again with the same filter rather than reusing the earlier
                // result, which is null whenever the insert branch ran.
                var user_setting = await _dbContext.UserSettings.Where(w => w.UserId == SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                //Update admin's settings
                user_setting.ApplciationName = (appSettingsdto.ApplciationName != null && appSettingsdto.ApplciationName != "") ? appSettingsdto.ApplciationName : user_setting.ApplciationName; //Check if application name was provided
                // Like the line above, each field keeps its stored value when the DTO value is
                // null or empty. For example, a DTO with only Title = "Goals" changes just the
                // title.
                user_setting.AboutApp = (appSettingsdto.AboutApp != null && appSettingsdto.AboutApp != "") ? appSettingsdto.AboutApp : user_setting.AboutApp; //Check if about text was provided
                user_setting.Title = (appSettingsdto.Title != null && appSettingsdto.Title != "") ? appSettingsdto.Title : user_setting.Title; //Check if title was provided
                user_setting.SubTitle = (appSettingsdto.SubTitle != null && appSettingsdto.SubTitle != "") ? appSettingsdto.SubTitle : user_setting.SubTitle; //Check if subtitle was provided
                user_setting.LicenseDetails = (appSettingsdto.LicenseDetails != null && appSettingsdto.LicenseDetails != "") ? appSettingsdto.LicenseDetails : user_setting.LicenseDetails; //Check if license details were provided

                //Update the app settings in DB
                _dbContext.UserSettings.Update(user_setting);
                // UpdatedAt is set after the Update call but before saving. Because the entity is
                // tracked, SaveChangesAsync still writes it.
                user_setting.UpdatedAt = DateTime.UtcNow;

                // These changes become durable only when CommitAsync below succeeds.
                await _dbContext.SaveChangesAsync();


                // To commit your transaction if nothing occurred
                await transaction.CommitAsync();


                //Show success
                myObj.status = 200;
                // On success the result carries only status and message.
                myObj.message = "App settings updated successfully!";
            }
            catch (Exception ex)
            {
                //Roll back changes
                await transaction.RollbackAsync();
                // The exception's message is passed straight back to the caller as the result
                // message.
                myObj.status = 500;
                myObj.message = ex.Message;
            }
            // This return is reached after success or after a caught exception; the validation
            // failures have already returned earlier.
            return myObj;

        }

    }
}
