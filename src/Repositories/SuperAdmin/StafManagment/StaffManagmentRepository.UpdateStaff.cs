/*
 * Changes the name, email and role of one staff user inside a database transaction and reports the
 * outcome as status and message on an ExpandoObject. The caller's ID comes from the JWT, and the
 * target row must carry that ID as its ParentId, otherwise 404. Any exception rolls back and
 * returns 400 with the exception text.
 */
using System.Dynamic;
using System.Linq.Expressions;
using AutoMapper;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Staffmanagment;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Models;
using EzGoalTracker.Utils;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace EzGoalTracker.Repositories.SuperAdmin.StafManagment;

public partial class StaffManagmentRepository : IStaffManagmentRepository
{

public async Task<ExpandoObject> UpdateStaff(UpdateStaffMangmentDto staffMangmentDto)
{
        dynamic resultObj = new ExpandoObject();
        // Opened before the token check, so early returns dispose it uncommitted through await
        // using.
        await using var tran=await _dbContext.Database.BeginTransactionAsync();
        try
        {
            if (!Guid.TryParse(_jwtToken.ExtractUserId(), out var userId))
            {
                Log.Error($"\n\n UpdateStaff Invalid GUID in the token: {_jwtToken.ExtractUserId()}");
                resultObj.status=400;

                resultObj.message = "Invalid user ID format!";
                resultObj.data = null;

                return resultObj;
            }

            // Limited to staff invited by the caller, as Deletestaff is.
            var user= await _dbContext.Users.FirstOrDefaultAsync(e => e.Id == staffMangmentDto.UserId && e.ParentId == userId);
            if (user==null)
            {
                Log.Error($"\n\n UpdateStaff User not found with ID: {userId}");
                resultObj.status=404;
                resultObj.message="User not found!";
                resultObj.data=null;
                return resultObj;
            }
            // DTO values are copied without checks, so empty or null fields are written as sent.
            user.Name=staffMangmentDto.Name;
            user.Email=staffMangmentDto.Email;
            user.RoleId=staffMangmentDto.RoleId;
            user.UpdatedAt=DateTime.UtcNow;

            // Update marks every property of the tracked entity modified, so the save writes the
            // whole row.
            _dbContext.Users.Update(user);

            await _dbContext.SaveChangesAsync();
            await tran.CommitAsync();
            // Unlike the failure paths, success sets no data field.
            resultObj.status=200;
            resultObj.message="Staff Updated successfully!";
           return resultObj;

             
        }
        catch (System.Exception e)
        {
            await tran.RollbackAsync();
            resultObj.status=400;
            resultObj.message=e.Message;
            return resultObj;
        }
   }

}
