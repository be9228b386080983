/*
 * Declares user account operations: profile update and view, settings, time zone, password change,
 * profile completion, verification, deletion and mode update. Each returns an ExpandoObject
 * asynchronously.
 */
using EzGoalTracker.Dtos.Auth;
using EzGoalTracker.Dtos.PaginationDto;
using EzGoalTracker.Dtos.User;
using EzGoalTracker.Utils.Enums.Users;
using System.Dynamic;

namespace EzGoalTracker.Repositories.UsersRepository;

public interface IUserRepository
{
    #region Update Profile
    Task<ExpandoObject> UpdateProfile(UpdateUserDto updateUserDto);
    #endregion

    #region View Profile
    Task<ExpandoObject> Pofile();
    #endregion

    #region view user settings
    Task<ExpandoObject> usersettings();
    #endregion

    #region Update TimeZone
    Task<ExpandoObject> UpdateTimeZone(TimeZoneDTO timeZoneDTO);
    #endregion

    #region change password
    Task<ExpandoObject> ChangePassword(UserPasswordChangeDto changePasswordDto);
    #endregion

    #region Complete Profile
    /// <summary>
    /// Takes the same UserPasswordChangeDto type as ChangePassword.
    /// </summary>
    Task<ExpandoObject> CompleteProfile(UserPasswordChangeDto changePasswordDto);
    #endregion

    #region VerifyAccount
    /// <summary>
    /// Takes no arguments, so the caller does not name the account to verify.
    /// </summary>
    Task<ExpandoObject> VerifyAccount();
    #endregion

    #region DeleteUser
    /// <summary>
    /// Takes no arguments, so the caller does not name the account to delete.
    /// </summary>
    Task<ExpandoObject> DeleteAccount();
    #endregion

    #region Update User mode
    Task<ExpandoObject> UpdateUserMode(UpdateModeDto updateModeDto);
    #endregion

}
