/*
 * Staff management contract for sending invitations, password reset, updating and deleting staff,
 * and listing them. Each call returns an ExpandoObject.
 */
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.Staffmanagment;
using System.Dynamic;



namespace EzGoalTracker.Repositories.SuperAdmin.StafManagment
{
    public interface IStaffManagmentRepository
    {
        Task<ExpandoObject> Invitationmail(StaffMangmentDto staffMangmentDto);
        Task<ExpandoObject> Setdata();
        Task<ExpandoObject> Reset_Password(ChangePasswordDto changePasswordDto);
        Task<ExpandoObject> UpdateStaff(UpdateStaffMangmentDto staffMangmentDto);
        Task<ExpandoObject> Deletestaff(Guid id);

        /// <summary>
        /// Paged staff list filtered by a name-or-email string and a role name.
        /// </summary>
        Task<ExpandoObject> getstaff(PaginationFilter Filter, string NameOrEmail, string RoleName);



    }
}
