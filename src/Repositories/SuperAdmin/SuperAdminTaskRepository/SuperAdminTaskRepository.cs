/*
 * Serves task records to a super-admin layer and wraps every result in an ExpandoObject with an
 * HTTP-style status and a message, usually with data as well, so callers never have to catch
 * exceptions. Listing, single lookup and delete work on the task table directly. Create, update
 * and complete first resolve the caller from the JWT user id and require that user to have a saved
 * time zone. Create and update convert the submitted start and end dates from that time zone to
 * UTC before storing them. Completion stores the type-specific result and marks the task complete;
 * when every task of the parent goal is done, it also completes the goal and emails the goal's
 * owner.
 */
using AutoMapper;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.TaskDto;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;
using EzGoalTracker.Utils.Enums.GlobalEnums;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.Wrappers;
using Microsoft.AspNetCore.Hosting;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using Serilog;
using System.Dynamic;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Repositories.SuperAdmin.SuperAdminTaskRepository
{
    /// <summary>
    /// Each instance holds one DbContext, so all queries, tracked changes and transactions within a
    /// method share its change tracker; the methods keep no other state between calls.
    /// </summary>
    public class SuperAdminTaskRepository : ISuperAdminTaskRepository
    {
        private readonly DatabaseContext _dbContext;
        private readonly IMapper _mapper;
        private readonly IJwtToken _jwtToken;
        private readonly IWebHostEnvironment _environment;
        private readonly EmailHelper _emailHelper;

        public SuperAdminTaskRepository (
            DatabaseContext databaseContext,
            IMapper mapper,
            IJwtToken jwtToken,
            IWebHostEnvironment environment,
            EmailHelper emailHelper)
        {
            _dbContext = databaseContext;
            _mapper = mapper;
            _jwtToken = jwtToken;
            _environment = environment;
            _emailHelper = emailHelper;
        }

        /// <summary>
        /// Loads every task, newest CreatedAt first, then cuts out the requested page in memory, so
        /// the total count comes from the full list. With page 2 and size 10 it skips 10 and takes
        /// 10, giving items 11 to 20; a page past the end gives an empty data list but the real
        /// totals. Any exception becomes a 500 with null data.
        /// </summary>
        public async Task<ExpandoObject> Tasks(PaginationFilter filter)
        {
            dynamic response = new ExpandoObject();

            try
            {
                // Skip and Take use this new filter's values, while the returned pageNumber below
                // echoes the caller's original value.
                var validFilter = new PaginationFilter(filter.PageNumber, filter.PageSize);

                // The rows are only read and serialised here, so they are kept out of the change
                // tracker.
                var tasks = await _dbContext.MyTasks
                    .AsNoTracking()
                    .OrderByDescending(t => t.CreatedAt)
                    .ToListAsync();

                var totalRecords = tasks.Count();

                var pagedTasks = tasks
                    .Skip((validFilter.PageNumber - 1) * validFilter.PageSize)
                    .Take(validFilter.PageSize)
                    .ToList();

                var pagedReponse = PaginationHelper.CreatePagedReponse(pagedTasks, validFilter, totalRecords);

                response.status = StatusCodes.Status200OK;
                response.message = "Tasks list";
                response.data = new
                {
                    data = pagedReponse.Data,
                    pageNumber = filter.PageNumber,
                    pageSize = pagedReponse.PageSize,
                    totalCount = pagedReponse.totalCount,
                    totalPages = pagedReponse.totalPages,
                    hasPrevious = pagedReponse.hasPrevious
                };

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "\n\n Tasks failed");
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Tasks could not be loaded";
                response.data = null;

                return response;
            }
        }

        /// <summary>
        /// Returns the task with the given id, 404 when it is absent, or 500 when the lookup fails.
        /// </summary>
        public async Task<ExpandoObject> GetTask(Guid Id)
        {
            dynamic response = new ExpandoObject();
            try
            {
                // FindAsync returns an entity this context already tracks without querying;
                // otherwise it queries by primary key and yields null when no row matches.
                var task = await _dbContext.MyTasks.FindAsync(Id);
                if (task == null)
                {
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "Task not found";
                    response.data = null;
                    return response;
                }

                response.status = StatusCodes.Status200OK;
                response.message = "Task found";
                response.data = new { record = task };

                return response;
            }
            catch (Exception ex)
            {
                Log.Error(ex, "\n\n GetTask failed");
                response.status = StatusCodes.Status500InternalServerError;
                response.message = "Task could not be loaded";
                response.data = null;
                return response;
            }
        }

        /// <summary>
        /// Creates a task for the token's user: it checks the user id, the user and the time zone,
        /// converts the dates to UTC, maps the DTO to MyTask and saves inside a transaction. Check
        /// failures return 400 or 404 and a conversion failure returns 422, none of them
        /// committing; any other exception rolls back and returns 500 with the exception message.
        /// </summary>
        public async Task<ExpandoObject> CreateTask(TasksDto tasksDto)
        {
            dynamic response = new ExpandoObject();

            // The transaction starts before the checks; early returns leave it uncommitted, and
            // disposing it when the method exits rolls it back.
            using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                Guid UserId;

                // If the extracted value is null or not a GUID, TryParse fails and the method
                // answers 400 before any database read.
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\nInvalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                User user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                // Without a time zone the conversion below has nothing to work from, so the
                // request is refused instead of being stored with unconverted dates.
                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                try
                {
                    var localStartDate = tasksDto.StartDate;
                    var startDateBefore = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, tasksDto.StartDate);
                    // The converted start date is turned into text and parsed back, so the stored
                    // value is whatever DateTime.Parse reads from that string under the current
                    // culture; the end date is assigned as returned.
                    tasksDto.StartDate = DateTime.Parse(startDateBefore.ToString());

                    if (tasksDto.EndDate.HasValue)
                    {
                        var localEndDate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, tasksDto.EndDate.Value);
                        tasksDto.EndDate = localEndDate;
                    }
                }
                catch (Exception ex)
                {
                    // Conversion and parsing errors are answered here with 422 rather than in the
                    // outer catch; the uncommitted transaction is discarded on dispose.
                    response.status = StatusCodes.Status422UnprocessableEntity;
                    response.message = "Cannot save! Time zone issue.";
                    response.data = null;
                    return response;
                }

                // Mapping runs after the DTO's date fields were overwritten, so the entity
                // receives the UTC values.
                var task = _mapper.Map<MyTask>(tasksDto);

                _dbContext.MyTasks.Add(task);
                await _dbContext.SaveChangesAsync();

                // The commit happens only after SaveChangesAsync succeeds; an exception in either
                // call goes to the catch below, which rolls back.
                await transaction.CommitAsync();

                response.status = StatusCodes.Status200OK;
                response.message = "Task created successfully!";
                return response;
            }
            catch (Exception ex)
            {
                await transaction.RollbackAsync();
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                return response;
            }
        }

        /// <summary>
        /// Runs the same user and time-zone checks as CreateTask, then loads the task by id and
        /// overwrites its dates and editable fields. No transaction is opened, so the single
        /// SaveChangesAsync is the only write. User errors (400 or 404) are reported before a
        /// missing task (404).
        /// </summary>
        public async Task<ExpandoObject> UpdateTask(UpdateTasksDto updateTasksDto)
        {
            dynamic response = new ExpandoObject();

            try
            {
                Guid UserId;

                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\nInvalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }
                User user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                var task = await _dbContext.MyTasks.FindAsync(updateTasksDto.Id);
                if (task == null)
                {
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "Task not found";
                    response.data = null;
                    return response;
                }

                try
                {
                    var localStartDate = updateTasksDto.StartDate;
                    var startDateBefore = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateTasksDto.StartDate);
                    task.StartDate = DateTime.Parse(startDateBefore.ToString());

                    // When EndDate is not supplied, the task keeps its stored end date, so this
                    // method cannot clear it.
                    if (updateTasksDto.EndDate.HasValue)
                    {
                        var localEndDate = TimeLocalization.ConvertUserLocalTimeToUtc(user.TimeZone, updateTasksDto.EndDate.Value );
                        task.EndDate = localEndDate;
                    }

                }
                catch (Exception ex)
                {
                    response.status = StatusCodes.Status422UnprocessableEntity;
                    response.message = "Cannot upate! Time zone issue.";
                    response.data = null;
                    return response;
                }

                // These fields are copied unconditionally from the DTO, unlike EndDate.
                task.Name = updateTasksDto.Name;
                task.GoalId = updateTasksDto.GoalId;
                task.ICatgorytypeValue = updateTasksDto.ICatgorytypeValue;
                task.Reminder = updateTasksDto.Reminder;
                task.IPriorities = updateTasksDto.IPriorities;
                task.ICatgorytype = updateTasksDto.ICatgorytype;
                task.UpdatedAt = DateTime.UtcNow;

                // Update marks the whole entity as modified, so every mapped column is written,
                // not only the ones assigned above.
                _dbContext.MyTasks.Update(task);
                await _dbContext.SaveChangesAsync();

                response.status = StatusCodes.Status200OK;
                response.message = "Task updated successfully!";

                return response;

            }
            catch (Exception ex)
            {
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                return response;
            }
        }

        /// <summary>
        /// Records a completion value for a task and marks it complete; if that finishes its goal,
        /// it also marks the goal complete and emails the goal's user. Task and goal writes are
        /// committed in one transaction before the email is attempted, so an email failure cannot
        /// undo the completion.
        /// </summary>
        public async Task<ExpandoObject> TaskComplete(CompleteTasksDto completeTasksDto)
        {
            dynamic response = new ExpandoObject();

            using var transaction = await _dbContext.Database.BeginTransactionAsync();

            try
            {
                Guid UserId;
                if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
                {
                    Log.Error($"\n\nInvalid GUID in the token: {_jwtToken.ExtractUserId()}");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Invalid user ID format!";
                    response.data = null;
                    return response;
                }

                User user = await _dbContext.Users.FindAsync(UserId);
                if (user == null)
                {
                    Log.Error($"\n\nUser not found with ID: {UserId}");
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "User not found!";
                    response.data = null;
                    return response;
                }

                if (string.IsNullOrEmpty(user.TimeZone))
                {
                    Log.Warning($"\n\nUser found with ID {UserId}, but timezone is missing.");
                    response.status = StatusCodes.Status400BadRequest;
                    response.message = "Time Zone is required! Please save your timezone from profile update.";
                    response.data = null;
                    return response;
                }

                // The task is matched by id alone, whichever user owns its goal. A missing task
                // gives 404.
                var task = await _dbContext.MyTasks
                    .Include(t => t.Goal)
                    .Where(t => t.Id == completeTasksDto.Id)
                    .FirstOrDefaultAsync();

                if (task == null)
                {
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "Task not found!";
                    return response;
                }

                // Each listed category type needs its matching completion field; a null value
                // rolls back and returns 500 with a message naming the type. A type not listed
                // here stores no value, and the task is still marked complete.
                switch (task.ICatgorytype)
                {
                    case ICatgorytype.YesNo:
                        if (completeTasksDto.CompletedWithYesNo == null)
                        {
                            await transaction.RollbackAsync();

                            response.status = StatusCodes.Status500InternalServerError;
                            response.message = "Failed! Task type is YesNo and provided value is null.";
                            return response;
                        }
                        task.CompletedWithYesNo = completeTasksDto.CompletedWithYesNo;
                        break;

                    case ICatgorytype.NumericValue:
                        if (completeTasksDto.CompletedWithNumeric == null)
                        {
                            await transaction.RollbackAsync();

                            response.status = StatusCodes.Status500InternalServerError;
                            response.message = "Failed! Task type is NumericValue and provided value is null.";
                            return response;
                        }
                        task.CompletedWithNumeric = completeTasksDto.CompletedWithNumeric;
                        break;

                    case ICatgorytype.Timer:
                        if (completeTasksDto.CompletedWithDuration == null)
                        {
                            await transaction.RollbackAsync();

                            response.status = StatusCodes.Status500InternalServerError;
                            response.message = "Failed! Task type is Timer and provided value is null.";
                            return response;
                        }
                        task.CompletedWithDuration = completeTasksDto.CompletedWithDuration;
                        break;

                    case ICatgorytype.CheckList:
                        if (completeTasksDto.CompletedWithChecklist == null)
                        {
                            await transaction.RollbackAsync();

                            response.status = StatusCodes.Status500InternalServerError;
                            response.message = "Failed! Task type is CheckList and provided value is null.";
                            return response;
                        }
                        task.CompletedWithChecklist = completeTasksDto.CompletedWithChecklist;
                        break;
                }

                // This is set on the tracked instance before the goal query below, and the
                // completed-task count relies on that.
                task.status = IStatus.complete;
                task.UpdatedAt = DateTime.UtcNow;

                _dbContext.MyTasks.Update(task);

                // This is a tracking query, and the task is already tracked, so EF Core puts that
                // same instance into goal.MyTasks with its unsaved complete status rather than the
                // database row. A goal with three tasks, two already complete, therefore gives
                // totalTasks 3 and completedTasks 3. If no goal matches, goal is null and the next
                // line throws, which leads to the rollback and 500 below.
                var goal = _dbContext.Goals
                    .Include(g => g.User)
                    .Include(g => g.MyTasks)
                    .Include(g => g.Category.GoalType)
                    .Where(g => g.Id == task.GoalId)
                    .FirstOrDefault();

                var totalTasks = goal.MyTasks.Count();

                var completedTasks = goal.MyTasks.Count(t => t.status == IStatus.complete);

                // This only ever sets the flag to complete; nothing here sets a goal back to
                // incomplete.
                if (totalTasks == completedTasks)
                {
                    goal.IsCompleted = IBoolStatus.complete;
                    _dbContext.Goals.Update(goal);
                }

                // Task and goal changes are saved and committed together; the email below runs
                // only after the commit.
                await _dbContext.SaveChangesAsync();
                await transaction.CommitAsync();

                var message = "";

                // Reuses the counts taken before saving, so the email goes out exactly when the
                // goal was just flagged complete.
                if(totalTasks == completedTasks)
                {
                    try
                    {
                        var templateFilePath = Path.Combine(GlobalApp.TemplatesBaseDirectory, "GoalComplete.html");
                        var builder = new BodyBuilder();
                        using (var SourceReader = System.IO.File.OpenText(templateFilePath))
                        {
                            builder.HtmlBody = SourceReader.ReadToEnd();
                        }

                        // Format fills {0} with the goal name and {1} with the goal type name.
                        // Format rejects single braces that are not numbered placeholders, so the
                        // named placeholders replaced next must appear in the template with
                        // doubled braces, which Format turns into single ones; otherwise it throws
                        // and the catch below only logs the error.
                        string mailbody = string.Format(builder.HtmlBody, goal.Name, goal.Category.GoalType.Name);
                        string appUrl = GlobalAppDefaults.AppURL;
                        mailbody = mailbody.Replace("{APPURL}", appUrl);
                        mailbody = mailbody.Replace("{LOGO_URL}", GlobalAppImages.GoalTracker_Logo);
                        mailbody = mailbody.Replace("{GoalTracker_GoalCompletedImage}", GlobalAppImages.GoalTracker_GoalCompletedImage);
                        mailbody = mailbody.Replace("{Facebook_URL}", GlobalAppImages.GoalTracker_FacebookIcon);
                        mailbody = mailbody.Replace("{Twitter_URL}", GlobalAppImages.GoalTracker_TwitterIcon);
                        mailbody = mailbody.Replace("{Insta_URL}", GlobalAppImages.GoalTracker_Instaicon);
                        mailbody = mailbody.Replace("{Linkedin_URL}", GlobalAppImages.GoalTracker_LinkedInIcon);

                        // goal.User and goal.Category.GoalType come from the Include calls in the
                        // goal query above.
                        var emailModel = new EmailModel(goal.User.Email, "Goal Completed", mailbody, true);

                        bool isEmailSent = _emailHelper.Sendemail(emailModel);

                        if (isEmailSent)
                        {
                            message += "Goal completed email has been sent successfully!";
                            Log.Information(message);
                        }
                        else
                        {
                            message += $"Failed! Goal {goal.Name}completed email not sent...";
                            Log.Warning(message);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Email errors are only logged; the response is still 200, with no email
                        // note in the message.
                        Log.Error($"Failed! Email not sent.{ex.Message}");
                    }
                }
                else
                {
                    // The leading space separates this note from the fixed text in the final
                    // message.
                    message += $" Goal {goal.Name} not complete";
                }

                response.status = StatusCodes.Status200OK;
                response.message = $"Task completed successfully! {message}";
                return response;
            }
            catch (Exception ex)
            {
                // Reached for failures before the commit, such as a null goal or a failed save.
                await transaction.RollbackAsync();

                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                return response;
            }
        }

        /// <summary>
        /// Removes the task with the given id, or answers 404 when there is none. Any error is
        /// returned as 500 with the exception message.
        /// </summary>
        public async Task<ExpandoObject> DeleteTask(Guid id)
        {
            dynamic response = new ExpandoObject();
            try
            {
                var task = await _dbContext.MyTasks.FindAsync(id);
                if (task == null)
                {
                    response.status = StatusCodes.Status404NotFound;
                    response.message = "Task not found";
                    response.data = null;
                    return response;
                }

                // FindAsync returned a tracked entity, so Remove marks it Deleted and the delete
                // is issued by SaveChangesAsync.
                _dbContext.MyTasks.Remove(task);
                await _dbContext.SaveChangesAsync();

                response.status = StatusCodes.Status200OK;
                response.message = "Task deleted successfully!";
                return response;
            }
            catch(Exception ex)
            {
                response.status = StatusCodes.Status500InternalServerError;
                response.message = ex.Message;
                return response;
            }
        }
    }
}
