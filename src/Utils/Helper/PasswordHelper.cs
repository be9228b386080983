/*
 * Builds a numeric password of the given length, drawing each digit from a cryptographic random
 * number generator.
 */
using System.Linq;
using System.Security.Cryptography;

namespace EzGoalTracker.Utils.Helper
{
    public class PasswordHelper
    {
        public static string GenerateRandomPassword(int length = 6)
        {
            return new string(Enumerable.Repeat("0123456789", length)
                .Select(s => s[RandomNumberGenerator.GetInt32(s.Length)]).ToArray());
        }
    }
}
