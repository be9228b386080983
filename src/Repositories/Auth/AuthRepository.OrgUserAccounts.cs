/*
 * Manages organisation membership, registration, login, password changes and profile updates
 * through one shared AppDbContext, and each method saves its own changes. Each account's
 * credentials are an AuthMd5 row found by email. LinkAccountToOrgUser creates an OrgUser with no
 * user and a credential row that expires after five minutes. ChangePassword only works inside such
 * an expiry window, or when ExpiryDate is null, and ForgotPassword reopens the window.
 * RegisterAsUser saves Org and User first, because the rows added after them need the keys the
 * database generates.
 */
using System.Security.Cryptography;
using AutoMapper;
using EzGoalTracker.Data;
using EzGoalTracker.DTOs.Auth;
using EzGoalTracker.DTOs.Common;
using EzGoalTracker.Exceptions;
using EzGoalTracker.Models.Core;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.Auth;

public partial class AuthRepository : IAuthRepository
{
    private readonly AppDbContext _appDbContext;
    private readonly IMapper _mapper;

    public AuthRepository(AppDbContext appDbContext, IMapper mapper)
    {
        _appDbContext = appDbContext;
        _mapper = mapper;
    }

    public async Task LinkAccountToOrgUser(string email, string firstName, int orgId, CancellationToken ct)
    {
        // This one GUID is the source of both the stored Code, through ComputeSha1, and the
        // temporary password, through ComputeMd5, and the method does not return it.
        Guid code = Guid.NewGuid();

        string codeHash = ComputeSha1(code.ToString());
        
        var newOrgUser = new OrgUser
        {
            OrgId = orgId,
            UserId = null,
            Email = email,
            FirstName = firstName,
            Code = codeHash,
            Status = "created",
            IsActive = true,
            Version = 1
        };

        await _appDbContext.OrgUserTable.AddAsync(newOrgUser, ct);
        await _appDbContext.SaveChangesAsync(ct);

        // UserId is still null here, so this credential row is linked to the membership only by
        // Email and Code.
        var newAuthMd5 = new AuthMd5
        {
            UserId = newOrgUser.UserId,
            Email = email,
            Password = ComputeMd5(code.ToString()),
            ExpiryDate = DateTime.UtcNow.AddMinutes(5),
            Code = codeHash,
            Status = "created",
            IsActive = true,
            Version = 1
        };

        await _appDbContext.AuthMd5Table.AddAsync(newAuthMd5, ct);
        await _appDbContext.SaveChangesAsync(ct);
    }
    
    public async Task<RegisterResponse> RegisterAsUser(Register request, CancellationToken ct)
    {
        // The duplicate check runs before anything is added, so a thrown exception leaves no
        // partial rows.
        bool emailAlreadyExists = await CheckEmailExists(request.Email, ct);

        if (emailAlreadyExists)
        {
            throw new DuplicateEntityExceptionHelper("Email", request.Email);
        }
        
        var processedRequest = new Register
        {
            FullName   = request.FullName?.Trim()   ?? string.Empty,
            Email      = request.Email?.Trim()      ?? string.Empty,
            Password   = request.Password          ?? string.Empty,
            RolesId    = request.RolesId,
            IsActive   = true,
            CompanyName= request.CompanyName?.Trim() ?? $"{request.FullName}'s Organization"
        };

        var newOrg = new Org
        {
            OrgName             = processedRequest.CompanyName,
            ContactEmailAddress = processedRequest.Email,
            IsActive            = true,
            Version             = 1
        };
        Guid orgCode = Guid.NewGuid();
        string orgCodeHash = ComputeSha1(orgCode.ToString());
        
        newOrg.Code = orgCodeHash;

        var newUser = new User
        {
            FullName     = processedRequest.FullName,
            Email        = processedRequest.Email,
            RolesId      = processedRequest.RolesId,
            IsActive     = true,
            Version      = 1
        };

        
        
        await _appDbContext.OrgTable.AddAsync(newOrg, ct);
        await _appDbContext.UserTable.AddAsync(newUser, ct);

        // This first save fills in OrgId and UserId, which the OrgUser, UserRole and AuthMd5 rows
        // below all need.
        await _appDbContext.SaveChangesAsync(ct);
        
        Guid code = Guid.NewGuid();
        // The same hash goes on both OrgUser and AuthMd5, and LoginAsUser later returns it as the
        // login Code.
        string codeHash = ComputeSha1(code.ToString());

        var newOrgUser = new OrgUser
        {
            FirstName     = processedRequest.FullName,
            Email       = processedRequest.Email,
            Code        = codeHash,
            Status     = "Active",
            OrgId       = newOrg.OrgId!,
            UserId      = newUser.UserId!,
            IsActive    = true,
            Version     = 1
        };
        
        
        var newRole = new UserRole
        {
            UserId      = newUser.UserId!,
            RolesId     = 1,
            IsActive    = true,
            Version     = 1
        };
        
        var newAuth = new AuthMd5
        {
            UserId      = newUser.UserId!,
            Email       = processedRequest.Email,
            Password    = ComputeMd5(processedRequest.Password),
            ExpiryDate  = null,
            Code        = codeHash,
            Status      = "Active",
            IsActive    = true,
            Version     = 1
        };

        await _appDbContext.OrgUserTable.AddAsync(newOrgUser, ct);
        await _appDbContext.UserRolesTable.AddAsync(newRole, ct);
        await _appDbContext.AuthMd5Table.AddAsync(newAuth, ct);
        await _appDbContext.SaveChangesAsync(ct);

        var registerResponse = new RegisterResponse(
             (int)newUser.UserId!,
             (int)newOrg.OrgId!,
             processedRequest.FullName,
             processedRequest.Email,
             code,
            "Registred Succesfully"); 
             
             

        return registerResponse;
    }

