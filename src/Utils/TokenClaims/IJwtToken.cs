/*
 * Issues a JWT for a User, verifies tokens, reads a token's nullable expiry and extracts a user
 * id.
 */
using EzGoalTracker.Models;
using System;

namespace EzGoalTracker.Utils.TokenClaims
{
    public interface IJwtToken
    {
        string ExtractUserId();

        string GenerateToken(User user);

        bool VerifyJwtToken(string token);

        DateTimeOffset? GetTokenExpiry(string token);
    }
}
