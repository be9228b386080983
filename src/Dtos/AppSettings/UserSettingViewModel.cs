/*
 * Two view models for application settings: a name, a title, a colour and four on/off feature
 * flags, with the second model also carrying subtitle and about text.
 */
using System.ComponentModel.DataAnnotations;

namespace EzGoalTracker.Dtos.AppSettings
{
    public class UserSettingViewModel
    {

        /// <summary>
        /// Key marks Id as the entity key for data-annotation consumers such as Entity Framework
        /// and model validation.
        /// </summary>
        [Key]
        public Guid Id { get; set; }

        public string? ApplciationName { get; set; }

        public string Title { get; set; }

        public bool ThemeStatus { get; set; }

        public bool PersonalCoachingStatus { get; set; }

        public bool DailyTipsStatus { get; set; }

        public bool OnlineSupport { get; set; }

        public string? AppColor { get; set; }

  
      
    }

    /// <summary>
    /// Same fields as UserSettingViewModel plus SubTitle and AboutApp.
    /// </summary>
    public class UserAppSettingsViewModel
    {

        [Key]
        public Guid Id { get; set; }

        public string? ApplciationName { get; set; }

        public string Title { get; set; }

        public string SubTitle { get; set; }

        public string AboutApp { get; set; }
        
        public bool ThemeStatus { get; set; }

        public bool PersonalCoachingStatus { get; set; }

        public bool DailyTipsStatus { get; set; }

        public bool OnlineSupport { get; set; }

        public string? AppColor { get; set; }
    }
}