    public async Task<LoginResponse> LoginAsUser(Login request, CancellationToken ct)
    {
        string email = request.Email;
        string password = ComputeMd5(request.Password);
        
        // A match needs both the email and the ComputeMd5 result of the given password, and the
        // row is only read, so it is not tracked.
        var authData = await _appDbContext.AuthMd5Table.AsNoTracking()
            .FirstOrDefaultAsync(x => x.Email == email && x.Password == password, ct);
        
        if (authData is null)
        {
            throw new BusinessRuleExceptionHelper("Invalid email or password.");
        }
        
        // The login is rejected only when Status is not "Active" and the expiry has passed. A null
        // ExpiryDate never counts as past.
        if (authData.Status != "Active" && authData.ExpiryDate < DateTime.UtcNow)
            throw new BusinessRuleExceptionHelper("Account has been disable.");
        
        if (authData.IsActive == false)
            throw new BusinessRuleExceptionHelper("Account has been disable.");

        var loginResponse = new LoginResponse(
            (int)authData.UserId!,
            authData.Email,
            authData.Code);
        
        return loginResponse;
    }

    public async Task ChangePassword(ChangePassword request, CancellationToken ct)
    {
        var authData = await _appDbContext.AuthMd5Table
            .FirstOrDefaultAsync(x => x.Email == request.Email, ct);
        
        // A null row skips this check and fails the next one instead. An inactive row is rejected
        // before any expiry is considered.
        if (authData?.IsActive == false)
            throw new BusinessRuleExceptionHelper("Account has been disable.");
        
        // A row with a null ExpiryDate passes this check, so an already active account can change
        // its password without calling ForgotPassword.
        if (authData is null || authData.ExpiryDate < DateTime.UtcNow)
            throw new BusinessRuleExceptionHelper("Resend email.");

        
        // When isReset is true, NewPassword is stored as given. Otherwise it goes through
        // ComputeMd5, the same transform LoginAsUser applies.
        authData.Password = request.isReset 
            ? request.NewPassword 
            : ComputeMd5(request.NewPassword);
            
        // Clearing the expiry closes the window, and a null Version counts as 0, so the result is
        // 1.
        authData.ExpiryDate = null;
        authData.Version    = (authData.Version ?? 0) + 1;
        authData.Status     = "Active";
        authData.IsActive   = true;
        
        await _appDbContext.SaveChangesAsync(ct);
    }

    public async Task ForgotPassword(string email, CancellationToken ct)
    {
        var authData = await _appDbContext.AuthMd5Table.FirstOrDefaultAsync(x => x.Email == email, ct);
        
        if (authData is null)
            throw new BusinessRuleExceptionHelper("Email not found.");
        
        // Only the expiry changes here, so the existing Code and Password stay as they were.
        authData.ExpiryDate = DateTime.UtcNow.AddMinutes(5);
        
        await _appDbContext.SaveChangesAsync(ct);
    }

    public async Task ChangeProfile(int userId, ChangeProfile request, CancellationToken ct)
    {
        var user = await _appDbContext.UserTable.FirstOrDefaultAsync(x => x.UserId == userId, ct);

        if (user is null)
        {
            throw new NotFoundExceptionHelper("User", userId);
        }
        
        user.Culture = request.Culture;
        user.TimeZone = request.TimeZone;
        user.Version += 1;
        
        // The user is already tracked from the query. Update marks every column as modified, not
        // only Culture, TimeZone and Version.
        _appDbContext.UserTable.Update(user);
        await _appDbContext.SaveChangesAsync(ct);
    }
}
