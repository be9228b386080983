/*
 * Entity for an account, with contact details, the time zone used to show dates locally, a device
 * token, a password one-time code with its time, and status and registration source stored as
 * text. Users form a tree through ParentId and Children, and each user may link to a Role, a
 * UserRole and a user mode. The collections hold what a user owns, from categories and goals to
 * payments and tutorials, while PaymentMethod and UserSetting are single, one-to-one links.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using EzGoalTracker.Utils.Enums.Users;
using static EzGoalTracker.Utils.Enums.GlobalEnums.GlobalEnums;

namespace EzGoalTracker.Models;

public class User
{
    [Key]
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
    public string PhoneNumber { get; set; }
    public string Address { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public string ZipCode { get; set; }
    /// <summary>
    /// Passed to TimeLocalization.ConvertUtcToUserLocalTime when a category is shown, as in
    /// CategoryRepository.ForDisplay, so stored UTC dates come out in this zone.
    /// </summary>
    public string TimeZone { get; set; }
    public string ProfilePicture { get; set; }
    public string DeviceToken { get; set; }
    public string PasswordOTP { get; set; }
    public DateTime? PasswordOTPTime { get; set; }
    /// <summary>
    /// Both enums are stored by name, as the seed data writes them ("Active", "Project").
    /// </summary>
    [Column(TypeName = "varchar(60)")]
    public UserStatuses Status { get; set; }
    [Column(TypeName = "varchar(60)")]
    public UserRegisteredFrom UserRegisteredFrom { get; set; }
    public IUserMode? UserMode { get; set; }
    /// <summary>
    /// A null ParentId marks a user at the top of the tree; Children holds the users whose ParentId
    /// is this user's Id.
    /// </summary>
    public Guid? ParentId { get; set; }
    public User Parent { get; set; }
    /// <summary>
    /// Two separate, optional role links: RoleId points to a Role with permissions, and UserRoleId
    /// points to a UserRole.
    /// </summary>
    public Guid? RoleId { get; set; }
    public Role Role { get; set; }
    public Guid? UserRoleId { get; set; }
    public UserRole UserRole { get; set; }
    public ICollection<User> Children { get; set; }
    public ICollection<AppService> AppServices { get; set; }
    public ICollection<Category> Categories { get; set; }
    public ICollection<Coaching> Coachings { get; set; }
    public ICollection<FAQ> FAQs { get; set; }
    public ICollection<Goal> Goals { get; set; }
    public ICollection<PaymentLogs> PaymentLogs { get; set; }
    public ICollection<Payment> Payments { get; set; }
    public ICollection<Plan> Plans { get; set; }
    public ICollection<Tip> Tips { get; set; }
    public ICollection<Tutorial> Tutorials { get; set; }
    public PaymentMethod PaymentMethod { get; set; }
    public UserSetting UserSetting { get; set; }
    public DateTime CreatedAt { get; set; } = DateTime.UtcNow;
    public DateTime UpdatedAt { get; set; } = DateTime.UtcNow;
}
