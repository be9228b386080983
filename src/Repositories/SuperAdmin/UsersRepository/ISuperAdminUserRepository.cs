/*
 * Declares super-admin user operations: profile update and view, filtered paged lists of users,
 * billings and trial users, lookup by id and a status edit. Each returns an ExpandoObject
 * asynchronously.
 */
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Utils.Enums.Users;
using System.Dynamic;

namespace EzGoalTracker.Repositories.SuperAdmin.UsersRepository
{
    public interface ISuperAdminUserRepository
    {
        #region Update Profile
        Task<ExpandoObject> UpdateProfile(UpdateUserDto updateUserDto);
        #endregion
        #region View Profile
        /// <summary>
        /// Takes no arguments, so the caller does not name whose profile is returned.
        /// </summary>
        Task<ExpandoObject> Pofile();
        #endregion

        #region Get All users
        /// <summary>
        /// Status here is a nullable UserStatuses value, while the billing and trial-user lists
        /// take a nullable bool.
        /// </summary>
        Task<ExpandoObject> Getuser(PaginationFilter filter, string NameOrEmail, UserStatuses? Status, DateTime? StartDate, DateTime? EndDate);
        #endregion

        #region get Billings
        Task<ExpandoObject> Getbilling(PaginationFilter filter, string Name, bool? Status, DateTime? StartDate, DateTime? EndDate);
        #endregion

        #region get Trial users
        Task<ExpandoObject> Gettrialusers(PaginationFilter filter, string Name, bool? Status, DateTime? StartDate, DateTime? EndDate);
        #endregion

        #region Get user by id
        Task<ExpandoObject> Getuserbyid(Guid Id);

        #endregion

        #region edit user status
        /// <summary>
        /// The new status arrives inside a DTO rather than as a separate argument.
        /// </summary>
        Task<ExpandoObject> Edituserstatus(EditstatususerDto editstatususerDto);
        #endregion

    }
}
