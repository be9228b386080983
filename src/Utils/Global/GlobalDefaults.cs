/*
 * Holds fixed application-wide values as static fields: identifiers and names for an administrator
 * role and account, four goal types, two plans, theme and link strings, directory paths, and image
 * URLs built from a single storage bucket prefix. Fields are computed once, when each class is
 * first used, in declaration order within the class; later fields reuse earlier ones, so goal
 * types pull their images from GlobalAppImages and category images alias the numbered defaults.
 * None of the fields are readonly, so any code can reassign them, but values derived earlier keep
 * the old text.
 */
using System;

namespace EzGoalTracker.Utils.Global
{
    /// <summary>
    /// Internal, like SuperAdminData, because it has no access modifier.
    /// </summary>
    class SuperAdminRole
    {
        /// <summary>
        /// A constant Guid literal, so every run of the program sees the same role key.
        /// </summary>
        public static Guid Role_Key = new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36");
        public static string Role_Name = "SuperAdmin";
    }

    class SuperAdminData
    {
        public static Guid SuperAdmin_Key = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7");
        public static string SuperAdmin_Name = "SuperAdmin";
        public static string SuperAdmin_Email = "superadmin@mail.example";
        public static string SuperAdmin_Password = "<SUPERADMIN_PASSWORD>";
        public static string SuperAdmin_TimeZone = "(UTC+05:00) Islamabad, Karachi";
    }

    /// <summary>
    /// Each of the four goal types has a key, a name, a description and an image; a new type needs
    /// all four to keep the groups parallel.
    /// </summary>
    public class GlobalGoalTypeData
    {
        public static Guid Spiritual_GoalType_Key = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5");
        public static string Spiritual_GoalType_Name = "Spiritual";
        public static string Spiritual_GoalType_Description = "Spiritual Goal Type";
        /// <summary>
        /// Reading this field first runs GlobalAppImages' static initializers, so the URL is
        /// already built here.
        /// </summary>
        public static string Spiritual_GoalType_Image = GlobalAppImages.GoalTracker_Spiritual;

        public static Guid Mental_GoalType_Key = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1");
        public static string Mental_GoalType_Name = "Mental";
        public static string Mental_GoalType_Description = "Mental Goal Type";
        public static string Mental_GoalType_Image = GlobalAppImages.GoalTracker_Mental;

        public static Guid Physical_GoalType_Key = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69");
        public static string Physical_GoalType_Name = "Physical";
        public static string Physical_GoalType_Description = "Physical Goal Type";
        public static string Physical_GoalType_Image = GlobalAppImages.GoalTracker_Physical;

        public static Guid Material_GoalType_Key = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e");
        public static string Material_GoalType_Name = "Material";
        public static string Material_GoalType_Description = "Material Goal Type";
        public static string Material_GoalType_Image = GlobalAppImages.GoalTracker_Material;
    }

    /// <summary>
    /// Both plans pair a key with a name, description, amount and duration.
    /// </summary>
    public class GlobalPlanData
    {
        public static Guid PremiumPlan_Key = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f");
        public static string Premium_Name = "Premium";
        public static string Premium_Description = "30 days subscription";
        public static decimal Premium_Amount = 100;
        public static int Premium_Duration = 30;

        public static Guid FreePlan_Key = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262");
        public static string Free_Name = "Free";
        public static string Free_Description = "Lifetime";
        public static decimal Free_Amount = 0;
        /// <summary>
        /// Zero here goes with the "Lifetime" description and the zero amount, not with a 30-day
        /// style period.
        /// </summary>
        public static int Free_Duration = 0;
    }

    public class GlobalAppDefaults
    {
        public static string ThemeColor = "#007B83";
        public static string ThemeColorBlend = "rgb(178, 215, 217)";
        public static string AppName = "EZ-Goal-Tracker";
        public static string AppURL = $"https://app-link.example/goals";
        public static string AdminBaseURL = $"https://admin-portal.example";
        /// <summary>
        /// Must stay below AdminBaseURL: initializers run top to bottom, and a null base would turn
        /// into an empty string, leaving just "/auth/login".
        /// </summary>
        public static string AdminURL = $"{AdminBaseURL}/auth/login";
    }

    public class GlobalApp
    {
        /// <summary>
        /// BaseDirectory is where the application's assemblies were loaded from, while
        /// GetCurrentDirectory on the next line is the process working directory; the two can
        /// differ depending on how the process is started.
        /// </summary>
        public static string GoalTrackerBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        public static string GoalTrackerCurrentDirectory = System.IO.Directory.GetCurrentDirectory();
        /// <summary>
        /// Built from BaseDirectory, not the working directory; for a base of "/app/" the result is
        /// "/app/Utils/Templates".
        /// </summary>
        public static string TemplatesBaseDirectory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Utils", "Templates");

    }

