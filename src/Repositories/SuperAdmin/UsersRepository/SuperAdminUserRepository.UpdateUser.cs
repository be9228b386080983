/*
 * Updates a user's name and permission flags from a DTO inside a database transaction, and returns
 * the updated entity in a dynamic response object. The user to change is identified by the
 * "UserId" request header, not by the DTO.
 */
using System.Dynamic;
using AutoMapper;
using EzGoalTracker.Data;
using EzGoalTracker.Dtos;
using EzGoalTracker.Dtos.SuperAdmin;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Helpers;
using EzGoalTracker.Models;
using EzGoalTracker.Models.Responses.SuperAdmin;
using EzGoalTracker.Services.Mail;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository;
public partial class SuperAdminUserRepository(EzGoalTrackerContext mDbContext, IMapper mapper) : ISuperAdminUserRepository
{
    public async Task<ExpandoObject> UpdateUser(HttpRequest request, UpdateUserDto updateUserDto)
    {
        // Disposal comes at method exit, so the commit below must run before the return.
        await using var transaction = await mDbContext.Database.BeginTransactionAsync();
        try
        {

            // The header must hold a valid GUID; otherwise Guid.Parse throws, and the catch rolls
            // back and rethrows.
            var userId = Guid.Parse(request.Headers["UserId"]!);
            var user = await mDbContext.Users.FindAsync(userId);

            user.FirstName = updateUserDto.FirstName;
            user.LastName = updateUserDto.LastName;
            user.IsStoreChain = updateUserDto.IsStoreChain;
            user.IsStoreLocation = updateUserDto.IsStoreLocation;
            user.IsInventory = updateUserDto.IsInventory;
            user.IsAssets = updateUserDto.IsAssets;
            user.IsUsers = updateUserDto.IsUsers;
            user.IsRoles = updateUserDto.IsRoles;
            user.IsSettings = updateUserDto.IsSettings;
            user.IsSuperAdmin = updateUserDto.IsSuperAdmin;

            // Update marks every property of the entity as modified, so all columns are written.
            mDbContext.Users.Update(user);
            await mDbContext.SaveChangesAsync();
            await transaction.CommitAsync();

            // The response shape (Data, Message, ErrorMessages, Code) is built at runtime with no
            // declared class.
            dynamic convertedObject = new ExpandoObject();
            convertedObject.Data = user;
            convertedObject.Message = "User profile updated successfully";
            convertedObject.ErrorMessages = new List<int>();
            convertedObject.Code = 200;

            return convertedObject;
        }
        catch (Exception exc)
        {
            // Undoes any uncommitted work before the exception goes up to the caller.
            await transaction.RollbackAsync();
            throw exc;
        }
    }
}
