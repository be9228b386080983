/*
 * Turns a hex color string into a Color, and blends a color over a background by opacity into an
 * rgb() string that HexToColor's output can feed.
 */
using System.Drawing;

namespace EzGoalTracker.Utils.Helper
{
    public class HexColorBlendHelper
    {
        public static Color HexToColor(string hex)
        {
            hex = hex.Replace("#", ""); // Remove "#" if present

            // Each pair of digits is one channel, so "1A2B3C" yields 26, 43 and 60.
            int red = Convert.ToInt32(hex.Substring(0, 2), 16);
            int green = Convert.ToInt32(hex.Substring(2, 2), 16);
            int blue = Convert.ToInt32(hex.Substring(4, 2), 16);

            return Color.FromArgb(red, green, blue);
        }

        public static string BlendColor(Color color, Color backgroundColor, double opacity)
        {
            // Calculate the blended color components
            int blendedRed = (int)(color.R * opacity + backgroundColor.R * (1 - opacity));
            // At opacity 0.5, a channel of 200 over 100 gives 150; the cast truncates fractions.
            int blendedGreen = (int)(color.G * opacity + backgroundColor.G * (1 - opacity));
            int blendedBlue = (int)(color.B * opacity + backgroundColor.B * (1 - opacity));

            // Return the blended color as an rgb string
            return $"rgb({blendedRed}, {blendedGreen}, {blendedBlue})";
        }

    }
}
