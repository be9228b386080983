/*
 * Declares JWT operations: extracting a user id, issuing tokens for users and verifying tokens.
 */
using EzGoalTracker.Models;


namespace e_signature_dotnet.Utils.TokenClaims;

public interface IJwtToken
{
    string ExtractUserId();
    string GenerateToken(User user);
    bool VerifyJwtToken(string token);
}
