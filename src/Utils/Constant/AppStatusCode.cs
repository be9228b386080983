/*
 * Exposes a few ASP.NET Core status codes under the names the repositories use.
 */
namespace EzGoalTracker.Utils.Constant
{
    /// <summary>HTTP status codes as the repositories answer them.</summary>
    public static class AppStatusCode
    {
        /// <summary>
        /// These can be const because the StatusCodes members are compile-time constants.
        /// </summary>
        public const int s200_OK = StatusCodes.Status200OK;
        public const int s400_Bad_Request = StatusCodes.Status400BadRequest;
        public const int s409_Conflict = StatusCodes.Status409Conflict;
        public const int s503_Service_Unavailable = StatusCodes.Status503ServiceUnavailable;
    }
}
