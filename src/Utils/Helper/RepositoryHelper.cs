using System.Dynamic;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Config;

namespace EzGoalTracker.Utils.Helper
{
    public static class RepositoryHelper
    {
        /// <summary>
        /// The caller from the token, or the answer the repositories give when there is no such
        /// user or it has no time zone yet.
        /// </summary>
        public static async Task<(User user, ExpandoObject refusal)> Caller(DatabaseContext dbContext, IJwtToken jwtToken)
        {
            dynamic response = new ExpandoObject();
            response.data = null;
            if (!Guid.TryParse(jwtToken.ExtractUserId(), out Guid userId))
            {
                response.status = 400;
                response.message = "Invalid user ID format!";
                return (null, response);
            }
            var user = await dbContext.Users.FindAsync(userId);
            if (user == null)
            {
                response.status = 404;
                response.message = "User not found!";
                return (null, response);
            }
            if (string.IsNullOrEmpty(user.TimeZone))
            {
                response.status = 400;
                response.message = "Time Zone is required! Please save your timezone from profile update.";
                return (null, response);
            }
            return (user, null);
        }
    }
}
