/*
 * Issues and checks HMAC-SHA256 JWTs signed with the secret at JwtToken:Token. GenerateToken
 * writes id, name and role claims, and ExtractUserId reads the id back from the current request's
 * principal. VerifyJwtToken and GetTokenExpiry inspect a raw token string.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using e_signature_dotnet.Utils.TokenClaims;
using EzGoalTracker.Utils.Global;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;

namespace e_signature_dotnet.Utils.TokenClaims
{
    public class JwtToken : IJwtToken, EzGoalTracker.Utils.TokenClaims.IJwtToken
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        private readonly IConfiguration _config;
        public JwtToken(IHttpContextAccessor httpContextAccessor, IConfiguration config)
        {
            this._httpContextAccessor = httpContextAccessor;
            this._config = config;
        }

        public string ExtractUserId()
        {
            string userId = "";
            // Outside a request HttpContext is null and this line throws. An anonymous user has no
            // id claim and gets the empty string.
            var claimsIdentity = _httpContextAccessor.HttpContext.User.Identity as ClaimsIdentity;
            var userIdClaim = claimsIdentity?.FindFirst(ClaimTypes.NameIdentifier);
            if (userIdClaim != null)
            {
                return userIdClaim.Value;
            }
            return userId;
        }

        public string GenerateToken(EzGoalTracker.Models.User user)
        {
            // The role is Admin when the id equals SuperAdmin_Key or ParentId is set, and AppUser
            // otherwise. The comparisons bind tighter than || and ?:, so the whole test picks the
            // role.
            var role = user.Id == SuperAdminData.SuperAdmin_Key || user.ParentId != null ? "Admin" : "AppUser";
            string id = _config["JwtToken:Token"];
            var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(id));
            var creds = new SigningCredentials(key, SecurityAlgorithms.HmacSha256);
            var claims = new List<Claim>();
            claims.Add(new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()));
            claims.Add(new Claim(ClaimTypes.Name, user.Name));
            claims.Add(new Claim(ClaimTypes.Role, role));
            var ourIssuer = _config["Jwt:Issuer"];
            var ourAudience = _config["Jwt:Audience"];
            var token = new JwtSecurityToken(ourIssuer,
                ourAudience,
                claims,
                expires: DateTime.UtcNow.AddMonths(1),
                signingCredentials: creds);
            return new JwtSecurityTokenHandler().WriteToken(token);
        }


        public bool VerifyJwtToken(string token)
        {
            var secretKey = _config["JwtToken:Token"];
            var tokenHandler = new JwtSecurityTokenHandler();
            // The secret is encoded as ASCII here but as UTF-8 in GenerateToken, so the two keys
            // agree only for an ASCII-only secret.
            var key = Encoding.ASCII.GetBytes(secretKey);
            var validationParameters = new TokenValidationParameters()
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                IssuerSigningKey = new SymmetricSecurityKey(key),
                ValidateIssuerSigningKey = true,
            };

            try
            {
                var principal = tokenHandler.ValidateToken(token, validationParameters, out var securityToken);
                // ValidateToken allows a default five-minute clock skew, so a token that expired
                // two minutes ago passes it and is rejected only here.
                return securityToken.ValidTo > DateTime.UtcNow;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public DateTimeOffset? GetTokenExpiry(string token)
        {
            try
            {
                // ReadJwtToken parses without checking the signature. ValidTo is in UTC, hence the
                // zero offset, and a malformed string lands in the catch as null.
                return new DateTimeOffset(new JwtSecurityTokenHandler().ReadJwtToken(token).ValidTo, TimeSpan.Zero);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
