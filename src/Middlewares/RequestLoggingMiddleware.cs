using System.Security.Claims;

namespace EzGoalTracker.Middlewares
{
    public class RequestLoggingMiddleware
    {
        private readonly RequestDelegate _next;

        public RequestLoggingMiddleware(RequestDelegate next)
        {
            _next = next;
        }

        public async Task InvokeAsync(HttpContext context)
        {
            var emailClaim = context.User.Claims.FirstOrDefault(c => c.Type == ClaimTypes.Email)?.Value;

            var userName = emailClaim ?? context.User.Identity?.Name ?? "Anonymous";

            // Store user activity information
            if (!ActiveUsersService.ActiveUsers.TryGetValue(userName, out var userInfo))
            {
                userInfo = new UserActivityInfo
                {
                    IpAddress = context.Connection.RemoteIpAddress?.ToString(),
                    Headers = context.Request.Headers
                        .Where(h => h.Key != "Authorization")
                        .ToDictionary(h => h.Key, h => h.Value.ToString()),
                };
                ActiveUsersService.ActiveUsers[userName] = userInfo;
            }

            // Update last activity and request path
            userInfo.LastActivity = DateTime.UtcNow;
            userInfo.RequestPaths.Enqueue(context.Request.Path);
            // Only the newest paths are kept, so a user who stays active does not grow the list without end
            while (userInfo.RequestPaths.Count > 100) userInfo.RequestPaths.TryDequeue(out _);

            // Continue processing the request
            await _next(context);

            // Remove inactive users after response
            var inactivityThreshold = TimeSpan.FromMinutes(30);
            var thresholdTime = DateTime.UtcNow - inactivityThreshold;

            foreach (var user in ActiveUsersService.ActiveUsers.Keys.ToList())
            {
                if (ActiveUsersService.ActiveUsers.TryGetValue(user, out var activeUser) && activeUser.LastActivity < thresholdTime)
                {
                    ActiveUsersService.ActiveUsers.TryRemove(user, out _);
                }
            }
        }
    }

    // Define a service class to hold active users data
    public class ActiveUsersService
    {
        public static readonly System.Collections.Concurrent.ConcurrentDictionary<string, UserActivityInfo>
            ActiveUsers = new System.Collections.Concurrent.ConcurrentDictionary<string, UserActivityInfo>();
    }

    // Define a class to store user activity information
    public class UserActivityInfo
    {
        public DateTime LastActivity { get; set; }
        public string? IpAddress { get; set; }
        public IDictionary<string, string>? Headers { get; set; }
        public System.Collections.Concurrent.ConcurrentQueue<string> RequestPaths { get; set; } = new();
    }
}
