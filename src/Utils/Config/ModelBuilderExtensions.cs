/*
 * Registers fixed starting data on an Entity Framework Core ModelBuilder, so that migrations carry
 * it as insert operations for a new database. A single extension method makes one HasData call per
 * entity type, covering the administrator role and account, app URLs and image links, goal types,
 * plans and their feature lines, admin services, default images, categories, coaching items, tips,
 * FAQs and one settings row. Rows are tied together by key values that come from the statically
 * imported global classes: the role key links the account to its role, the super admin key is the
 * owner of most other rows, and the goal type and plan keys link categories and plan details to
 * their parents. Keys made with Guid.NewGuid() are referenced by no other row here. Nothing is
 * written to a database at this point; the method only describes data on the model.
 */
using EzGoalTracker.Models;
using EzGoalTracker.Utils.Enums.Services;
using EzGoalTracker.Utils.Enums.Users;
using Microsoft.EntityFrameworkCore;
using static EzGoalTracker.Utils.Global.GlobalDefaultImages;
using static EzGoalTracker.Utils.Global.GlobalAppDefaults;
using static EzGoalTracker.Utils.Global.GlobalGoalTypeData;
using static EzGoalTracker.Utils.Global.GlobalPlanData;
using static EzGoalTracker.Utils.Global.SuperAdminData;
using static EzGoalTracker.Utils.Global.SuperAdminRole;

namespace EzGoalTracker.Utils.Config
{
    /// <summary>
    /// Static holder for the ModelBuilder extension, so seeding reads as a call on the builder
    /// itself rather than as a helper that takes the builder as an argument.
    /// </summary>
    public static class ModelBuilderExtensions
    {

