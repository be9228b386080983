using System.Text.RegularExpressions;
namespace EzGoalTracker.Utils.Helper
{
    public static class TimeLocalization
    {
        public static string GetTimeZoneDisplayName(string StandardName)
        {
            // Returns null when no system zone has this standard name, and the match is exact and
            // case-sensitive.
            string timeZone = TimeZoneInfo.GetSystemTimeZones()
                .Where(t => t.StandardName.Equals(StandardName))
                .Select(t => t.DisplayName)
                .FirstOrDefault();

            return timeZone;
        }
        public static string GetTimeZoneStandardName(string DisplayName)
        {
            string timeZone = TimeZoneInfo.GetSystemTimeZones()
                .Where(t => t.DisplayName.Equals(DisplayName))
                .Select(t => t.StandardName)
                .FirstOrDefault();

            return timeZone;
        }
        public static string GetCountryNameFromTimeZone(string DisplayName)
        {
            // An unknown display name yields a null standard name, and so a null country name.
            string timeZone = TimeZoneInfo.GetSystemTimeZones()
                .Where(t => t.DisplayName.Equals(DisplayName))
                .Select(t => t.StandardName)
                .FirstOrDefault();

            return GetCountryName(timeZone);
        }

        static string GetCountryName(string DisplayName)
        {
            const string standardTimeSuffix = " Standard Time";

            // Only the exact " Standard Time" suffix is stripped, so "Tokyo Standard Time" becomes
            // "Tokyo" and any other name is returned unchanged.
            if (DisplayName != null && DisplayName.EndsWith(standardTimeSuffix))
            {
                return DisplayName.Substring(0, DisplayName.Length - standardTimeSuffix.Length);
            }
            return DisplayName;

        }

        public static List<string> GetSystemTimeZones()
        {
            var fields = TimeZoneInfo.GetSystemTimeZones().Select(tz=>tz.StandardName).ToList();
            return fields;
            
        }