    public class GlobalAppImages
    {
        /// <summary>
        /// Every URL below in this class, and all URLs in GlobalDefaultImages, are built from this
        /// prefix, so it must stay the first field.
        /// </summary>
        public static string GoalTracker_Images_Bucket = "https://storage.googleapis.com/sample-public-bucket";
        public static string GoalTracker_Logo = $"{GoalTracker_Images_Bucket}/logo.png";
        public static string GoalTracker_Angry = $"{GoalTracker_Images_Bucket}/angry.png";
        public static string GoalTracker_Bad = $"{GoalTracker_Images_Bucket}/bad.png";
        public static string GoalTracker_Blessed = $"{GoalTracker_Images_Bucket}/blessed.png";
        /// <summary>
        /// Object names in the bucket are case-sensitive, so this capital "F" and the spellings
        /// below must match the stored files exactly.
        /// </summary>
        public static string GoalTracker_Fabulous = $"{GoalTracker_Images_Bucket}/Fabulous.png";
        public static string GoalTracker_FacebookIcon = $"{GoalTracker_Images_Bucket}/facebook-icon.png";
        public static string GoalTracker_GoalCompletedImage = $"{GoalTracker_Images_Bucket}/goal-completed-img.png";
        public static string GoalTracker_Happy = $"{GoalTracker_Images_Bucket}/happy.png";
        public static string GoalTracker_HudrationIcon = $"{GoalTracker_Images_Bucket}/hudration-icon.png";
        public static string GoalTracker_Instaicon = $"{GoalTracker_Images_Bucket}/insta-icon.png";
        public static string GoalTracker_LinkedInIcon = $"{GoalTracker_Images_Bucket}/linkedin-icon.png";
        public static string GoalTracker_Material = $"{GoalTracker_Images_Bucket}/material.png";
        public static string GoalTracker_MaterialImg = $"{GoalTracker_Images_Bucket}/material-img.png";
        public static string GoalTracker_Mental = $"{GoalTracker_Images_Bucket}/mental.png";
        public static string GoalTracker_MentalImg = $"{GoalTracker_Images_Bucket}/mental-img.png";
        public static string GoalTracker_Normal = $"{GoalTracker_Images_Bucket}/normal.png";
        public static string GoalTracker_Physical = $"{GoalTracker_Images_Bucket}/physical.png";
        public static string GoalTracker_PhysicalImg = $"{GoalTracker_Images_Bucket}/physical-img.png";
        public static string GoalTracker_Prayer = $"{GoalTracker_Images_Bucket}/prayer.png";
        public static string GoalTracker_PrayerIcon = $"{GoalTracker_Images_Bucket}/prayer-icon.png";
        /// <summary>
        /// The file name here differs from the field name; change the URL only together with the
        /// stored object.
        /// </summary>
        public static string GoalTracker_RepeatOne = $"{GoalTracker_Images_Bucket}/repeateone.png";
        public static string GoalTracker_Spiritual = $"{GoalTracker_Images_Bucket}/spiritual.png";
        public static string GoalTracker_SpiritualImg = $"{GoalTracker_Images_Bucket}/spirtual-img.png";
        public static string GoalTracker_TickIcon = $"{GoalTracker_Images_Bucket}/tick-icon.png";
        public static string GoalTracker_TwitterIcon = $"{GoalTracker_Images_Bucket}/twiter-icon.png";
    }

    public class GlobalDefaultImages
    {
        /// <summary>
        /// A cross-class read, which forces GlobalAppImages to initialize first, so the bucket
        /// prefix is set.
        /// </summary>
        public static string DefaultImage1 = $"{GlobalAppImages.GoalTracker_Images_Bucket}/loverelationship.png";
        public static string DefaultImage2 = $"{GlobalAppImages.GoalTracker_Images_Bucket}/music.png";
        public static string DefaultImage3 = $"{GlobalAppImages.GoalTracker_Images_Bucket}/healthwellness.png";
        public static string DefaultImage4 = $"{GlobalAppImages.GoalTracker_Images_Bucket}/workcareer.png";
        public static string DefaultImage5 =$"{GlobalAppImages.GoalTracker_Images_Bucket}/moneyfinance.png";

        /// <summary>
        /// These aliases copy the string already held by DefaultImage1 through DefaultImage5;
        /// moving them above those fields would leave them null.
        /// </summary>
        public static string CategoryImageLove = DefaultImage1;
        public static string CategoryImageMusic = DefaultImage2;
        public static string CategoryImageHealth = DefaultImage3;
        public static string CategoryImageWork = DefaultImage4;
        public static string CategoryImageMoney = DefaultImage5;
        /// <summary>
        /// Book, finance, home and man images have no numbered default and are built straight from
        /// the bucket prefix.
        /// </summary>
        public static string CategoryImageBook = $"{GlobalAppImages.GoalTracker_Images_Bucket}/book.png";
        public static string CategoryImageFin = $"{GlobalAppImages.GoalTracker_Images_Bucket}/finance.png";
        public static string CategoryImageHome = $"{GlobalAppImages.GoalTracker_Images_Bucket}/home.png";
        public static string CategoryImageMan = $"{GlobalAppImages.GoalTracker_Images_Bucket}/man.png";
    }
}
