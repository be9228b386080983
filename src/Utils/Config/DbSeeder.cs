/*
 * Fills a new or partly empty database with the default rows the app starts from. These are the
 * super admin role and user, app URL and image settings, inspirational images, goal types, plans
 * with their feature lines, admin sections, default category images, categories, coachings, tips,
 * FAQs and one user setting. The single method first makes sure the schema exists, then visits
 * each table in turn and stages its defaults only when that table holds no rows at all. Every row
 * carries a fixed key from shared constant classes, so rows in different tables can point at each
 * other before any are stored. Nothing is written until the one save at the end.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Services;
using EzGoalTracker.Utils.Enums.Users;
using EzGoalTracker.Utils.Global;

namespace EzGoalTracker.Utils.Config
{
    /// <summary>
    /// Static holder with no state of its own. The seeded values come from the constant classes in
    /// the imported namespaces, from literals written inline below, from the clock and from one
    /// password hash. Changing a default means editing those constants or these literals, and the
    /// change reaches only tables that are still empty when this runs.
    /// </summary>
    public static class DbSeeder
    {
        /// <summary>
        /// Takes a context from the caller, who keeps ownership of it and its lifetime; the method
        /// does not dispose it and catches nothing it throws. It runs synchronously and returns
        /// only after the save. Each table is judged on its own: a table with any row at all, even
        /// one that is not among these defaults, gets none of its defaults. Seeding is therefore
        /// all or nothing per table, never per row. On a database where every table already has
        /// rows, a call writes nothing.
        /// </summary>
        public static void Seeder(DatabaseContext context)
        {
            // Creates the database and all its tables from the current model when the database
            // does not exist. When it already exists, nothing is created or altered, so a later
            // model change is not pushed into an existing schema by this call. Its true or false
            // result is ignored. It has to come first, because the Any queries below run against
            // the tables and would throw if those tables were missing.
            context.Database.EnsureCreated();

            // Add User Roles
            if (!context.UserRoles.Any())
            {
                // Seeds exactly one role, whose Id is the same key the super admin user below uses
                // as its UserRoleId. Each Any check here reads stored rows in the database, not
                // entities staged in the change tracker. On a first run, the role added here is
                // not visible to the later checks, and each block decides only from what is
                // already saved. The two timestamps each read the clock on their own, so they can
                // differ by a few ticks.
                context.UserRoles.Add(new UserRole
                {
                    Id = SuperAdminRole.Role_Key,
                    Name = SuperAdminRole.Role_Name,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                });
            }

            // Add super admin
            if (!context.Users.Any())
            {
                // Runs only when the Users table is completely empty. The Id is the fixed super
                // admin key that plans, admin sections, coachings, tips, FAQs and the user setting
                // all use as their UserId. The role Id must equal the key seeded in the roles
                // block. The password from SuperAdminData is stored as its bcrypt hash. No
                // CreatedAt or UpdatedAt is set for this row.
                context.Users.Add(new User
                {
                    Id = SuperAdminData.SuperAdmin_Key,
                    UserRoleId = SuperAdminRole.Role_Key,
                    Name = SuperAdminData.SuperAdmin_Name,
                    Email = SuperAdminData.SuperAdmin_Email,
                    Password = new HashedPasswordConfig().HashPassword(SuperAdminData.SuperAdmin_Password),
                    Status = UserStatuses.Active,
                    TimeZone = SuperAdminData.SuperAdmin_TimeZone,
                });
            }

            // Add a default AppUrls
            if (!context.AppUrls.Any())
            {
                // One settings row with a fixed Id, filled from the app-wide default constants; no
                // timestamps are set on it. Once any AppUrls row is stored, this block never runs
                // again. Editing a default constant later therefore changes only databases where
                // the table is still empty, and stored rows keep whatever values they already
                // hold. The theme colour used here is the same constant the user setting row takes
                // for its AppColor at the end.
                context.AppUrls.Add(new AppUrls
                {
                    Id = GlobalGuidIds.AppUrl_Id,
                    AdminBaseURL = GlobalAppDefaults.AdminBaseURL,
                    AdminURL = GlobalAppDefaults.AdminURL,
                    AppURL = GlobalAppDefaults.AppURL,
                    ThemeColor = GlobalAppDefaults.ThemeColor,
                    ThemeColorBlend = GlobalAppDefaults.ThemeColorBlend,
                    AppName = GlobalAppDefaults.AppName,
                });
            }

            // Add a default AppImages
            if (!context.AppImages.Any())
            {
                // Single row that copies each image constant into the property of the same name,
                // one to one, under a fixed Id and with no timestamps set. A new image property on
                // the entity needs its constant assigned here too; otherwise the seeded row leaves
                // it at the entity's default value. Like the URL row, it is written only into an
                // empty table, so changing a constant does not touch a row that is already stored.
                context.AppImages.Add(new AppImages
                {
                    Id = GlobalGuidIds.AppImages_Id,

                    GoalTracker_Images_Bucket = GlobalAppImages.GoalTracker_Images_Bucket,
                    GoalTracker_Logo = GlobalAppImages.GoalTracker_Logo,
                    GoalTracker_Angry = GlobalAppImages.GoalTracker_Angry,
                    GoalTracker_Bad = GlobalAppImages.GoalTracker_Bad,
                    GoalTracker_Blessed = GlobalAppImages.GoalTracker_Blessed,
                    GoalTracker_Fabulous = GlobalAppImages.GoalTracker_Fabulous,
                    GoalTracker_FacebookIcon = GlobalAppImages.GoalTracker_FacebookIcon,
                    GoalTracker_GoalCompletedImage = GlobalAppImages.GoalTracker_GoalCompletedImage,
                    GoalTracker_Happy = GlobalAppImages.GoalTracker_Happy,
                    GoalTracker_HudrationIcon = GlobalAppImages.GoalTracker_HudrationIcon,
                    GoalTracker_Instaicon = GlobalAppImages.GoalTracker_Instaicon,
                    GoalTracker_LinkedInIcon = GlobalAppImages.GoalTracker_LinkedInIcon,
                    GoalTracker_Material = GlobalAppImages.GoalTracker_Material,
                    GoalTracker_MaterialImg = GlobalAppImages.GoalTracker_MaterialImg,
                    GoalTracker_Mental = GlobalAppImages.GoalTracker_Mental,
                    GoalTracker_MentalImg = GlobalAppImages.GoalTracker_MentalImg,
                    GoalTracker_Normal = GlobalAppImages.GoalTracker_Normal,
                    GoalTracker_Physical = GlobalAppImages.GoalTracker_Physical,
                    GoalTracker_PhysicalImg = GlobalAppImages.GoalTracker_PhysicalImg,
                    GoalTracker_Prayer = GlobalAppImages.GoalTracker_Prayer,
                    GoalTracker_PrayerIcon = GlobalAppImages.GoalTracker_PrayerIcon,
                    GoalTracker_RepeatOne = GlobalAppImages.GoalTracker_RepeatOne,
                    GoalTracker_Spiritual = GlobalAppImages.GoalTracker_Spiritual,
                    GoalTracker_SpiritualImg = GlobalAppImages.GoalTracker_SpiritualImg,
                    GoalTracker_TickIcon = GlobalAppImages.GoalTracker_TickIcon,
                    GoalTracker_TwitterIcon = GlobalAppImages.GoalTracker_TwitterIcon
                });
            }

            // Add a default InspirationalImages
            if (!context.InspirationalImages.Any())
            {
                // Stages 40 rows, ten per goal type, in the order spiritual, mental, physical,
                // material. Each row uses the Id and path constants with the same number. For
                // example, the third mental row pairs Mindset10_Image3_Id with
                // Mindset10_ImageUrl_3 and the mental goal type key. The goal types these rows
                // point to are staged in the next block, after this one. All rows are saved
                // together at the end, and ordering the inserts for foreign keys is left to that
                // save rather than to the staging order. No timestamps are set on these rows.
                context.InspirationalImages.AddRange(
                    // Spiritual
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image1_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_1,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image2_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_2,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image3_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_3,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image4_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_4,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image5_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_5,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image6_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_6,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image7_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_7,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image8_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_8,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image9_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_9,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Spiritual10_Image10_Id,
                        Path = Inspirational40Images_Urls.Spiritual10_ImageUrl_10,
                        GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key
                    },

                    // Mental
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image1_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_1,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image2_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_2,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image3_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_3,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image4_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_4,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image5_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_5,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image6_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_6,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image7_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_7,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image8_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_8,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image9_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_9,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Mindset10_Image10_Id,
                        Path = Inspirational40Images_Urls.Mindset10_ImageUrl_10,
                        GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key
                    },

                    // Physical
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image1_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_1,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image2_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_2,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image3_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_3,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image4_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_4,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image5_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_5,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image6_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_6,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image7_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_7,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image8_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_8,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image9_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_9,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Body10_Image10_Id,
                        Path = Inspirational40Images_Urls.Body10_ImageUrl_10,
                        GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key
                    },

                    // Material
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image1_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_1,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image2_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_2,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image3_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_3,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image4_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_4,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image5_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_5,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image6_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_6,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image7_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_7,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image8_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_8,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image9_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_9,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    },
                    new InspirationalImage
                    {
                        Id = Inspirational40Images_Ids.Material10_Image10_Id,
                        Path = Inspirational40Images_Urls.Material10_ImageUrl_10,
                        GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key
                    }
                );
            }

            // Add a default goal Types.
            if (!context.GoalTypes.Any())
            {
                // Four goal types, all active, whose keys are the ones the inspirational images
                // above and the categories below point at. CreatedAt and UpdatedAt each read
                // DateTime.UtcNow separately, so on a single row the two can differ by a few
                // ticks, and rows staged later carry slightly later times. The values are UTC. The
                // block is checked against the GoalTypes table alone: if it already holds any row,
                // none of these four are added, whatever the image and category blocks do.
                context.GoalTypes.AddRange(
                    new GoalType
                    {
                        Id = GlobalGoalTypeData.Spiritual_GoalType_Key,
                        Name = GlobalGoalTypeData.Spiritual_GoalType_Name,
                        Description = GlobalGoalTypeData.Spiritual_GoalType_Description,
                        IsActive = true,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new GoalType
                    {
                        Id = GlobalGoalTypeData.Mental_GoalType_Key,
                        Name = GlobalGoalTypeData.Mental_GoalType_Name,
                        Description = GlobalGoalTypeData.Mental_GoalType_Description,
                        IsActive = true,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new GoalType
                    {
                        Id = GlobalGoalTypeData.Physical_GoalType_Key,
                        Name = GlobalGoalTypeData.Physical_GoalType_Name,
                        Description = GlobalGoalTypeData.Physical_GoalType_Description,
                        IsActive = true,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new GoalType
                    {
                        Id = GlobalGoalTypeData.Material_GoalType_Key,
                        Name = GlobalGoalTypeData.Material_GoalType_Name,
                        Description = GlobalGoalTypeData.Material_GoalType_Description,
                        IsActive = true,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    }
                    );
            }

            // Add a default plans
            if (!context.Plans.Any())
            {
                // Two plans, premium and free, each with a fixed key that the plan detail rows
                // below use as PlanId, and each owned by the super admin key through UserId. The
                // premium name is the literal on this row, while the free name comes from a
                // constant, so renaming the premium plan means editing this line. Amount and
                // Duration come from constants and are stored as given, with no range check in
                // this method.
                context.Plans.AddRange(
                    new Plan
                    {
                        Id = GlobalPlanData.PremiumPlan_Key,
                        Name = "Premium",
                        Description = GlobalPlanData.Premium_Description,
                        Amount = GlobalPlanData.Premium_Amount,
                        Duration = GlobalPlanData.Premium_Duration,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new Plan
                    {
                        Id = GlobalPlanData.FreePlan_Key,
                        Name = GlobalPlanData.Free_Name,
                        Description = GlobalPlanData.Free_Description,
                        Amount = GlobalPlanData.Free_Amount,
                        Duration = GlobalPlanData.Free_Duration,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    }
                    );
            }

            // Add plan details
            if (!context.planDetails.Any())
            {
                // Thirteen feature lines: eight under the premium key, Ids PlanDetails_Id_1 to _8,
                // and five under the free key, Ids _9 to _13. Each row links to its plan only
                // through PlanId. The descriptions are plain text; nothing in this method enforces
                // the limits they describe, such as five goals or ten categories. This table is
                // checked separately from Plans, so if plans are already stored but this table is
                // empty, these rows are still added against the two fixed plan keys.
                context.planDetails.AddRange(
                    // Premium plan details
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_1,
                        Description = "Track unlimited goals and tasks",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_2,
                        Description = "Create goals and tasks with sub-items",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_3,
                        Description = "Created unlimited custom categories",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_4,
                        Description = "Premium accent colors",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_5,
                        Description = "Schedule unlimited tasks",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_6,
                        Description = "Export as PDF/Excel",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_7,
                        Description = "Cloud Backups",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_8,
                        Description = "Support",
                        PlanId = GlobalPlanData.PremiumPlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },

                    // Free plan details
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_9,
                        Description = "Track 5 goals and tasks",
                        PlanId = GlobalPlanData.FreePlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_10,
                        Description = "Create 3 goals and 3 tasks with sub-items",
                        PlanId = GlobalPlanData.FreePlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_11,
                        Description = "Create 10 categories",
                        PlanId = GlobalPlanData.FreePlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_12,
                        Description = "5 colors",
                        PlanId = GlobalPlanData.FreePlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new PlanDetails
                    {
                        Id = GlobalGuidIds.PlanDetails_Id_13,
                        Description = "Support",
                        PlanId = GlobalPlanData.FreePlan_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    }
                    );
            }

            // Add a default AppServices
            if(!context.AppServices.Any())
            {
                // Twelve admin sections, from Dashboard to Supports, each of type Admin and each
                // owned by the super admin key. Every name is an inline literal and every Id a
                // fixed constant from GlobalGuidIds. Adding a section means adding a new Id
                // constant and another entry here. Like every block, it applies only when the
                // AppServices table has no rows, so a new entry does not appear in a database that
                // was already seeded.
                context.AppServices.AddRange(
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Dashboard,
                        Name = "Dashboard",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Goals,
                        Name = "Goals",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_GoalsCategory,
                        Name = "Goals Category",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Coachings,
                        Name = "Coachings",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_DailyTips,
                        Name = "Daily Tips",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_DailyInspirations,
                        Name = "Daily Inspirations",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Users,
                        Name = "Users",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Billings,
                        Name = "Billings",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Staffs,
                        Name = "Staffs",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Faqs,
                        Name = "Faqs",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_AppSettings,
                        Name = "App Settings",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    },
                    new AppService
                    {
                        Id = GlobalGuidIds.AppServices_Supports,
                        Name = "Supports",
                        AppServiceType = AppServiceTypeEnum.Admin,
                        UserId = SuperAdminData.SuperAdmin_Key,
                        CreatedAt = DateTime.UtcNow,
                        UpdatedAt = DateTime.UtcNow
                    });
            }

            // Add a default DefaultImages
            if (!context.DefaultImages.Any())
            {
                // Nine picture rows, each pairing a fixed Id with a path constant; only CreatedAt
                // is set here. The categories below reuse these same path constants in their Image
                // property rather than these Ids. A category and a default image therefore match
                // by path value, not by key, and changing a path constant affects both only in
                // tables that are still empty.
                context.DefaultImages.AddRange(new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageBookId,
                    Path = GlobalDefaultImages.CategoryImageBook,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageFinId,
                    Path = GlobalDefaultImages.CategoryImageFin,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageHealthId,
                    Path = GlobalDefaultImages.CategoryImageHealth,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageHomeId,
                    Path = GlobalDefaultImages.CategoryImageHome,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageLoveId,
                    Path = GlobalDefaultImages.CategoryImageLove,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageManId,
                    Path = GlobalDefaultImages.CategoryImageMan,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageIdMoneyId,
                    Path = GlobalDefaultImages.CategoryImageMoney,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageIdMusicId,
                    Path = GlobalDefaultImages.CategoryImageMusic,
                    CreatedAt = DateTime.UtcNow
                },
                new DefaultImages
                {
                    Id = GlobalGuidIds.CategoryImageIdWorkId,
                    Path = GlobalDefaultImages.CategoryImageWork,
                    CreatedAt = DateTime.UtcNow
                });
            }

            // Add a default Categoeries
            if (!context.Categories.Any())
            {
                // Eight categories, two for each goal type: prayers and rituals under spiritual,
                // rest and think under mental, exercise and health under physical, ceramics and
                // metals under material. Image holds a path constant that one of the default image
                // rows also stores, and IsDefaultImage is true on every one. Several share a
                // picture: for example, both mental rows use the music path and both material rows
                // use the work path. All start active, with fixed Ids Category_1 to Category_8.
                context.Categories.AddRange(new Category
                {
                    Id = GlobalGuidIds.Category_1,
                    Name = "Prayers",
                    Description = "Prayers Spiritual Category",
                    Image = GlobalDefaultImages.CategoryImageMan,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_2,
                    Name = "Rituals",
                    Description = "Rituals Spiritual Category",
                    Image = GlobalDefaultImages.CategoryImageLove,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Spiritual_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_3,
                    Name = "Rest",
                    Description = "Rest Mental Category",
                    Image = GlobalDefaultImages.CategoryImageMusic,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_4,
                    Name = "Think",
                    Description = "Rituals Mental Category",
                    Image = GlobalDefaultImages.CategoryImageMusic,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Mental_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_5,
                    Name = "Exercise",
                    Description = "Exercise Physical Category",
                    Image = GlobalDefaultImages.CategoryImageHealth,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_6,
                    Name = "Health",
                    Description = "Health Physical Category",
                    Image = GlobalDefaultImages.CategoryImageHealth,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Physical_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_7,
                    Name = "Ceramics",
                    Description = "Ceramics Material Category",
                    Image = GlobalDefaultImages.CategoryImageWork,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Category
                {
                    Id = GlobalGuidIds.Category_8,
                    Name = "Metals",
                    Description = "Metals Material Category",
                    Image = GlobalDefaultImages.CategoryImageWork,
                    IsDefaultImage = true,
                    GoalTypeId = GlobalGoalTypeData.Material_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                });
            }

            // Add a default Coachings
            if (!context.Coachings.Any())
            {
                // Two coaching entries with fixed Ids, both owned by the super admin key and both
                // using the love image path as their picture. Name and Description are inline
                // literals, so rewording them here affects only a Coachings table that is still
                // empty. Stored rows are never rewritten by this method.
                context.Coachings.AddRange(new Coaching
                {
                    Id = GlobalGuidIds.Coaching_1,
                    Name = "Morning mindset mastery",
                    Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",
                    Image = GlobalDefaultImages.CategoryImageLove,
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Coaching
                {
                    Id = GlobalGuidIds.Coaching_2,
                    Name = "Reflective journaling",
                    Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",
                    Image = GlobalDefaultImages.CategoryImageLove,
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                });
            }

            // Add a default Tips
            if (!context.Tips.Any())
            {
                // Two tips with the same shape as the coachings: fixed Ids Tip_1 and Tip_2, the
                // love image path and the super admin key as owner. Each Description is a long
                // sentence kept in one literal. Changing it takes effect only on an empty Tips
                // table, since existing rows are left as they are.
                context.Tips.AddRange(new Tip
                {
                    Id = GlobalGuidIds.Tip_1,
                    Name = "Prioritize tasks",
                    Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",
                    Image = GlobalDefaultImages.CategoryImageLove,
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new Tip
                {
                    Id = GlobalGuidIds.Tip_2,
                    Name = "Use a system",
                    Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",
                    Image = GlobalDefaultImages.CategoryImageLove,
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                });
            }

            // Add a default Faqs
            if (!context.FAQs.Any())
            {
                // Three question and answer rows, Ids FAQ_1 to FAQ_3, each owned by the super
                // admin key and timestamped at staging. All three share the same answer text. No
                // order or position field is set, so the order of entries in this AddRange call is
                // not stored with the rows.
                context.FAQs.AddRange(new FAQ
                {
                    Id = GlobalGuidIds.FAQ_1,
                    Question = "How can I use time management app?",
                    Answer = "Lorem Ipsum is simply dummy text of the printing.",
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new FAQ
                {
                    Id = GlobalGuidIds.FAQ_2,
                    Question = "How to add goal?",
                    Answer = "Lorem Ipsum is simply dummy text of the printing.",
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                },
                new FAQ
                {
                    Id = GlobalGuidIds.FAQ_3,
                    Question = "How do I pause/resume my task?",
                    Answer = "Lorem Ipsum is simply dummy text of the printing.",
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                });
            }

            // Add a default UserSetting
            if (!context.UserSettings.Any())
            {
                // One settings row with a fixed Id, owned by the super admin key. SubTitle holds
                // several paragraphs in a single literal, separated by carriage return and line
                // feed pairs. AppColor takes the same ThemeColor constant as the AppUrls row, so
                // the two start equal but are separate stored values, and changing one later does
                // not change the other. ThemeStatus starts true.
                context.UserSettings.Add(new UserSetting
                {
                    Id = GlobalGuidIds.UserSetting,
                    ApplciationName = "Ez Goal Tracker",
                    Title = "About the app",
                    SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                    AboutApp = "License",
                    LicenseDetails = "",
                    ThemeStatus = true,
                    AppColor = GlobalAppDefaults.ThemeColor,
                    UserId = SuperAdminData.SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                });
            }

            // HasChanges is true if any block above staged a row. It also counts changes the
            // caller already had pending on this context, and those are saved in the same call. On
            // a database where all fifteen checked tables already have rows, it is false and no
            // save runs. A repeated startup then costs only the EnsureCreated check and the
            // fifteen emptiness queries.
            if (context.ChangeTracker.HasChanges())
            {
                // One SaveChanges call writes every staged row of every table together. With
                // providers that support transactions, Entity Framework Core wraps this call in
                // one, so a failure such as a duplicate key leaves none of this run's rows stored.
                // The exception is not caught here and reaches the caller. The password hash and
                // all UtcNow stamps were computed earlier, when each row was staged, not at this
                // point.
                context.SaveChanges();
            }
        }
    }
}