        /// <summary>
        /// The display-name lookup is exact and depends on the zones the host operating system
        /// provides.
        /// </summary>
        public static DateTime ConvertUtcToUserLocalTime(this string timeZoneDisplayName, DateTime utcTime)
        {
            try
            {
                // Retrieve the TimeZoneInfo instance for the given display name
                var timeZones = TimeZoneInfo.GetSystemTimeZones();
                // FirstOrDefault gives null on no match, and ConvertTimeFromUtc then throws
                // ArgumentNullException, which this catch does not handle.
                var userTimeZone = timeZones.FirstOrDefault(tz => tz.DisplayName == timeZoneDisplayName);

                // Ensure that the DateTime has a Kind value of Utc
                utcTime = DateTime.SpecifyKind(utcTime, DateTimeKind.Utc);

                // Convert the UTC time to the user's local time using the retrieved time zone
                var userLocalTime = TimeZoneInfo.ConvertTimeFromUtc(utcTime, userTimeZone);

                // SpecifyKind relabels the value without shifting it, so a Local or Unspecified
                // input is read as though it were already UTC.
                return userLocalTime;
            }
            catch (TimeZoneNotFoundException ex)
            {
                // Handle the case where the display name is not found
                Console.WriteLine("Error finding time zone: " + ex.Message);
                return DateTime.MinValue;
            }
        }
        public static DateTime ConvertUserLocalTimeToUtc(string timeZoneDisplayName, DateTime localTime)
        {
            try
            {
                // Retrieve the TimeZoneInfo instance for the given display name
                var timeZones = TimeZoneInfo.GetSystemTimeZones();
                var userTimeZone = timeZones.FirstOrDefault(tz=>tz.DisplayName == timeZoneDisplayName);

                // The method throws on a missing zone here so that the general catch below reports
                // it and passes it on to the caller.
                if (userTimeZone == null)
                {
                    throw new TimeZoneNotFoundException($"Time zone with display name '{timeZoneDisplayName}' not found.");
                }

                // Specify the Kind of the provided local time
                localTime = DateTime.SpecifyKind(localTime, DateTimeKind.Unspecified);

                // Convert the user local time to UTC using the retrieved time zone
                return TimeZoneInfo.ConvertTimeToUtc(localTime, userTimeZone);
            }
            catch (Exception ex)
            {
                // Handle the case where the display name is not found or any other error occurs
                Console.WriteLine("Error converting time to UTC: " + ex.Message);
                throw;
            }
        }
        /// <summary>
        /// The offset is parsed from the display-name text, so daylight saving is never applied,
        /// and the result can go below zero or past 24 hours.
        /// </summary>
        public static TimeSpan ConvertUtcToUserLocalTimeSpan(string timeZoneDisplayName, TimeSpan utcTimeSpan)
        {
            try
            {
                // Extract UTC offset from the user's local time zone string
                var userLocalOffset = ExtractUtcOffset(timeZoneDisplayName);

                // Convert the UTC time to the user's local time by adding the UTC offset
                var userLocalTimeSpan = utcTimeSpan.Add(userLocalOffset);

                // For example, 23:00 with "(UTC+02:00)" gives 1.01:00:00 and is not wrapped to
                // 01:00.
                return userLocalTimeSpan;
            }
            catch (TimeZoneNotFoundException ex)
            {
                // Handle the case where the display name is not found
                Console.WriteLine("Error finding time zone: " + ex.Message);
                return TimeSpan.Zero;
            }
        }
        /// <summary>
        /// Reverses ConvertUtcToUserLocalTimeSpan with the same fixed offset, so 01:00 with
        /// "(UTC+05:30)" gives -04:30.
        /// </summary>
        public static TimeSpan ConvertUserLocalTimeSpanToUtc(string timeZoneDisplayName, TimeSpan userLocalTimeSpan)
        {
            try
            {
                // Extract UTC offset from the user's local time zone string
                var userLocalOffset = ExtractUtcOffset(timeZoneDisplayName);

                // Convert the user's local time to UTC by subtracting the UTC offset
                var utcTimeSpan = userLocalTimeSpan.Subtract(userLocalOffset);

                return utcTimeSpan;
            }
            catch (TimeZoneNotFoundException ex)
            {
                // Handle the case where the display name is not found
                Console.WriteLine("Error finding time zone: " + ex.Message);
                return TimeSpan.Zero;
            }
        }

        private static TimeSpan ExtractUtcOffset(string timeZoneString)
        {
            // The pattern requires a signed two-digit hour and minute inside parentheses, as in
            // "(UTC-05:00)"; a plain "(UTC)" does not match.
            var pattern = @"\((UTC[-+]\d{2}:\d{2})\)";
            var match = Regex.Match(timeZoneString, pattern);
            if (match.Success)
            {
                var utcOffsetString = match.Groups[1].Value;
                utcOffsetString = utcOffsetString.Replace("UTC", "");
                var isNegative = utcOffsetString.StartsWith("-");
                // The sign is removed before parsing because the hh\:mm format does not accept a
                // sign.
                utcOffsetString = utcOffsetString.TrimStart('+', '-');
                if (TimeSpan.TryParseExact(utcOffsetString, @"hh\:mm", System.Globalization.CultureInfo.InvariantCulture, out var utcOffset))
                {
                    return isNegative ? utcOffset.Negate() : utcOffset;
                }
            }
            // Unparseable or missing offsets fall back to zero silently, so the TimeSpan callers
            // never see TimeZoneNotFoundException from here.
            return TimeSpan.Zero;
        }
        /// <summary>
        /// The check compares standard names, not display names, and is case-sensitive.
        /// </summary>
        public static bool CheckAvailablity(string selectedStandardName)
        {

            var timeZones = TimeZoneInfo.GetSystemTimeZones();
            var userTimeZone = timeZones.Any(tz => tz.StandardName == selectedStandardName);

            return userTimeZone;

        }
    }
}
