/*
 * Hashes passwords with BCrypt at work factor 12 and a fresh salt, and checks a plain password
 * against a stored hash that embeds its salt.
 */
namespace EzGoalTracker.Utils
{
    public class HashedPasswordConfig
    {
        public string HashPassword(string password)
        {
            var salt = BCrypt.Net.BCrypt.GenerateSalt(12);
            var hashedPassword = BCrypt.Net.BCrypt.HashPassword(password, salt);
            return hashedPassword;
        }
        public bool VerifyPassword(string password, string hashedPassword)
        {
           return BCrypt.Net.BCrypt.Verify(password, hashedPassword);
        }
    }
}
