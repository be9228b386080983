/*
 * Creates a goal for a user and returns the outcome as a dynamic object. The code confirms the
 * user exists, then loads that user's goals that are not deleted and have both dates set, and
 * rejects a new goal whose Code matches one of them. It then stages the goal and an optional
 * milestone and commits both with a single save. Success yields a message plus a preview; every
 * failure is routed through the exception handler with a status string.
 */
using System.Dynamic;
using AutoMapper;
using EzGoalTracker.Data;
using EzGoalTracker.Dtos.Goal;
using EzGoalTracker.Models.Entities.Goal;
using EzGoalTracker.Objecthandler;
using EzGoalTracker.Repositories.UserInfo;
using Hangfire;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Goalsetting
{
    /// <summary>
    /// Repository implementation for managing goal settings, including creating, retrieving,
    /// updating, and deleting goals, as well as managing milestones.
    /// </summary>
    public partial class GoalRepository : IGoalRepositry
    {
        /// <summary>
        /// Creates a new goal and persists it into the database.
        /// </summary>
        /// <param name="goaldto">Goal details to create.</param>
        /// <returns>Success message upon successful creation.</returns>
        public async Task<ExpandoObject> CreateGoal(Goaldto goaldto)
        {
            // ExpandoObject lets message and data be attached as runtime members on success; error
            // paths return the handler's object instead.
            dynamic obj = new ExpandoObject();
    
            try
            {
                // Validate User
                var user = await _unitOfWork.Accounts.Get(x => x.UserGuid == goaldto.UserGuid);
                if (user == null)
                    return await _exceptionHandler.CustomException("404", "User not found");

                #region Checking Goal Table Validation

                // Get all existing goals for user
                var existingGoals = await _unitOfWork.Goal.GetAll(g =>
                    g.UserGuid == goaldto.UserGuid &&
                    g.StatusCode != "UTD_DELT" &&
                    !string.IsNullOrEmpty(g.StartDate) &&
                    !string.IsNullOrEmpty(g.CloseDate));

                // Normalize Code for comparison
                var newCode = goaldto.Code?.Trim().ToLower();

                // 1) Check for same Code
                var codeExists = existingGoals.Any(g => g.Code?.Trim().ToLower() == newCode);
                // The match is on Code alone, trimmed and lowercased on both sides, so " ABC "
                // collides with "abc"; goals missing either date never conflict.
                if (codeExists)
                    return await _exceptionHandler.CustomException("409", $"A goal with code '{goaldto.Code}' already exists or its start and end dates overlap with an existing goal.");

                #endregion


                #region Save Data

                var goalEntry = new Goal
                {
                    CreatedDate = DateTime.Now,
                    UserGuid = goaldto.UserGuid,
                    Code = goaldto.Code,
                    Title = goaldto.Title,
                    StatusCode = "GOL_PGRS",
                    Description = goaldto.Description,
                    Department = goaldto.Department,
                    Created_By = user.UserGuid,
                    NameCode = goaldto.NameCode,
                    GoalCode = goaldto.GoalCode,
                    StartDate = goaldto.StartDate,
                    CloseDate = goaldto.CloseDate
                }; 
                await _unitOfWork.Goal.Add(goalEntry);

                // Save Milestone Data
                string? goalMilestoneCode = null;
                // Only null skips the milestone, so an empty title still creates one.
                if (goaldto.GoalMilestoneTitle != null)
                {
                    // The milestone is tied to the goal through the GoalCode value from the
                    // request.
                    var GoalMilestone = new Milestone
                    {
                        CreatedDate = DateTime.Now,
                        UserGuid = goaldto.UserGuid,
                        GoalCode = goaldto.GoalCode,
                        StatusCode = "MIL_UTD",
                        Type = "GOL",
                        Task = goaldto.GoalMilestoneTitle,
                        GoalMilestoneCode = goaldto.GoalMilestoneCode
                    };
                    await _unitOfWork.Milestone.Add(GoalMilestone);
                    // Stays null when no milestone is created, so the preview then carries a null
                    // GoalMilestoneCode.
                    goalMilestoneCode = goaldto.GoalMilestoneCode;
                }

                // The goal and the milestone are committed together here, so nothing is persisted
                // until this call.
                var result = await _unitOfWork.SaveAsync();
                // A zero count throws into the catch below, which turns it into a 500 response.
                if (result == 0)
                    throw new Exception("Failed to create goal in database.");

                #endregion
                obj.message = "Goal Created Successfully!";
                var goalpreview = new GoalPreviewDto
                {
                    Code = goaldto.Code,
                    Title = goaldto.Title,
                    Description = goaldto.Description,
                    Department = goaldto.Department,
                    GoalCode = goaldto.GoalCode,  
                    GoalMilestoneCode = goalMilestoneCode
                };
                obj.data = goalpreview;
                return obj;
            }
            catch (Exception ex)
            {
                // Any exception, including the save failure above, becomes a "500" result carrying
                // only the exception message.
                return await _exceptionHandler.CustomException("500", ex.Message);
            }
        }

    }
}
