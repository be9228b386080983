/*
 * Updates one coaching for the user that the access-token lookup returns, and reports the outcome
 * through ErrorMessage or Success instead of a status code. It checks that a coaching id is given,
 * that the coaching exists and that its CoacheeId matches the user. It then copies the fields,
 * sanitizes the report HTML and saves inside a transaction.
 */
using System.Net.Mail;
using AutoMapper;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.Coachingss;
using EzGoalTracker.Dtos.Users;
using EzGoalTracker.Filters;
using EzGoalTracker.Initializers.ServiceInitializers;
using EzGoalTracker.Models;
using EzGoalTracker.Utilities;
using Google.Api.Gax;
using Google.Apis.Util;
using iText.Layout.Properties;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Coachings
{
    public partial class CoachingRepository : ICoachingRepository
    {
		public async Task<System.Dynamic.ExpandoObject> UpdateCoaching(UpdateCoachingDto updateCoachingDto)
		{
			dynamic returnResult = new System.Dynamic.ExpandoObject();

			using var transaction = await _context.Database.BeginTransactionAsync();

			try
			{
				// Each early return below leaves before the commit, so disposing the transaction
				// ends it without saving anything.
				if (updateCoachingDto.CoachingId is null)
				{
					returnResult.ErrorMessage = "코칭 ID 를 지정해주세요.";
					return returnResult;
				}

				// 사용자
				var user = await _userRepo.GetUserByAccessToken(true);

				var currentCoaching = await _context.Coachings.FindAsync(updateCoachingDto.CoachingId);

				// A missing coaching and one belonging to another user get different messages, and
				// neither sets Success.
				if (currentCoaching is null)
				{
					returnResult.ErrorMessage = "코칭을 찾을 수 없습니다.";
					return returnResult;
				}
				else if (currentCoaching.CoacheeId != user.Id)
				{
					returnResult.ErrorMessage = "수정 권한이 없습니다.";
					return returnResult;
				}

				// A null or empty report leaves the stored report unchanged. Any other value
				// passes through the HTML sanitizer first.
				if (!string.IsNullOrEmpty(updateCoachingDto.Report))
				{
					string sanitizedEditorValueHtml = new Ganss.Xss.HtmlSanitizer().Sanitize(updateCoachingDto.Report);

					currentCoaching.Report = sanitizedEditorValueHtml;
				}

				// Unlike Report, these fields are copied without any check, so whatever the dto
				// holds replaces the stored value.
				currentCoaching.Title = updateCoachingDto.Title;
				currentCoaching.IsPublic = updateCoachingDto.IsPublic;
				currentCoaching.Category = updateCoachingDto.Category;
				currentCoaching.Date = updateCoachingDto.Date;
				currentCoaching.Duration = updateCoachingDto.Duration;
				currentCoaching.Method = updateCoachingDto.Method;
				currentCoaching.CoachingType = updateCoachingDto.CoachingType;
				currentCoaching.POG = updateCoachingDto.POG;
				currentCoaching.Satisfaction = updateCoachingDto.Satisfaction;

				_context.Coachings.Update(currentCoaching);
				await _context.SaveChangesAsync();

				await transaction.CommitAsync();

				returnResult.Success = true;

			}
			catch (Exception ex)
			{
				await transaction.RollbackAsync();

				string fullErrorMessage = ex.Message;
				Exception? innerException = ex.InnerException;
				// The message builds up across levels, so an outer "A" with an inner "B" gives "A
				// Inner Exception: B". The location is overwritten at each level and ends up taken
				// from the innermost exception.
				string locationInfo = GetErrorLocationInfo(ex);

				// innerException 을 재귀적으로 확인.
				while (innerException != null)
				{
					fullErrorMessage += $" Inner Exception: {innerException.Message}";
					locationInfo = GetErrorLocationInfo(innerException);
					innerException = innerException.InnerException;
				}

				returnResult.ErrorMessage = fullErrorMessage;
				returnResult.ErrorLocation = locationInfo;
			}

			return returnResult;
		}
	}
}
