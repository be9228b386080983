/*
 * Serves the signed-in user's app settings and plan changes from the database. Each outcome comes
 * back as a dynamic ExpandoObject holding an HTTP status code, a message and, on most paths, a
 * data member. Each of the three methods first reads the user id from the JWT and parses it as a
 * Guid. It then loads the user and requires a non-empty time zone, answering 400 or 404 otherwise.
 * GetAboutApp only reads, overlaying app-wide values from the super-admin settings row onto the
 * caller's row. UpdateThemeColor and BackToFreePlan each write inside their own database
 * transaction, and BackToFreePlan also records a free-plan payment; exceptions come back as 500
 * with the exception message.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos.AppSettings;
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Serilog;
using System.CodeDom.Compiler;
using System.Dynamic;
using System.Net;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;


namespace EzGoalTracker.Repositories.AppSettings
{
    /// <summary>
    /// The caller is never passed in as an argument. Every method identifies the user only through
    /// the token behind IJwtToken, so these methods work only within a request that carries a
    /// token.
    /// </summary>
    public class AppSettingsRepository: IAppSettingsRepository
    {
        private readonly DatabaseContext _dbContext;
        /// <summary>
        /// ExtractUserId is called a second time on the invalid-id paths, only to put the raw value
        /// into the error log.
        /// </summary>
        private readonly IJwtToken _jwtToken;

        private readonly IMapper _mapper;

        public AppSettingsRepository(DatabaseContext databaseContext, IJwtToken jwtToken, IMapper mapper)
        {
            _dbContext = databaseContext;
            _jwtToken = jwtToken;
            _mapper = mapper;
        }

        public async Task<ExpandoObject> GetAboutApp()
        {
            dynamic response = new ExpandoObject();

            try
            {
                // The Guid.Empty start value is always overwritten by TryParse, which writes its
                // out argument whether it succeeds or fails.
                Guid UserId = new Guid();
                if(!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId)) {
                    Log.Error("\n\n GetAboutApp Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if(user == null) {
                    Log.Error($"\n\n GetAboutApp User not found with ID: {UserId}");
                    response.status = (int)HttpStatusCode.NotFound;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                // A null time zone and an empty one are both refused here, before any settings are
                // read. Because of this, the time-zone checks further down in this method always
                // see a non-empty value.
                if(string.IsNullOrEmpty(user.TimeZone)) {
                    Log.Warning($"\n\n GetAboutApp User found with ID {UserId}, but timezone is missing.");
                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }

                // The row whose UserId equals SuperAdminData.SuperAdmin_Key holds the app-wide
                // name, texts and feature flags. Every user's response takes these values from
                // that row, whatever their own row says.
                var SuperAdminSettings = await _dbContext.UserSettings.Where(u => u.UserId == SuperAdminData.SuperAdmin_Key).FirstOrDefaultAsync();

                // FirstOrDefaultAsync takes one row even if several match. A null result means the
                // caller has never saved settings.
                var setting = await _dbContext.UserSettings.Where(w => w.UserId == UserId).FirstOrDefaultAsync();
                // c is the same tracked entity as setting, not a copy, or an unsaved default entity when
                // the user has no settings row yet. The admin values copied onto it below stay in
                // memory only, because this method never calls SaveChangesAsync.
                var c = setting ?? _mapper.Map<UserSetting>(new UserSettingDto());
                // Only a fresh default entity gets the caller's id and the default theme color. An
                // existing row keeps its own AppColor, and AppColor is the one field not
                // overwritten from the admin row below.
                if(setting == null) {
                    c.UserId = UserId;
                    c.AppColor = GlobalAppDefaults.ThemeColor;
                }
                c.ApplciationName = SuperAdminSettings.ApplciationName;
                c.Title = SuperAdminSettings.Title;
                c.SubTitle = SuperAdminSettings.SubTitle;
                c.AboutApp = SuperAdminSettings.AboutApp;
                c.ThemeStatus = SuperAdminSettings.ThemeStatus;
                c.PersonalCoachingStatus = SuperAdminSettings.PersonalCoachingStatus;
                c.OnlineSupport = SuperAdminSettings.OnlineSupport;
                c.DailyTipsStatus = SuperAdminSettings.DailyTipsStatus;
                // The timestamps are shifted from UTC into the user's zone for display only. For a
                // fresh default entity, the input is whatever the mapper produced from an empty
                // UserSettingDto.
                c.CreatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, c.CreatedAt) : c.CreatedAt;
                c.UpdatedAt = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, c.UpdatedAt) : c.UpdatedAt;

                response.status = (int)HttpStatusCode.OK;
                response.message = "App Settings";
                // Wrapping the entity in an anonymous object means the serialized data contains a
                // single property named c, which holds the settings.
                response.data = new { c };

                return response;

            }catch (Exception ex)
            {
                // Unlike the other paths, no data member is set here, so the response holds only
                // status and message.
                response.status = (int)HttpStatusCode.InternalServerError;
                response.message = ex.Message;

                return response;
            }
        }
        public async Task<ExpandoObject> UpdateThemeColor(ThemeColorDto themeColor)
        {
            dynamic response = new ExpandoObject();

            // The transaction opens before validation. An early return without CommitAsync lets
            // disposal roll it back, and since nothing has been written by then, nothing is lost.
            await using var dbTransaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                Guid UserId = new Guid();
                if(!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId)) {
                    Log.Error("\n\n UpdateThemeColor Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if(user == null) {
                    Log.Error($"\n\n UpdateThemeColor User not found with ID: {UserId}");
                    response.status = (int)HttpStatusCode.NotFound;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                if(string.IsNullOrEmpty(user.TimeZone)) {
                    Log.Warning($"\n\n UpdateThemeColor User found with ID {UserId}, but timezone is missing.");
                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }

                var setting = await _dbContext.UserSettings.Where(w => w.UserId == UserId).FirstOrDefaultAsync();
                // With no settings row yet, this method creates one rather than failing. The
                // chosen color goes into the new row, and the other fields get fixed default texts
                // and all four feature flags set to true.
                if(setting == null) {
                    var newSetting = _mapper.Map<UserSetting>(new UserSettingDto());
                    // A null or empty Color falls back to GlobalAppDefaults.ThemeColor. For
                    // example, a request with Color "" stores the default color, while "#123456"
                    // is stored as given.
                    newSetting.AppColor = !string.IsNullOrEmpty(themeColor.Color)  ? themeColor.Color : GlobalAppDefaults.ThemeColor;
                    newSetting.UserId = UserId;
                    newSetting.ApplciationName = "Ez Goal Tracker";
                    newSetting.AboutApp = "License";
                    newSetting.Title = "About the app";
                    newSetting.SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Avery\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.";
                    newSetting.ThemeStatus = true;
                    newSetting.PersonalCoachingStatus = true;
                    newSetting.DailyTipsStatus = true;
                    newSetting.OnlineSupport = true;

                    _dbContext.UserSettings.Add(newSetting);
                    // SaveChangesAsync runs inside the open transaction, so the insert only
                    // becomes durable at CommitAsync on the next line.
                    await _dbContext.SaveChangesAsync();

                    await dbTransaction.CommitAsync();

                    response.status = (int)HttpStatusCode.OK;
                    response.message = "App settings created successfully!";

                    return response;
                }

                // Only AppColor and UpdatedAt change on an existing row. The feature flags and
                // texts keep their stored values.
                setting.AppColor = !string.IsNullOrEmpty(themeColor.Color) ? themeColor.Color : GlobalAppDefaults.ThemeColor;
                setting.UpdatedAt = DateTime.UtcNow;

                // The entity is already tracked from the query above. Update marks every property
                // as modified, so the whole row is written, not just the two changed columns.
                _dbContext.UserSettings.Update(setting);
                await _dbContext.SaveChangesAsync();

                await dbTransaction.CommitAsync();

                response.status = (int)HttpStatusCode.OK;
                response.message = "Theme color updated successfully!";

                return response;
            }            
            catch (Exception ex)
            {
                // Rollback here undoes any write made before the exception, so a failed save
                // leaves the settings row as it was.
                await dbTransaction.RollbackAsync();

                response.status = (int)HttpStatusCode.InternalServerError;
                response.message = ex.Message;

                return response;
            }
        }
        public async Task<ExpandoObject> BackToFreePlan()
        {
            dynamic response = new ExpandoObject();

            // Both the settings change and the payment insert below sit in this one transaction.
            // They become visible together at the single CommitAsync, or not at all.
            await using var dbTransaction = await _dbContext.Database.BeginTransactionAsync();
            try
            {
                Guid UserId = new Guid();
                if(!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId)) {
                    Log.Error("\n\n BackToFreePlan Invalid GUID in the token: " + _jwtToken.ExtractUserId());
                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;

                    return response;
                }

                var user = await _dbContext.Users.FindAsync(UserId);
                if(user == null) {
                    Log.Error($"\n\n BackToFreePlan User not found with ID: {UserId}");
                    response.status = (int)HttpStatusCode.NotFound;
                    response.message = "User not found!";
                    response.data = null;

                    return response;
                }

                if(string.IsNullOrEmpty(user.TimeZone)) {
                    Log.Warning($"\n\n BackToFreePlan User found with ID {UserId}, but timezone is missing.");
                    response.status = (int)HttpStatusCode.BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;

                    return response;
                }

                var setting = await _dbContext.UserSettings.Where(w => w.UserId == UserId).FirstOrDefaultAsync();
                if(setting == null) {
                    // A missing row is created with the same default texts and flags that
                    // UpdateThemeColor uses, but always with the default theme color, since this
                    // method takes no color input.
                    var newSetting = _mapper.Map<UserSetting>(new UserSettingDto());
                    newSetting.AppColor = GlobalAppDefaults.ThemeColor;
                    newSetting.UserId = UserId;
                    newSetting.ApplciationName = "Ez Goal Tracker";
                    newSetting.AboutApp = "License";
                    newSetting.Title = "About the app";
                    newSetting.SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Avery\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.";
                    newSetting.ThemeStatus = true;
                    newSetting.PersonalCoachingStatus = true;
                    newSetting.DailyTipsStatus = true;
                    newSetting.OnlineSupport = true;

                    _dbContext.UserSettings.Add(newSetting);
                    await _dbContext.SaveChangesAsync();

                }else {
                    // Going back to the free plan turns all four feature flags on and resets the
                    // color to the default, overwriting whatever the user had set.
                    setting.ThemeStatus = true;
                    setting.PersonalCoachingStatus = true;
                    setting.DailyTipsStatus = true;
                    setting.OnlineSupport= true;
                    setting.AppColor = GlobalAppDefaults.ThemeColor;
                    setting.UpdatedAt = DateTime.UtcNow;

                    _dbContext.UserSettings.Update(setting);
                    await _dbContext.SaveChangesAsync();
                }

                // GlobalPlanData.FreePlan_Key selects the plan whose price and id go into the
                // payment record.
                var plan = await _dbContext.Plans.Where(a => a.Id == GlobalPlanData.FreePlan_Key).FirstOrDefaultAsync();
                if(plan == null)
                {
                    // This return skips CommitAsync, so disposing the transaction rolls back the
                    // settings change already saved above.
                    response.status = (int)HttpStatusCode.NotFound;
                    response.message = "Plan not found!";
                    response.data = null;

                    return response;
                }

                // The next number is the newest payment's InvoiceId, by CreatedAt, parsed as an
                // int and increased by one; with no payments it is 1. For example, a newest
                // InvoiceId of "41" gives 42. An InvoiceId that int.Parse cannot read throws,
                // which ends in the catch block's rollback and a 500.
                var NumberUserPlans = _dbContext.Payments.Any() ? int.Parse(_dbContext.Payments.OrderByDescending(a => a.CreatedAt).Select(inv => inv.InvoiceId).FirstOrDefault()!) + 1 : 1;

                if(plan is not null)
                {
                    var date = DateTime.UtcNow;
                    // Adding 1000 years to the current UTC time gives an expiry date far beyond
                    // any realistic use of the plan.
                    var date100 = date.AddYears(1000);

                    var x = new Payment();
                    x.UserId = UserId;
                    // GenerateInvoiceNumber turns the counter into the stored invoice id. The
                    // parse on the line above reads that stored id back as a number the next time
                    // a payment is made.
                    x.InvoiceId = InvoiceHelper.GenerateInvoiceNumber(NumberUserPlans);
                    x.PurchaseDate = DateTime.UtcNow;
                    x.ExpiryDate = date100;
                    x.Amount = plan.Amount;
                    x.IsPaid = true;
                    x.PlanId = plan.Id;
                    // The record is marked paid and typed Free, while Amount is still copied from
                    // the plan row rather than set to zero.
                    x.PayementType = PayementType.Free;
                    x.CreatedAt = DateTime.UtcNow;
                    x.UpdatedAt = DateTime.UtcNow;

                    _dbContext.Payments.Add(x);

                    await _dbContext.SaveChangesAsync();
                    // This is the only commit in the method, so the settings update and the new
                    // payment are committed together.
                    await dbTransaction.CommitAsync();

                }

                response.status = (int)HttpStatusCode.OK;
                response.message = "Back to free plan successfully!";

                return response;

            }catch (Exception ex)
            {
                // The rollback covers both the settings save and the payment insert, so a failure
                // anywhere after the checks leaves neither change stored.
                await dbTransaction.RollbackAsync();

                response.status = (int)HttpStatusCode.InternalServerError;
                response.message = ex.Message;

                return response;
            }
        }

    }
}