        /// <summary>
        /// Adds every seed row to the model in one pass and returns nothing. HasData needs explicit
        /// key values, so each row sets Id itself, either from a global constant, from a literal
        /// Guid or from Guid.NewGuid(). The CreatedAt and UpdatedAt values come from
        /// DateTime.UtcNow, read at the moment the model is built, so they reflect that build time
        /// rather than a fixed date. Each call also reads the clock separately, so rows can differ
        /// from each other by a few ticks.
        /// </summary>
        public static void Seeder(this ModelBuilder modelBuilder)
        {
            // Seeds the single role whose Id, Role_Key, is the same value the administrator
            // account uses as UserRoleId below. If this key changes, both rows must keep the same
            // value or the account no longer matches a seeded role.
            modelBuilder.Entity<UserRole>().HasData(
                new UserRole
                {
                    Id = Role_Key,
                    Name = Role_Name,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow
                }
                );

            //Super Admin
            modelBuilder.Entity<User>().HasData(
                new User
                {
                    Id = SuperAdmin_Key,
                    UserRoleId=Role_Key,
                    Name = SuperAdmin_Name,
                    Email = SuperAdmin_Email,
                    Password = new HashedPasswordConfig().HashPassword(SuperAdmin_Password),
                    Status = UserStatuses.Active,
                    TimeZone = "(UTC+05:00) Islamabad, Karachi"

                }
                );

            // Seeds one row of application links, theme colors and the display name, with a random
            // key. Any code reading it therefore has to find it by something other than a known
            // Id.
            modelBuilder.Entity<AppUrls>().HasData(
                new AppUrls
                {
                    Id = Guid.NewGuid(),
                    AdminBaseURL = "https://admin.goaltracker.example",
                    AdminURL = "https://admin.goaltracker.example/auth/login",
                    AppURL = "https://goaltracker.example/app",
                    ThemeColor = "#007B83",
                    ThemeColorBlend = "rgb(178, 215, 217)",
                    AppName = "EZ Goal Tracker",
                }
                );

            // Seeds one row that holds image URLs as separate columns, with one column per
            // picture. Every URL begins with the address stored in GoalTracker_Images_Bucket, so
            // moving the images means changing each string here along with the bucket value. The
            // key is random, as in the row above.
            modelBuilder.Entity<AppImages>().HasData(
                new AppImages
                {
                    Id = Guid.NewGuid(),
                    GoalTracker_Images_Bucket = "https://images.goaltracker.example",
                    GoalTracker_Logo = "https://images.goaltracker.example/logo.png",

                    GoalTracker_Angry = "https://images.goaltracker.example/angry.png",
                    GoalTracker_Bad = "https://images.goaltracker.example/bad.png",
                    GoalTracker_Blessed = "https://images.goaltracker.example/blessed.png",
                    GoalTracker_Fabulous = "https://images.goaltracker.example/Fabulous.png",
                    GoalTracker_FacebookIcon = "https://images.goaltracker.example/facebook-icon.png",
                    GoalTracker_GoalCompletedImage = "https://images.goaltracker.example/goal-completed-img.png",
                    GoalTracker_Happy = "https://images.goaltracker.example/happy.png",
                    GoalTracker_HudrationIcon = "https://images.goaltracker.example/hudration-icon.png",
                    GoalTracker_Instaicon = "https://images.goaltracker.example/insta-icon.png",
                    GoalTracker_LinkedInIcon = "https://images.goaltracker.example/linkedin-icon.png",
                    GoalTracker_Material = "https://images.goaltracker.example/material.png",
                    GoalTracker_MaterialImg = "https://images.goaltracker.example/material-img.png",
                    GoalTracker_Mental = "https://images.goaltracker.example/mental.png",
                    GoalTracker_MentalImg = "https://images.goaltracker.example/mental-img.png",
                    GoalTracker_Normal = "https://images.goaltracker.example/normal.png",
                    GoalTracker_Physical = "https://images.goaltracker.example/physical.png",
                    GoalTracker_PhysicalImg = "https://images.goaltracker.example/physical-img.png",
                    GoalTracker_Prayer = "https://images.goaltracker.example/prayer.png",
                    GoalTracker_PrayerIcon = "https://images.goaltracker.example/prayer-icon.png",
                    GoalTracker_RepeatOne = "https://images.goaltracker.example/repeateone.png",
                    GoalTracker_Spiritual = "https://images.goaltracker.example/spiritual.png",
                    GoalTracker_SpiritualImg = "https://images.goaltracker.example/spirtual-img.png",
                    GoalTracker_TickIcon = "https://images.goaltracker.example/tick-icon.png",
                    GoalTracker_TwitterIcon = "https://images.goaltracker.example/twiter-icon.png"

                }
                );

            // Seeds four goal types, all active, taking their keys, names and descriptions from
            // GlobalGoalTypeData. The fixed keys matter because the categories below set
            // GoalTypeId to these same constants, two categories per type.
            modelBuilder.Entity<GoalType>().HasData(new GoalType
            {
                Id = Spiritual_GoalType_Key,
                Name = Spiritual_GoalType_Name,
                Description = Spiritual_GoalType_Description,
                IsActive = true,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new GoalType
            {
                Id = Mental_GoalType_Key,
                Name = Mental_GoalType_Name,
                Description = Mental_GoalType_Description,
                IsActive = true,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new GoalType
            {
                Id = Physical_GoalType_Key,
                Name = Physical_GoalType_Name,
                Description = Physical_GoalType_Description,
                IsActive = true,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
             new GoalType
             {
                 Id = Material_GoalType_Key,
                 Name = Material_GoalType_Name,
                 Description = Material_GoalType_Description,
                 IsActive = true,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             });

            // Seeds two plans with fixed keys, both owned by the super admin account through
            // UserId = SuperAdmin_Key. The premium plan's Name is written here as a literal, while
            // the free plan and all amounts, durations and descriptions come from GlobalPlanData.
            // The plan details below rely on PremiumPlan_Key and FreePlan_Key to attach their
            // feature lines.
            modelBuilder.Entity<Plan>().HasData(new Plan
            {
                Id = PremiumPlan_Key,
                Name = "Premium",
                Description = Premium_Description,
                Amount = Premium_Amount,
                Duration = Premium_Duration,
                UserId = SuperAdmin_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new Plan
            {
                Id = FreePlan_Key,
                Name = Free_Name,
                Description = Free_Description,
                Amount = Free_Amount,
                Duration = Free_Duration,
                UserId = SuperAdmin_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            });

            // Seeds thirteen feature lines, with the first eight linked to the premium plan and
            // the last five to the free plan through PlanId. Each line is its own row with a
            // random key. Changing a plan's listed features means adding, removing or editing rows
            // here, and keeping each PlanId pointed at the right plan constant. Both plans have a
            // separate row with the text "Support".
            modelBuilder.Entity<PlanDetails>().HasData(new PlanDetails
            {
                Id = Guid.NewGuid(),
                Description = "Track unlimited goals and tasks",
                PlanId = PremiumPlan_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new PlanDetails
            {
                Id = Guid.NewGuid(),
                Description = "Create goals and tasks with sub-items",
                PlanId = PremiumPlan_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new PlanDetails
            {
                Id = Guid.NewGuid(),
                Description = "Created unlimited custom categories",
                PlanId = PremiumPlan_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            }, new PlanDetails
            {
                Id = Guid.NewGuid(),
                Description = "Premium accent colors",
                PlanId = PremiumPlan_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new PlanDetails
            {
                Id = Guid.NewGuid(),
                Description = "Schedule unlimited tasks",
                PlanId = PremiumPlan_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
            new PlanDetails
            {
                Id = Guid.NewGuid(),
                Description = "Export as PDF/Excel",
                PlanId = PremiumPlan_Key,
                CreatedAt = DateTime.UtcNow,
                UpdatedAt = DateTime.UtcNow,
            },
             new PlanDetails
             {
                 Id = Guid.NewGuid(),
                 Description = "Cloud Backups",
                 PlanId = PremiumPlan_Key,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             },
             new PlanDetails
             {
                 Id = Guid.NewGuid(),
                 Description = "Support",
                 PlanId = PremiumPlan_Key,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             },
             new PlanDetails
             {
                 Id = Guid.NewGuid(),
                 Description = "Track 5 goals and tasks",
                 PlanId = FreePlan_Key,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             },
             new PlanDetails
             {
                 Id = Guid.NewGuid(),
                 Description = "Create 3 goals and 3 tasks with sub-items",
                 PlanId = FreePlan_Key,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             },
             new PlanDetails
             {
                 Id = Guid.NewGuid(),
                 Description = "Create 10 categories",
                 PlanId = FreePlan_Key,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             },
             new PlanDetails
             {
                 Id = Guid.NewGuid(),
                 Description = "5 colors",
                 PlanId = FreePlan_Key,
                 CreatedAt = DateTime.UtcNow,
                 UpdatedAt = DateTime.UtcNow,
             },
               new PlanDetails
               {
                   Id = Guid.NewGuid(),
                   Description = "Support",
                   PlanId = FreePlan_Key,
                   CreatedAt = DateTime.UtcNow,
                   UpdatedAt = DateTime.UtcNow,
               });


            // Seeds eleven named admin services, from "Dashboard" to "Supports". Each one has
            // AppServiceType set to Admin and is owned by the super admin account. The rows differ
            // only in Name, so a new service needs a new row with its own Id. All existing rows
            // use random keys, so no other seed data can point at a specific service.
            modelBuilder.Entity<AppService>().HasData
                (
                new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Dashboard",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Goals",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Goals Category",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Coachings",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Daily Tips",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Users",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Billings",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Staffs",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Faqs",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "App Settings",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new AppService
                {
                    Id = Guid.NewGuid(),
                    Name = "Supports",
                    AppServiceType = AppServiceTypeEnum.Admin,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }
                );


            // Seeds five default image rows. Unlike most rows in this method, they use fixed Guid
            // literals as keys, so their Ids stay the same every time the model is built. Their
            // Path values come from DefaultImage1 through DefaultImage5. The categories and
            // coaching rows below reuse these same path constants directly, not these Ids.
            modelBuilder.Entity<DefaultImages>().HasData
              (
              new DefaultImages
              {
                  Id = new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                  Path = DefaultImage1,
                  CreatedAt = DateTime.UtcNow,
                  UpdatedAt = DateTime.UtcNow,
              },
              new DefaultImages
              {
                  Id = new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                  Path = DefaultImage2,
                  CreatedAt = DateTime.UtcNow,
                  UpdatedAt = DateTime.UtcNow,
              },
              new DefaultImages
              {
                  Id = new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                  Path = DefaultImage3,
                  CreatedAt = DateTime.UtcNow,
                  UpdatedAt = DateTime.UtcNow,
              },
              new DefaultImages
              {
                  Id = new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                  Path = DefaultImage4,
                  CreatedAt = DateTime.UtcNow,
                  UpdatedAt = DateTime.UtcNow,
              }, new DefaultImages
              {
                  Id = new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                  Path = DefaultImage5,
                  CreatedAt = DateTime.UtcNow,
                  UpdatedAt = DateTime.UtcNow,
              }
              );

            // Seeds eight active categories, two for each goal type, with GoalTypeId set to the
            // matching goal type key. Image holds a path string, not a reference to a
            // DefaultImages row, and IsDefaultImage is true on every row. "Prayers" takes
            // Spiritual_GoalType_Image, while the others use the shared DefaultImage constants.
            // For example, both Physical categories use DefaultImage3 and both Material categories
            // use DefaultImage4. The "Think" row's Description reads "Rituals Mental Category" as
            // written.
            modelBuilder.Entity<Category>().HasData
               (
               new Category
               {
                   Id = Guid.NewGuid(),
                   Name = "Prayers",
                   Description = "Prayers Spiritual Category",
                   Image = Spiritual_GoalType_Image,
                   IsDefaultImage = true,
                   GoalTypeId = Spiritual_GoalType_Key,
                   IsActive = true,
                   CreatedAt = DateTime.UtcNow,
                   UpdatedAt = DateTime.UtcNow,
               },
               new Category
               {
                   Id = Guid.NewGuid(),
                   Name = "Rituals",
                   Description = "Rituals Spiritual Category",
                   Image = DefaultImage1,
                   IsDefaultImage = true,
                   GoalTypeId = Spiritual_GoalType_Key,
                   IsActive = true,
                   CreatedAt = DateTime.UtcNow,
                   UpdatedAt = DateTime.UtcNow,
               },
               new Category
               {
                   Id = Guid.NewGuid(),
                   Name = "Rest",
                   Description = "Rest Mental Category",
                   Image = DefaultImage2,
                   IsDefaultImage = true,
                   GoalTypeId = Mental_GoalType_Key,
                   IsActive = true,
                   CreatedAt = DateTime.UtcNow,
                   UpdatedAt = DateTime.UtcNow,
               },
                new Category
                {
                    Id = Guid.NewGuid(),
                    Name = "Think",
                    Description = "Rituals Mental Category",
                    Image = DefaultImage2,
                    IsDefaultImage = true,
                    GoalTypeId = Mental_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                },
                new Category
                {
                    Id = Guid.NewGuid(),
                    Name = "Exercise",
                    Description = "Exercise Physical Category",
                    Image = DefaultImage3,
                    IsDefaultImage = true,
                    GoalTypeId = Physical_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                },
                new Category
                {
                    Id = Guid.NewGuid(),
                    Name = "Health",
                    Description = "Health Physical Category",
                    Image = DefaultImage3,
                    IsDefaultImage = true,
                    GoalTypeId = Physical_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                },
                new Category
                {
                    Id = Guid.NewGuid(),
                    Name = "Ceramics",
                    Description = "Ceramics Material Category",
                    Image = DefaultImage4,
                    IsDefaultImage = true,
                    GoalTypeId = Material_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                },
                new Category
                {
                    Id = Guid.NewGuid(),
                    Name = "Metals",
                    Description = "Metals Material Category",
                    Image = DefaultImage4,
                    IsDefaultImage = true,
                    GoalTypeId = Material_GoalType_Key,
                    IsActive = true,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }
               );

            // Seeds two coaching entries, both owned by the super admin account and both using the
            // DefaultImage1 path as their picture.
            modelBuilder.Entity<Coaching>().HasData
               (
               new Coaching
               {
                   Id = Guid.NewGuid(),
                   Name = "Morning mindset mastery",
                   Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",
                   Image = DefaultImage1,
                   UserId = SuperAdmin_Key,
                   CreatedAt = DateTime.UtcNow,
                   UpdatedAt = DateTime.UtcNow,
               },
                new Coaching
                {
                    Id = Guid.NewGuid(),
                    Name = "Reflective journaling",
                    Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",
                    Image = DefaultImage1,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }
                );

            // Seeds two tips owned by the super admin account. Their Image is set to a literal
            // empty string and not to one of the DefaultImage paths used by the coaching rows
            // above.
            modelBuilder.Entity<Tip>().HasData
                (
                new Tip
                {
                    Id = Guid.NewGuid(),
                    Name = "Prioritize tasks",
                    Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",
                    Image = "",
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                },
                new Tip
                {
                    Id = Guid.NewGuid(),
                    Name = "Use a system",
                    Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",
                    Image = "",
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }
                );

            // Seeds three FAQ entries owned by the super admin account. All three share the same
            // Answer text, so only Question tells them apart.
            modelBuilder.Entity<FAQ>().HasData
               (
               new FAQ
               {
                   Id = Guid.NewGuid(),
                   Question = "How can I use time management app?",
                   Answer = "Lorem Ipsum is simply dummy text of the printing.",
                   UserId = SuperAdmin_Key,
                   CreatedAt = DateTime.UtcNow,
                   UpdatedAt = DateTime.UtcNow,
               },
                new FAQ
                {
                    Id = Guid.NewGuid(),
                    Question = "How to add goal?",
                    Answer = "Lorem Ipsum is simply dummy text of the printing.",
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }, new FAQ
                {
                    Id = Guid.NewGuid(),
                    Question = "How do I pause/resume my task?",
                    Answer = "Lorem Ipsum is simply dummy text of the printing.",
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }
                );


            // Seeds the single settings row, owned by the super admin account. SubTitle is one
            // long string with embedded \r\n pairs, so any line breaks shown to users come from
            // this text itself. AboutApp holds the short value "License", LicenseDetails is left
            // empty, and AppColor takes ThemeColor from GlobalAppDefaults rather than the literal
            // color written into the app URLs row above. The property name ApplciationName is used
            // exactly as the model declares it.
            modelBuilder.Entity<UserSetting>().HasData
                (
                new UserSetting
                {
                    Id = Guid.NewGuid(),
                    ApplciationName = "Ez Goal Tracker",
                    Title = "About the app",
                    SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Sample Author\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                    AboutApp = "License",
                    LicenseDetails = "",
                    ThemeStatus = true,
                    AppColor = ThemeColor,
                    UserId = SuperAdmin_Key,
                    CreatedAt = DateTime.UtcNow,
                    UpdatedAt = DateTime.UtcNow,
                }
                ); ;
        }




    }
}
