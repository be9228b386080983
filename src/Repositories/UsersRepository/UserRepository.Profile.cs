/*
 * Builds the signed-in user's profile summary as an ExpandoObject holding status, message and
 * data, and reports failures there instead of throwing. The user ID comes from the JWT helper and
 * must parse as a GUID. The user must exist and have a stored time zone before anything else is
 * queried. It then gathers profile fields, goal and task counts, the current plan and theme
 * colour, and the role with its permissions, with role and permission timestamps shifted into the
 * user's time zone. Any exception becomes status 500 with the exception message.
 */
using System;
using System.Dynamic;
using System.Security.Claims;
using AutoMapper;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;
using EzGoalTracker.Utils.Helper;
using EzGoalTracker.Utils.ObjectStorage;
using Google.Apis.Auth;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.UsersRepository;

public partial class UserRepository : IUserRepository
{


	public async Task<ExpandoObject> Pofile()
	{
		dynamic response = new ExpandoObject();
		try
		{

			Guid UserId;
			// A missing or malformed ID claim yields 400 before any database access.
			if (!Guid.TryParse(_jwtToken.ExtractUserId(), out UserId))
			{
				Log.Error("\n\n Pofile Invalid GUID in the token: " + _jwtToken.ExtractUserId());
				response.status = 400;
				response.message = "Invalid user ID format!";
				response.data = null;
				return response;
			}

			User? user = await _dbContext.Users.FindAsync(UserId);
			if (user == null)
			{
				Log.Error($"\n\n Pofile User not found with ID: {UserId}");
				response.status = 404;
				response.message = "User not found!";
				response.data = null;
				return response;
			}

			// Past this check TimeZone is non-empty, so every later TimeZone != null test takes
			// the conversion branch.
			if (string.IsNullOrEmpty(user.TimeZone) == true)
			{
				Log.Warning($"\n\n Pofile User found with ID {UserId}, but timezone is missing.");
				response.status = 400;
				response.message = "Time Zone is required! Please save your timezone from profile update.";
				response.data = null;
				return response;
			}

			// A second read of the same user projects only the fields sent back. The stored
			// picture key goes to the object storage service, and the zone id is replaced by its
			// standard name.
			var result = await _dbContext.Users
				.Where(u => u.Id == UserId)
				.Select(u => new
				{
					u.Id,
					u.Name,
					u.Email,
					u.PhoneNumber,
					u.Address,
					u.Country,
					u.City,
					u.ZipCode,
					ProfilePicture = !string.IsNullOrEmpty(u.ProfilePicture) ? _objectStorageService.GetObject(u.ProfilePicture, 30): null,
					u.Status,
					u.DeviceToken,
					TimeZone = !string.IsNullOrEmpty(u.TimeZone)
						? TimeLocalization.GetTimeZoneStandardName(u.TimeZone)
						: "",
					u.UserMode
				})
				.FirstOrDefaultAsync();

			if (result == null)
			{
				response.status = 401;
				response.message = "Profile not found!";
				response.data = null;
				return response;
			}

			// The anonymous projection does not change the result; this is just the number of
			// goals owned by the user.
			var goalCount = await _dbContext.Goals
				.Include(g => g.Category)
				.Where(g => g.UserId == UserId)
				.Select(ss => new
				{
					Goals = new
					{
						id = ss.Id,
						name = ss.Name,
					}
				})
				.CountAsync();

			// Counts tasks across all of the user's goals, matched through each task's Goal.
			var totalTaskCount = await _dbContext.MyTasks
				.Include(g => g.Goal)
				.Where(g => g.Goal.UserId == UserId)
				.CountAsync();

			// The free plan's name is the default shown whenever no active premium payment is
			// found.
			var plan_name = await _dbContext.Plans.Where(g => g.Id == GlobalPlanData.FreePlan_Key).Select(p => p.Name).FirstOrDefaultAsync();

			var planId = "";
			var planName = plan_name;
			var isPaid = false;
			var themeColor = GlobalAppDefaults.ThemeColor;

			// Only the most recent payment by CreatedAt decides the plan; older premium payments
			// are ignored.
			var lastPayment = await _dbContext.Payments
					.Include(p => p.Plan)
					.Where(g => g.UserId == UserId)
					.OrderByDescending(p => p.CreatedAt)
					.FirstOrDefaultAsync();

			// The comparison uses dates only, so a payment expiring today still counts. With
			// ExpiryDate on the 10th and today the 10th, isPaid is true; with ExpiryDate on the
			// 9th, it is false.
			if (lastPayment != null && lastPayment.PlanId == GlobalPlanData.PremiumPlan_Key && lastPayment.ExpiryDate.Date >= DateTime.UtcNow.Date)
			{
				planId = lastPayment.PlanId.ToString();
				planName = lastPayment.Plan.Name;
				isPaid = true;

				var theme = _dbContext.UserSettings
					.AsNoTracking()
					.Where(u => u.UserId == UserId)
					.FirstOrDefault();

				// A saved AppColor overrides the default theme only for premium users; a missing
				// settings row or an empty colour keeps the default.
				themeColor = !String.IsNullOrEmpty(theme?.AppColor)? theme.AppColor : themeColor;
			}
			else
			{
				planId = null;
				planName = plan_name;
				themeColor = GlobalAppDefaults.ThemeColor;
			}


			var role_data = _dbContext.Users
				.Include(u => u.Role)
					.ThenInclude(ur => ur.Permissions)
				.Where(r => r.Id == UserId)
				.Select(r => new
				{
					role = r.Role,
					permissions = r.Role.Permissions
				})
				.FirstOrDefault();

			// Timestamps are rewritten on the loaded role and permission objects themselves, so
			// the returned role_data shows local times.
			if (role_data != null && role_data.role != null)
			{
				role_data.role.CreatedAt = (user.TimeZone != null) ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, role_data.role.CreatedAt) : role_data.role.CreatedAt;
				role_data.role.UpdatedAt = (user.TimeZone != null) ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, role_data.role.UpdatedAt) : role_data.role.UpdatedAt;


				var ss = role_data.role.Permissions.ToList();

				if (ss.Any())
				{
					ss.ForEach(permission =>
					{
						permission.CreatedAt = (user.TimeZone != null) ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, permission.CreatedAt) : permission.CreatedAt;
						permission.UpdatedAt = (user.TimeZone != null) ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, permission.UpdatedAt) : permission.UpdatedAt;

					});
				}
				role_data.role.Permissions = ss;

			}


			response.status = 200;
			response.message = "User Profile";
			// CreatedAt reads the UTC clock and UpdatedAt the server's local clock; both stamp
			// this response rather than any stored record.
			var createdAt = DateTime.UtcNow;
			var updatedAt = DateTime.Now;
			response.data = new
			{
				result,
				goalCount,
				totalTaskCount,
				planId,
				planName,
				themeColor,
				isPaid, 
				role_data,
				CreatedAt = createdAt,
				UpdatedAt = updatedAt,
				CreatedAtLocal = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, createdAt) : createdAt,
				UpdatedAtLocal = user.TimeZone != null ? TimeLocalization.ConvertUtcToUserLocalTime(user.TimeZone, updatedAt) : updatedAt
			};
			return response;
		}
		catch (Exception e)
		{
			// Any failure, including database errors, surfaces as 500 with the raw exception
			// message.
			response.status = 500;
			response.message = e.Message;
			response.data = null;
			return response;
		}
	}
}
