using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace EzGoalTracker.Migrations
{
    public partial class AddUserImageCheckMigration : Migration
    {

        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            modelBuilder.HasAnnotation("ProductVersion", "7.0.12")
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

                b.ToTable("AppImages", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("ee9aff86-c746-4050-a060-8a4cbf43bb5a"),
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

                b.ToTable("AppServices", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("a3386a92-7acb-4130-a66d-a3cb266f691b"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5916),
                        Name = "Dashboard",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5919),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("eb08fcc2-b77f-4eb9-b557-51af125ecc49"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5927),
                        Name = "Goals",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5928),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("83e0c92a-192c-4721-93f6-bfc2d348231b"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5934),
                        Name = "Goals Category",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5935),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("8c1b0bd0-e8f4-4d3c-94df-ca757680481b"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5941),
                        Name = "Coachings",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5942),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("82914adc-c299-4712-88b7-d9535f385e50"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5949),
                        Name = "Daily Tips",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5949),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("3672a9c0-c549-4f2f-a4b3-5af3ed658ea7"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5960),
                        Name = "Users",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5963),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("b603672a-eb6d-4f61-930a-2c9c7f59434b"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5969),
                        Name = "Billings",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5970),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("5ed8d23e-66fb-4b9a-a7b0-fc9c158549da"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5974),
                        Name = "Staffs",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5977),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("655cc35f-27f2-46e4-bfa8-d75c5d94b90b"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5981),
                        Name = "Faqs",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5982),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("0fce2bdb-4af7-4354-8d66-ef9b899fa44b"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5987),
                        Name = "App Settings",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5988),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("8ab2199d-8801-4f81-9a8a-6322d9e3e85e"),
                        AppServiceType = 0,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5994),
                        Name = "Supports",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5995),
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

                b.ToTable("AppUrls", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("ae992592-8758-441d-a651-e81ab63081ef"),
                        AdminBaseURL = "https://staging-portal.example",
                        AdminURL = "https://staging-portal.example/auth/login",
                        AppName = "EZ Goal Tracker",
                        AppURL = "https://app-links.example/goal",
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

                b.ToTable("Categories", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("2dfd7287-0a1f-461f-b034-139aac3d9e29"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6141),
                        Description = "Prayers Spiritual Category",
                        GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Prayers",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6142)
                    },
                    new
                    {
                        Id = new Guid("0918b94f-ff40-4b9d-9ed6-5afde8d485b3"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6148),
                        Description = "Rituals Spiritual Category",
                        GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Rituals",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6149)
                    },
                    new
                    {
                        Id = new Guid("77175734-e418-43f4-92f1-a87602b6165f"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6160),
                        Description = "Rest Mental Category",
                        GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/music.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Rest",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6161)
                    },
                    new
                    {
                        Id = new Guid("c3171e99-4e16-4e75-8955-790cf32f74ee"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6165),
                        Description = "Rituals Mental Category",
                        GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/music.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Think",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6166)
                    },
                    new
                    {
                        Id = new Guid("ba4d3cc3-bd4d-444c-99a2-89ffcb0398b9"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6171),
                        Description = "Exercise Physical Category",
                        GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/healthwellness.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Exercise",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6172)
                    },
                    new
                    {
                        Id = new Guid("7f5eba0a-91f1-4f08-ad5e-02ea75375152"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6176),
                        Description = "Health Physical Category",
                        GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/healthwellness.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Health",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6177)
                    },
                    new
                    {
                        Id = new Guid("d9d36653-1f77-46d5-b206-f40143792f0e"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6182),
                        Description = "Ceramics Material Category",
                        GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/workcareer.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Ceramics",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6184)
                    },
                    new
                    {
                        Id = new Guid("3698d706-0bcf-4f23-a4aa-83280e9aa2cf"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6188),
                        Description = "Metals Material Category",
                        GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/workcareer.png",
                        IsActive = true,
                        IsDefaultImage = true,
                        Name = "Metals",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6190)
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

                b.ToTable("Coachings", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("ebc81788-bba8-48fc-83b4-bb675d0f5dbd"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6247),
                        Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",
                        EndDate = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6241),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png",
                        IsActive = true,
                        Name = "Morning mindset mastery",
                        StartDate = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6241),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6248),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("95461944-8151-422f-a590-5c1d9f9daabf"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6254),
                        Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",
                        EndDate = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6250),
                        Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png",
                        IsActive = true,
                        Name = "Reflective journaling",
                        StartDate = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6250),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6256),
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

                b.ToTable("DefaultImages", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6079),
                        Path = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6081)
                    },
                    new
                    {
                        Id = new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6086),
                        Path = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/music.png",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6086)
                    },
                    new
                    {
                        Id = new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6089),
                        Path = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/healthwellness.png",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6090)
                    },
                    new
                    {
                        Id = new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6092),
                        Path = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/workcareer.png",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6093)
                    },
                    new
                    {
                        Id = new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6095),
                        Path = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/moneyfinance.png",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6095)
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

                b.ToTable("FAQs", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("802fbc08-0c14-4c4b-8a4e-350384fa35d3"),
                        Answer = "Lorem Ipsum is simply dummy text of the printing.",
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6354),
                        IsActive = true,
                        Question = "How can I use time management app?",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6355),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("6324e547-81c4-4799-8e54-89d8180cd4bd"),
                        Answer = "Lorem Ipsum is simply dummy text of the printing.",
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6360),
                        IsActive = true,
                        Question = "How to add goal?",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6361),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("308b289d-c6b2-43fe-aa98-f39cc177d7ed"),
                        Answer = "Lorem Ipsum is simply dummy text of the printing.",
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6365),
                        IsActive = true,
                        Question = "How do I pause/resume my task?",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6366),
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

                b.ToTable("Goals", (string)null);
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

                b.ToTable("GoalTypes", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5422),
                        Description = "Spiritual Goal Type",
                        IsActive = true,
                        Name = "Spiritual",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5423)
                    },
                    new
                    {
                        Id = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5428),
                        Description = "Mental Goal Type",
                        IsActive = true,
                        Name = "Mental",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5429)
                    },
                    new
                    {
                        Id = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5434),
                        Description = "Physical Goal Type",
                        IsActive = true,
                        Name = "Physical",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5435)
                    },
                    new
                    {
                        Id = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5440),
                        Description = "Material Goal Type",
                        IsActive = true,
                        Name = "Material",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5441)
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

                b.ToTable("MyTasks", (string)null);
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

                b.ToTable("Payments", (string)null);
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

                b.ToTable("PaymentLogs", (string)null);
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

                b.ToTable("PaymentMethods", (string)null);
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

                b.ToTable("Permissions", (string)null);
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

                b.ToTable("Plans", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        Amount = 100m,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5512),
                        Description = "30 days subscription",
                        Duration = 30,
                        Name = "Premium",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5513),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                        Amount = 0m,
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5521),
                        Description = "Lifetime",
                        Duration = 0,
                        Name = "Free",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5523),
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

                b.ToTable("planDetails", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("bf0e2e93-bdd5-4158-b010-642ebd4ab8a4"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5711),
                        Description = "Track unlimited goals and tasks",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5713)
                    },
                    new
                    {
                        Id = new Guid("232c27ca-568a-4e1d-b28c-0cc3fb989646"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5719),
                        Description = "Create goals and tasks with sub-items",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5720)
                    },
                    new
                    {
                        Id = new Guid("60de829d-caf5-4fc9-99ef-c4d8227ea2f4"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5750),
                        Description = "Created unlimited custom categories",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5750)
                    },
                    new
                    {
                        Id = new Guid("1fcabf45-2ab4-4a5a-947d-4ac366fa1af0"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5757),
                        Description = "Premium accent colors",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5758)
                    },
                    new
                    {
                        Id = new Guid("9b26195f-1394-40b8-9b8d-a90e31fadeaf"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5764),
                        Description = "Schedule unlimited tasks",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5765)
                    },
                    new
                    {
                        Id = new Guid("af8c5031-c7ca-4df0-9006-544694e3d571"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5769),
                        Description = "Export as PDF/Excel",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5770)
                    },
                    new
                    {
                        Id = new Guid("7340a496-44a9-494d-90a2-d7d008d8d0fc"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5775),
                        Description = "Cloud Backups",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5776)
                    },
                    new
                    {
                        Id = new Guid("78d49b3f-7f4a-41da-972d-b8e90cbf6db6"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5784),
                        Description = "Support",
                        PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5787)
                    },
                    new
                    {
                        Id = new Guid("d6294285-ce5b-4eb9-abb2-213e598748e8"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5794),
                        Description = "Track 5 goals and tasks",
                        PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5794)
                    },
                    new
                    {
                        Id = new Guid("a526c440-5ee1-4e1f-bca6-cae2ad3b7396"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5798),
                        Description = "Create 3 goals and 3 tasks with sub-items",
                        PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5801)
                    },
                    new
                    {
                        Id = new Guid("064959d9-601e-4195-aa58-30f02719232a"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5812),
                        Description = "Create 10 categories",
                        PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5813)
                    },
                    new
                    {
                        Id = new Guid("a621f90b-8945-4822-9dc6-df4c2dd8dc8a"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5829),
                        Description = "5 colors",
                        PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5829)
                    },
                    new
                    {
                        Id = new Guid("1bf553cf-f611-420e-9001-1ee3fafbb79d"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5833),
                        Description = "Support",
                        PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5834)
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

                b.ToTable("Roles", (string)null);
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

                b.ToTable("TaskCompleteRecords", (string)null);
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

                b.ToTable("Tips", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("9856ab33-bd4a-4452-8875-1a0283107d0f"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6305),
                        Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",
                        Image = "",
                        IsActive = true,
                        Name = "Prioritize tasks",
                        PublishDate = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6293),
                        PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6306),
                        UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                    },
                    new
                    {
                        Id = new Guid("a2320455-91c2-4948-b532-7ab8cd555e50"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6313),
                        Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",
                        Image = "",
                        IsActive = true,
                        Name = "Use a system",
                        PublishDate = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6308),
                        PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6313),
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

                b.ToTable("Tutorials", (string)null);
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

                b.ToTable("Users", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                        Address = "",
                        City = "",
                        Country = "",
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9711),
                        DeviceToken = "",
                        Email = "superadmin@mail.example",
                        Name = "SuperAdmin",
                        Password = "<PASSWORD_HASH_PLACEHOLDER>",
                        PasswordOTP = "",
                        Status = "Active",
                        TimeZone = "(UTC+05:00) Islamabad, Karachi",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9711),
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

                b.ToTable("UserRoles", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9267),
                        Name = "SuperAdmin",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9268)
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

                b.ToTable("UserSettings", (string)null);

                b.HasData(
                    new
                    {
                        Id = new Guid("e0c93084-46af-4d36-8468-097cc4e88393"),
                        AboutApp = "License",
                        AppColor = "#007B83",
                        ApplciationName = "Ez Goal Tracker",
                        CreatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6420),
                        DailyTipsStatus = false,
                        LicenseDetails = "",
                        OnlineSupport = false,
                        PersonalCoachingStatus = false,
                        SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jane Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                        ThemeStatus = true,
                        Title = "About the app",
                        UpdatedAt = new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6421),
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
                    .OnDelete(DeleteBehavior.Cascade)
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
                    .OnDelete(DeleteBehavior.Cascade)
                    .IsRequired();

                b.HasOne("EzGoalTracker.Models.Role", "Role")
                    .WithMany("Permissions")
                    .HasForeignKey("RoleId")
                    .OnDelete(DeleteBehavior.Cascade)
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
                    .OnDelete(DeleteBehavior.Cascade)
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
                    .OnDelete(DeleteBehavior.Cascade)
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
        }
    }
}
