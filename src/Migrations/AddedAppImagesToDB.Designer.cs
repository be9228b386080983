using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace EzGoalTracker.Migrations
{
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240702164546_AddedAppImagesToDB")]
    partial class AddedAppImagesToDB
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("EzGoalTracker.Models.AppImages", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("GoalTracker_Angry")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Bad")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Blessed")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Fabulous")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_FacebookIcon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_GoalCompletedImage")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Happy")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_HudrationIcon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Images_Bucket")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Instaicon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_LinkedInIcon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Logo")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Material")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_MaterialImg")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Mental")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_MentalImg")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Normal")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Physical")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_PhysicalImg")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Prayer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_PrayerIcon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_RepeatOne")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_Spiritual")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_SpiritualImg")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_TickIcon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("GoalTracker_TwitterIcon")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("AppImages");

                    b.HasData(
                        new
                        {
                            Id = new Guid("8e9c3f9f-de4e-429f-babe-fd5b569b3c88"),
                            GoalTracker_Angry = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/angry.png",
                            GoalTracker_Bad = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/bad.png",
                            GoalTracker_Blessed = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/blessed.png",
                            GoalTracker_Fabulous = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/Fabulous.png",
                            GoalTracker_FacebookIcon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/facebook-icon.png",
                            GoalTracker_GoalCompletedImage = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/goal-completed-img.png",
                            GoalTracker_Happy = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/happy.png",
                            GoalTracker_HudrationIcon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/hudration-icon.png",
                            GoalTracker_Images_Bucket = "https://storage.googleapis.com/ez-goal-tracker-public-bucket",
                            GoalTracker_Instaicon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/insta-icon.png",
                            GoalTracker_LinkedInIcon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/linkedin-icon.png",
                            GoalTracker_Logo = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/logo.png",
                            GoalTracker_Material = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material.png",
                            GoalTracker_MaterialImg = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material-img.png",
                            GoalTracker_Mental = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental.png",
                            GoalTracker_MentalImg = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental-img.png",
                            GoalTracker_Normal = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/normal.png",
                            GoalTracker_Physical = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical.png",
                            GoalTracker_PhysicalImg = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical-img.png",
                            GoalTracker_Prayer = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer.png",
                            GoalTracker_PrayerIcon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer-icon.png",
                            GoalTracker_RepeatOne = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/repeateone.png",
                            GoalTracker_Spiritual = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png",
                            GoalTracker_SpiritualImg = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spirtual-img.png",
                            GoalTracker_TickIcon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/tick-icon.png",
                            GoalTracker_TwitterIcon = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/twiter-icon.png"
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.AppService", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("AppServiceType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("AppServices");

                    b.HasData(
                        new
                        {
                            Id = new Guid("b3d0d636-8203-4302-953f-931bff9c783d"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(537),
                            Name = "Dashboard",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(538),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("71d156f2-a499-44f9-9cc7-f600a0ed9098"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(547),
                            Name = "Goals",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(553),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("a29d1374-f600-402e-97e2-4cfc11d8226c"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(558),
                            Name = "Goals Category",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(558),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("5a98d3a1-97fe-4713-baf1-d0c38b325197"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(570),
                            Name = "Coachings",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(571),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("3ab80674-fbcc-45c4-90a2-35b71320a4f5"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(579),
                            Name = "Daily Tips",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(580),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("048d008a-f5bc-4db7-a2f7-33f259b65f97"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(616),
                            Name = "Users",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(617),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("6b8ce653-8a6a-4c59-a19b-0a0da978f076"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(624),
                            Name = "Billings",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(625),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("58e97e0e-b822-43ed-bf0e-83d4dcdc9869"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(631),
                            Name = "Staffs",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(632),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("32496563-b0e6-48a0-aa91-790664cbee1f"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(640),
                            Name = "Faqs",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(642),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("6773fff4-6087-4c27-ad67-ffd15216c1b8"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(648),
                            Name = "App Settings",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(649),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("3beaa117-3bac-496f-97d7-70b71ee96e5b"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(655),
                            Name = "Supports",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(656),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.AppUrls", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("AdminBaseURL")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("AdminURL")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("AppName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("AppURL")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ThemeColor")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ThemeColorBlend")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("AppUrls");

                    b.HasData(
                        new
                        {
                            Id = new Guid("29b0b8a4-0f0b-4454-a991-a39d115ad61e"),
                            AdminBaseURL = "https://staging-ezgoaltracker-portal.crm.torvovia.example",
                            AdminURL = "https://staging-ezgoaltracker-portal.crm.torvovia.example/auth/login",
                            AppName = "EZ Goal Tracker",
                            AppURL = "https://minerel.link.example/ezgoal",
                            ThemeColor = "#007B83",
                            ThemeColorBlend = "rgb(178, 215, 217)"
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.Category", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid?>("GoalTypeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Image")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDefaultImage")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("GoalTypeId");

                    b.HasIndex("UserId");

                    b.ToTable("Categories");

                    b.HasData(
                        new
                        {
                            Id = new Guid("e12bc4e7-59c4-4468-9fa4-07908ccc7731"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(888),
                            Description = "Prayers Spiritual Category",
                            GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/prayer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Prayers",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(890)
                        },
                        new
                        {
                            Id = new Guid("c22b4242-4e74-4873-bf40-19c16a5a4421"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(901),
                            Description = "Rituals Spiritual Category",
                            GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Rituals",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(902)
                        },
                        new
                        {
                            Id = new Guid("31116e4b-f55e-41ec-820b-67b976f4eee6"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(912),
                            Description = "Rest Mental Category",
                            GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Rest",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(913)
                        },
                        new
                        {
                            Id = new Guid("37fcc850-971b-4e3d-9b25-5f7e1e2627da"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(921),
                            Description = "Rituals Mental Category",
                            GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Think",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(921)
                        },
                        new
                        {
                            Id = new Guid("9423504a-eb94-48f2-b43f-ccd98c47bfed"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(926),
                            Description = "Exercise Physical Category",
                            GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Exercise",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(929)
                        },
                        new
                        {
                            Id = new Guid("5b942353-dc04-49ba-9768-c30d2d1c70f9"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(937),
                            Description = "Health Physical Category",
                            GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Health",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(937)
                        },
                        new
                        {
                            Id = new Guid("f405c8c0-35ba-42b8-a122-2c7c5c90e994"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(950),
                            Description = "Ceramics Material Category",
                            GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Ceramics",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(951)
                        },
                        new
                        {
                            Id = new Guid("0d32e6c2-4b8c-401e-b248-c93da75ac0ba"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(957),
                            Description = "Metals Material Category",
                            GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Metals",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(958)
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.Coaching", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("EndDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Image")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("Coachings");

                    b.HasData(
                        new
                        {
                            Id = new Guid("6bca7460-6bdf-4f1f-a0f5-a31dd9e59615"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1249),
                            Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",
                            EndDate = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1234),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Morning mindset mastery",
                            StartDate = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1233),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1251),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("8a0d917e-bf0d-4155-bb13-fbbf011fe53c"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1258),
                            Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",
                            EndDate = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1254),
                            Image = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Reflective journaling",
                            StartDate = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1253),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1259),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.DefaultImages", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("DefaultImages");

                    b.HasData(
                        new
                        {
                            Id = new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(778),
                            Path = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(779)
                        },
                        new
                        {
                            Id = new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(796),
                            Path = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(797)
                        },
                        new
                        {
                            Id = new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(804),
                            Path = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(806)
                        },
                        new
                        {
                            Id = new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(809),
                            Path = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(810)
                        },
                        new
                        {
                            Id = new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(816),
                            Path = "https://eu2.contabostorage.com/STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/moneyfinance.png",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(817)
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.FAQ", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Answer")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Question")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("FAQs");

                    b.HasData(
                        new
                        {
                            Id = new Guid("08362949-9370-4bc6-a214-fab077733f41"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1410),
                            IsActive = true,
                            Question = "How can I use time management app?",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1412),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("efb81789-a9e6-492b-95b3-3deb85c4f4b3"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1421),
                            IsActive = true,
                            Question = "How to add goal?",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1422),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("f3183e14-7bc0-48ea-83f4-3174b032e4d3"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1427),
                            IsActive = true,
                            Question = "How do I pause/resume my task?",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1427),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.Goal", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("CategoryId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Color")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("datetime2");

                    b.Property<int>("ICatgorytype")
                        .HasColumnType("int");

                    b.Property<int?>("IGoalMode")
                        .HasColumnType("int");

                    b.Property<int>("IGoalTimingType")
                        .HasColumnType("int");

                    b.Property<int>("IPriorities")
                        .HasColumnType("int");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<int>("IsCompleted")
                        .HasColumnType("int");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<TimeSpan?>("Reminder")
                        .HasColumnType("time");

                    b.Property<string>("SpecificMonthDays")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("SpecificWeekDays")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("SpecificYearDayDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("CategoryId");

                    b.HasIndex("UserId");

                    b.ToTable("Goals");
                });

            modelBuilder.Entity("EzGoalTracker.Models.GoalType", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Image")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("GoalTypes");

                    b.HasData(
                        new
                        {
                            Id = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(91),
                            Description = "Spiritual Goal Type",
                            IsActive = true,
                            Name = "Spiritual",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(92)
                        },
                        new
                        {
                            Id = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(104),
                            Description = "Mental Goal Type",
                            IsActive = true,
                            Name = "Mental",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(106)
                        },
                        new
                        {
                            Id = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(109),
                            Description = "Physical Goal Type",
                            IsActive = true,
                            Name = "Physical",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(112)
                        },
                        new
                        {
                            Id = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(115),
                            Description = "Material Goal Type",
                            IsActive = true,
                            Name = "Material",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(116)
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.MyTask", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("CompletedWithChecklist")
                        .HasColumnType("bit");

                    b.Property<TimeSpan?>("CompletedWithDuration")
                        .HasColumnType("time");

                    b.Property<string>("CompletedWithNumeric")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("CompletedWithYesNo")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("GoalId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ICatgorytype")
                        .HasColumnType("int");

                    b.Property<string>("ICatgorytypeValue")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("IPriorities")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NotificationResponse")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int?>("NotificationStatus")
                        .HasColumnType("int");

                    b.Property<TimeSpan?>("Reminder")
                        .HasColumnType("time");

                    b.Property<string>("SpecificDays")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int?>("status")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.HasIndex("GoalId");

                    b.ToTable("MyTasks");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Payment", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("ExpiryDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("InvoiceId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsPaid")
                        .HasColumnType("bit");

                    b.Property<int>("PayementType")
                        .HasColumnType("int");

                    b.Property<Guid?>("PlanId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("PurchaseDate")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("PlanId");

                    b.HasIndex("UserId");

                    b.ToTable("Payments");
                });

            modelBuilder.Entity("EzGoalTracker.Models.PaymentLogs", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int?>("Days")
                        .HasColumnType("int");

                    b.Property<Guid?>("PaymentId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("PaymentId");

                    b.HasIndex("UserId");

                    b.ToTable("PaymentLogs");
                });

            modelBuilder.Entity("EzGoalTracker.Models.PaymentMethod", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<string>("CVV")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CardHolder")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CardNumber")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CardType")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("ExpiryDate")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsPaid")
                        .HasColumnType("bit");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId")
                        .IsUnique()
                        .HasFilter("[UserId] IS NOT NULL");

                    b.ToTable("PaymentMethods");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Permission", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("AppServiceId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsCreate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsDelete")
                        .HasColumnType("bit");

                    b.Property<bool>("IsExport")
                        .HasColumnType("bit");

                    b.Property<bool>("IsImport")
                        .HasColumnType("bit");

                    b.Property<bool>("IsUpdate")
                        .HasColumnType("bit");

                    b.Property<bool>("IsView")
                        .HasColumnType("bit");

                    b.Property<Guid>("RoleId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.HasIndex("AppServiceId");

                    b.HasIndex("RoleId");

                    b.ToTable("Permissions");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Plan", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,2)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Duration")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("Plans");

                    b.HasData(
                        new
                        {
                            Id = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            Amount = 100m,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(209),
                            Description = "30 days subscription",
                            Duration = 30,
                            Name = "Premium",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(212),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            Amount = 0m,
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(217),
                            Description = "Lifetime",
                            Duration = 0,
                            Name = "Free",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(220),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.PlanDetails", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid?>("PlanId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.HasIndex("PlanId");

                    b.ToTable("planDetails");

                    b.HasData(
                        new
                        {
                            Id = new Guid("64d13fc3-c398-479c-a278-d1a3dbe44c76"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(344),
                            Description = "Track unlimited goals and tasks",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(346)
                        },
                        new
                        {
                            Id = new Guid("46e46366-2b81-407a-94d1-1908ea021d78"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(355),
                            Description = "Create goals and tasks with sub-items",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(356)
                        },
                        new
                        {
                            Id = new Guid("36c4db9d-e534-47ff-b05d-cb59364a2cfd"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(361),
                            Description = "Created unlimited custom categories",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(361)
                        },
                        new
                        {
                            Id = new Guid("71424fdb-af5d-4dcc-acc4-09b1121cc8ae"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(366),
                            Description = "Premium accent colors",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(367)
                        },
                        new
                        {
                            Id = new Guid("e3be9078-4b50-4838-b8ab-649581329f80"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(380),
                            Description = "Schedule unlimited tasks",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(381)
                        },
                        new
                        {
                            Id = new Guid("d9cdd287-61c1-4029-b4cd-0304969fe5d8"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(385),
                            Description = "Export as PDF/Excel",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(386)
                        },
                        new
                        {
                            Id = new Guid("fb974af2-bd38-4481-be1b-b9327de82a1a"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(392),
                            Description = "Cloud Backups",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(393)
                        },
                        new
                        {
                            Id = new Guid("86dd7e5a-dad4-42e1-88d0-779fdc26d2fd"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(399),
                            Description = "Support",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(399)
                        },
                        new
                        {
                            Id = new Guid("24ebc95b-bec8-4a60-af96-c5b4b969b026"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(414),
                            Description = "Track 5 goals and tasks",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(417)
                        },
                        new
                        {
                            Id = new Guid("ffa18ca3-6a5a-4af4-bad9-bf0a22323e95"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(422),
                            Description = "Create 3 goals and 3 tasks with sub-items",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(422)
                        },
                        new
                        {
                            Id = new Guid("5b458221-659e-426b-8d3d-bee74d60caa3"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(429),
                            Description = "Create 10 categories",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(430)
                        },
                        new
                        {
                            Id = new Guid("82ad2003-6020-41b9-bc56-d71e161bc81e"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(441),
                            Description = "5 colors",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(442)
                        },
                        new
                        {
                            Id = new Guid("de91fbc9-4144-4e35-ad15-ef3c89db63a3"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(446),
                            Description = "Support",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(447)
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.Role", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("Roles");
                });

            modelBuilder.Entity("EzGoalTracker.Models.TaskCompleteRecord", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("MyTaskId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("MyTaskId");

                    b.ToTable("TaskCompleteRecords");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Tip", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Image")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("PublishDate")
                        .HasColumnType("datetime2");

                    b.Property<TimeSpan>("PublishTime")
                        .HasColumnType("time");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("Tips");

                    b.HasData(
                        new
                        {
                            Id = new Guid("5a6e4bc7-f0fd-4f35-9723-bf5579b84a1d"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1340),
                            Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",
                            Image = "",
                            IsActive = true,
                            Name = "Prioritize tasks",
                            PublishDate = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1331),
                            PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1342),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("8d83d6a1-1683-427d-8cd2-f87f5737a60a"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1349),
                            Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",
                            Image = "",
                            IsActive = true,
                            Name = "Use a system",
                            PublishDate = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1344),
                            PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1350),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.Tutorial", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("Tutorials");
                });

            modelBuilder.Entity("EzGoalTracker.Models.User", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Address")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("City")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Country")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("DeviceToken")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid?>("ParentId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Password")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PasswordOTP")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("PasswordOTPTime")
                        .HasColumnType("datetime2");

                    b.Property<string>("PhoneNumber")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ProfilePicture")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid?>("RoleId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Status")
                        .IsRequired()
                        .HasColumnType("nvarchar(60)");

                    b.Property<string>("TimeZone")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int?>("UserMode")
                        .HasColumnType("int");

                    b.Property<string>("UserRegisteredFrom")
                        .IsRequired()
                        .HasColumnType("nvarchar(60)");

                    b.Property<Guid?>("UserRoleId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ZipCode")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("RoleId");

                    b.HasIndex("UserRoleId");

                    b.ToTable("Users");

                    b.HasData(
                        new
                        {
                            Id = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                            Address = "",
                            City = "",
                            Country = "",
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5881),
                            DeviceToken = "",
                            Email = "superadmin@yopmail.com",
                            Name = "SuperAdmin",
                            Password = "$2a$12$T.6LFuH/Su2d6MBcKtsmb.Nn6/E4xSKuCyrUIauQE94CT5xFJ0lRq",
                            PhoneNumber = "",
                            Status = "Active",
                            TimeZone = "(UTC+05:00) Islamabad, Karachi",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5882),
                            UserRegisteredFrom = "Project",
                            UserRoleId = new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                            ZipCode = ""
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.UserRole", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("UserRoles");

                    b.HasData(
                        new
                        {
                            Id = new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5458),
                            Name = "SuperAdmin",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5459)
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.UserSetting", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("AboutApp")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("AppColor")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ApplciationName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<bool>("DailyTipsStatus")
                        .HasColumnType("bit");

                    b.Property<string>("LicenseDetails")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("OnlineSupport")
                        .HasColumnType("bit");

                    b.Property<bool>("PersonalCoachingStatus")
                        .HasColumnType("bit");

                    b.Property<string>("SubTitle")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("ThemeStatus")
                        .HasColumnType("bit");

                    b.Property<string>("Title")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId")
                        .IsUnique();

                    b.ToTable("UserSettings");

                    b.HasData(
                        new
                        {
                            Id = new Guid("2f537782-a0d3-43b9-8de5-670c549c3a69"),
                            AboutApp = "License",
                            AppColor = "#007B83",
                            ApplciationName = "Ez Goal Tracker",
                            CreatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1495),
                            DailyTipsStatus = false,
                            LicenseDetails = "",
                            OnlineSupport = false,
                            PersonalCoachingStatus = false,
                            SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Example\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                            ThemeStatus = true,
                            Title = "About the app",
                            UpdatedAt = new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1497),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.AppService", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("AppServices")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Category", b =>
                {
                    b.HasOne("EzGoalTracker.Models.GoalType", "GoalType")
                        .WithMany("Categories")
                        .HasForeignKey("GoalTypeId");

                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Categories")
                        .HasForeignKey("UserId");

                    b.Navigation("GoalType");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Coaching", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Coachings")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.FAQ", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("FAQs")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Goal", b =>
                {
                    b.HasOne("EzGoalTracker.Models.Category", "Category")
                        .WithMany("Goals")
                        .HasForeignKey("CategoryId");

                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Goals")
                        .HasForeignKey("UserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Category");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.MyTask", b =>
                {
                    b.HasOne("EzGoalTracker.Models.Goal", "Goal")
                        .WithMany("MyTasks")
                        .HasForeignKey("GoalId");

                    b.Navigation("Goal");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Payment", b =>
                {
                    b.HasOne("EzGoalTracker.Models.Plan", "Plan")
                        .WithMany("Payments")
                        .HasForeignKey("PlanId");

                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Payments")
                        .HasForeignKey("UserId");

                    b.Navigation("Plan");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.PaymentLogs", b =>
                {
                    b.HasOne("EzGoalTracker.Models.Payment", "Payment")
                        .WithMany()
                        .HasForeignKey("PaymentId");

                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("PaymentLogs")
                        .HasForeignKey("UserId");

                    b.Navigation("Payment");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.PaymentMethod", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithOne("PaymentMethod")
                        .HasForeignKey("EzGoalTracker.Models.PaymentMethod", "UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Permission", b =>
                {
                    b.HasOne("EzGoalTracker.Models.AppService", "AppService")
                        .WithMany("Permissions")
                        .HasForeignKey("AppServiceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("EzGoalTracker.Models.Role", "Role")
                        .WithMany("Permissions")
                        .HasForeignKey("RoleId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("AppService");

                    b.Navigation("Role");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Plan", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Plans")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.PlanDetails", b =>
                {
                    b.HasOne("EzGoalTracker.Models.Plan", "Plan")
                        .WithMany("PlanDetails")
                        .HasForeignKey("PlanId");

                    b.Navigation("Plan");
                });

            modelBuilder.Entity("EzGoalTracker.Models.TaskCompleteRecord", b =>
                {
                    b.HasOne("EzGoalTracker.Models.MyTask", "MyTask")
                        .WithMany("TaskCompleteRecords")
                        .HasForeignKey("MyTaskId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("MyTask");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Tip", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Tips")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Tutorial", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithMany("Tutorials")
                        .HasForeignKey("UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.User", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId");

                    b.HasOne("EzGoalTracker.Models.Role", "Role")
                        .WithMany("Users")
                        .HasForeignKey("RoleId");

                    b.HasOne("EzGoalTracker.Models.UserRole", "UserRole")
                        .WithMany("Users")
                        .HasForeignKey("UserRoleId");

                    b.Navigation("Parent");

                    b.Navigation("Role");

                    b.Navigation("UserRole");
                });

            modelBuilder.Entity("EzGoalTracker.Models.UserSetting", b =>
                {
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithOne("UserSetting")
                        .HasForeignKey("EzGoalTracker.Models.UserSetting", "UserId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.AppService", b =>
                {
                    b.Navigation("Permissions");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Category", b =>
                {
                    b.Navigation("Goals");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Goal", b =>
                {
                    b.Navigation("MyTasks");
                });

            modelBuilder.Entity("EzGoalTracker.Models.GoalType", b =>
                {
                    b.Navigation("Categories");
                });

            modelBuilder.Entity("EzGoalTracker.Models.MyTask", b =>
                {
                    b.Navigation("TaskCompleteRecords");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Plan", b =>
                {
                    b.Navigation("Payments");

                    b.Navigation("PlanDetails");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Role", b =>
                {
                    b.Navigation("Permissions");

                    b.Navigation("Users");
                });

            modelBuilder.Entity("EzGoalTracker.Models.User", b =>
                {
                    b.Navigation("AppServices");

                    b.Navigation("Categories");

                    b.Navigation("Children");

                    b.Navigation("Coachings");

                    b.Navigation("FAQs");

                    b.Navigation("Goals");

                    b.Navigation("PaymentLogs");

                    b.Navigation("PaymentMethod");

                    b.Navigation("Payments");

                    b.Navigation("Plans");

                    b.Navigation("Tips");

                    b.Navigation("Tutorials");

                    b.Navigation("UserSetting");
                });

            modelBuilder.Entity("EzGoalTracker.Models.UserRole", b =>
                {
                    b.Navigation("Users");
                });
#pragma warning restore 612, 618
        }
    }
}
