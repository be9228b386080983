/*
 * Deletes a goal and its tasks for an authenticated admin caller, then tries to email the goal's
 * owner about the deletion. DeleteGoal resolves the caller from the JWT user id, requires a stored
 * time zone, checks access, marks the tasks and the goal for removal, and commits both in a single
 * SaveChangesAsync. The email body comes from an HTML template filled through string.Format with
 * the goal type, goal name, start date and a task table. Every outcome is returned as an
 * ExpandoObject carrying status, message and data.
 */
using System.Dynamic;
using AutoMapper;
using CsvHelper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.ViewModels;
using Hangfire;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using MimeKit.Utils;
using Newtonsoft.Json;
using PuppeteerSharp;
using Serilog;
using System.Linq.Expressions;
using System.Text;
using Task = System.Threading.Tasks.Task;

namespace EzGoalTracker.Repositories.SuperAdmin.Goalsetting
{
    public partial class SuperAdminGoalRepository : ISuperAdminGoalRepository
    {
        /// <summary>
        /// Returns 400 for a malformed caller id, a missing time zone or no access, 404 for an
        /// unknown caller or goal, 500 for an unexpected exception, and 200 otherwise.
        /// </summary>
        public async Task<ExpandoObject> DeleteGoal(Guid id)
        {
            dynamic response = new ExpandoObject();
            // Breadcrumb trail appended after each step; it is written to the log only from the
            // outer catch, so it shows how far the deletion got before failing.
            string currentDatetimelog = " - ";
            try
            {
                //Auth Check
                Guid adminId;

                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out adminId))
                {
                    Log.Error("\n\n AdminDeleteGoal Invalid GUID in the token: " + _jwtToken.ExtractUserId());


                    response.status = 400;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                User user = await _dbContext.Users.FindAsync(adminId);

                if (user == null)
                {
                    Log.Error($"\n\n AdminDeleteGoal User not found with ID: {adminId}");

                    response.status = 404;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\n AdminDeleteGoal User found with ID {adminId}, but timezone is missing.");
                    response.status = 400;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // The caller passes if its id equals SuperAdmin_Key or it has a ParentId; it is
                // rejected only when both checks fail.
                if (user.Id != SuperAdminData.SuperAdmin_Key && user.ParentId == null)
                {
                    response.status = 400;
                    response.message = "Cannot delete this goal! No access";
                    response.data = null;
                    return response;
                }

                //get user Goal

                var tasks = _dbContext.MyTasks
                                   .Include(t => t.Goal)
                                   .Where(t => t.GoalId == id)
                                   .ToList();

                // Remove only marks each task as deleted in the context; nothing reaches the
                // database until SaveChangesAsync further down, so a 404 for the goal returns
                // before these removals are saved in this call.
                if (tasks.Any())
                {
                    currentDatetimelog += "Tasks: " + tasks.Count() + "- <br>";
                    int count = 0;
                    foreach (var task in tasks)
                    {
                        count++;
                        currentDatetimelog += "-Inside Task: " + count + "; ";
                        _dbContext.MyTasks.Remove(task);
                        currentDatetimelog += count + "-task deleted - <br>";
                    }
                }

                // The filter returns a goal only if its owner has a ParentId or is the super
                // admin, so a goal owned by any other user gets the same 404 as a missing goal.
                var goal = await _dbContext.Goals
                    .Include(g => g.User)
                    .Include(g => g.Category.GoalType)
                    .Include(g => g.MyTasks)
                    .Where(u => u.Id == id && (u.User.ParentId != null || u.UserId == SuperAdminData.SuperAdmin_Key))
                    .FirstOrDefaultAsync();

                if (goal == null)
                {
                    response.status = 404;
                    response.message = "Goal not found";
                    response.data = null;
                    return response;
                }

                string GoalName = goal.Name;
                string UserEmail = goal.User.Email;
                string UserName = goal.User.Name;

                currentDatetimelog += " Goal check : " + goal.Name + "- <br>";
                currentDatetimelog += " Now deleting Goal. - <br>";

                // Goal and task removals are committed together by the following SaveChangesAsync;
                // an exception there goes to the outer catch and yields a 500.
                _dbContext.Goals.Remove(goal);
                currentDatetimelog += " removed Goal. - <br>";
                await _dbContext.SaveChangesAsync();
                currentDatetimelog += " removed goal successfully. - <br>";

                //Send Notification mail

                string currentTaskName = "";

                if (goal != null)
                {
                    // The "d" format gives the short date pattern of the current culture.
                    string startDate = goal.StartDate.ToString("d");


                    // Any failure while reading the template, building the body or sending is
                    // swallowed here, so the already committed deletion still returns 200.
                    try
                    {
                        // The template must contain placeholders {0} to {3}, and any literal
                        // braces in it must be doubled, otherwise string.Format throws and the
                        // email is silently skipped.
                        string temPath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "DeleteGoal.html");
                        var builder = new BodyBuilder();
                        using (StreamReader sourceReader = File.OpenText(temPath))
                        {
                            builder.HtmlBody = sourceReader.ReadToEnd();
                        }

                        var taskBuilder = new StringBuilder();

                        // The header is a self-contained table, while each task adds a bare table
                        // row, so the template decides where {3} sits.
                        if (goal.MyTasks.Any())
                        {
                            var taskCount = goal.MyTasks.ToList();

                            string taskheader = @"<table style=""width: 100%; margin: auto; margin-top: 10px"">
                                                <tr>
                                                    <td style=""
                                    font-size: 14px;
                                    font-weight: 500;
                                "">
                                                        <span style=""font-size: 14px;color: #999999;line-height: normal;margin-left: 34px;"">Tasks</span>
                                                    </td>
                                                </tr>
                                            </table>";
                            taskBuilder.Append(taskheader);


                            foreach (var item in taskCount)
                            {
                                // Produces day/month/year followed by a 12-hour time with AM or
                                // PM, for example "07/09/2023 9:05 AM".
                                string opDate = item.StartDate.ToString("dd/MM/yyyy h:mm tt");
                                taskBuilder.Append("<tr>");
                                taskBuilder.Append("<td style=\"font-size: 14px;padding-left: 34px; font-weight: 500; color: #000;\"><span style=\"font-size: 14px;color: #000;line-height: normal;\">");
                                // Task, goal and goal type names are HTML-encoded before
                                // insertion, so markup in user-entered names is shown as text.
                                taskBuilder.Append(System.Net.WebUtility.HtmlEncode(item.Name));
                                taskBuilder.Append("</span></td>");
                                taskBuilder.Append("<td style=\"font-size: 14px; font-weight: 500; color: #000;text-align: right;\">");
                                taskBuilder.Append(opDate);
                                taskBuilder.Append("</td>");
                                taskBuilder.Append("</tr>");
                            }

                        }

                        // Arguments map in order to {0} goal type name, {1} goal name, {2} start
                        // date and {3} task rows.
                        string body = string.Format(builder.HtmlBody, System.Net.WebUtility.HtmlEncode(goal.Category.GoalType.Name), System.Net.WebUtility.HtmlEncode(goal.Name), startDate, taskBuilder.ToString());

                        var email_model = new Utils.Helper.EmailModel(goal.User.Email, "Delete Goal", body, true);
                        var isSent = _emailHelper.Sendemail(email_model);


                        // Status and message set here are overwritten below; the sent state
                        // reaches the caller only through currentTaskName.
                        if (isSent)
                        {
                            currentTaskName = "New goal email sent";
                            response.status = 200;
                            response.message = currentTaskName;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                response.status = 200;
                // With a sent email the message ends in "New goal email sent"; otherwise it ends
                // with a trailing space.
                response.message = "Goal deleted successfully! " + currentTaskName;
                response.data = null;
                return response;
            }
            catch (Exception ex)
            {
                // The logged trail ends with the exception message and the inner exception
                // message, when one exists.
                currentDatetimelog += "<br>-";
                currentDatetimelog += ex.Message.ToString() + " <br>___innerecp: ";
                currentDatetimelog += ex.InnerException?.Message.ToString() + " <br>___";

                Log.Error($"Delete User goal error. " + currentDatetimelog);
                response.status = 500;
                // The raw exception message is returned to the caller as the response message.
                response.message = ex.Message;
                response.data = null;
                return response;
            }
        }
    }
}
