using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class UpdateDefaultSeederImagesInDB : Migration

    {
        /// <inheritdoc />

        protected override void BuildTargetModel(ModelBuilder modelBuilder)

        {
            // EF Core writes and reads this snapshot to work out the next migration. Editing it by
            // hand without changing the model classes makes the next migration add or drop columns
            // to match.
            modelBuilder

                .HasAnnotation("ProductVersion", "7.0.12")

                .HasAnnotation("Relational:MaxIdentifierLength", 128);
            // SQL Server identity columns are the default for integer keys. Every key here is a
            // Guid, so this only matters if an int key is added later.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("EzGoalTracker.Models.AppImages", b =>
            {
                b.Property<Guid>("Id")

                 .ValueGeneratedOnAdd()

                 .HasColumnType("uniqueidentifier");
                // Every image column is required, so a new AppImages row must supply all of them.
                // A null in any one fails the insert.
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
                // Unlike the other columns, this holds the bucket root with no file name.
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
                // Seed rows need fixed Ids so each migration can compare seeds and emit only
                // updates. A new Guid on every build would delete and reinsert the row each time.
                b.HasData(

                new

                {
                    Id = new Guid("a0ae2b46-8b92-4ad5-84a3-dbaa19bb545a"),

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
            // AppServiceType is a plain int with no check constraint. Every seeded row uses 0.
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

                // The foreign keys below are nullable, so these indexes allow many rows per user
                // and also rows with no user.
                b.HasIndex("UserId");

                b.ToTable("AppServices", (string)null);

                // Every seeded row points at UserId 8a96f558-…, the seeded SuperAdmin below.
                // Changing that user's Id breaks each of these foreign keys in the same migration.
                b.HasData(

                new

                {
                    Id = new Guid("393eab63-960d-4177-bf79-eb85820778fd"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(682),

                    Name = "Dashboard",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(684),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("287d3f9c-6fe4-4da1-98f0-847a9144c948"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(690),

                    Name = "Goals",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(692),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("d65224a4-db96-4820-9915-667838cf5971"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(697),

                    Name = "Goals Category",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(701),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("d80ed744-0909-4a1c-8255-a4c9e74d3d41"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(706),

                    Name = "Coachings",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(707),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("8da65586-3d20-4bce-85b1-8a864d853b7f"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(712),

                    Name = "Daily Tips",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(712),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("3d5b60c1-169e-4faa-bc68-11ae96f218b6"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(729),

                    Name = "Users",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(730),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("8cd25233-d24c-439c-87d5-0f36c1741c51"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(734),

                    Name = "Billings",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(735),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("c8bf50bf-9c77-4a3c-9e25-20ee00b6507c"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(742),

                    Name = "Staffs",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(743),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("f76b7e81-a092-4f17-b0e8-9f5347c89692"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(752),

                    Name = "Faqs",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(753),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("903b931d-9fff-4130-becc-0fef419ce8ea"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(758),

                    Name = "App Settings",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(759),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("c378c9fa-25fb-4327-a7d9-cf455575453e"),

                    AppServiceType = 0,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(764),

                    Name = "Supports",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(765),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                });
            });
            // There is no user key here, so AppUrls is not tied to any account.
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
                // The colour columns are free text in two notations: a hex value and an rgb()
                // value.
                b.HasData(

                new

                {
                    Id = new Guid("33ee8108-1f14-424a-92af-4b2db7c6b3f2"),

                    AdminBaseURL = "https://staging-admin-portal.example",

                    AdminURL = "https://staging-admin-portal.example/auth/login",

                    AppName = "EZ Goal Tracker",

                    AppURL = "https://app-link.example/goal",

                    ThemeColor = "#007B83",

                    ThemeColorBlend = "rgb(178, 215, 217)"
                });
            });
            // GoalTypeId is nullable, so a category can exist with no goal type. All seeded
            // categories have one.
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
                // Each seeded GoalTypeId must match a GoalTypes seed Id. Renumbering a goal type
                // means changing these rows too.
                b.HasData(

                new

                {
                    Id = new Guid("1f4d97da-7a89-4d3f-ab99-fe1b1044f270"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(952),

                    Description = "Prayers Spiritual Category",

                    GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),

                    Image = "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Prayers",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(954)
                },

                new

                {
                    Id = new Guid("70bf8ad7-674d-4e85-9a66-fccc99030e1c"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(962),

                    Description = "Rituals Spiritual Category",

                    GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Rituals",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(963)
                },

                new

                {
                    Id = new Guid("d5e15497-f848-4b32-83d7-0a43dcf0eb13"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(969),

                    Description = "Rest Mental Category",

                    GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Rest",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(970)
                },

                new

                {
                    Id = new Guid("3dffa9b3-1eb6-4f9a-8543-6182701e86e2"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(976),

                    Description = "Rituals Mental Category",

                    GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Think",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(977)
                },

                new

                {
                    Id = new Guid("711618f0-b9b3-467a-a99f-cc388c2ebba0"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(981),

                    Description = "Exercise Physical Category",

                    GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Exercise",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(982)
                },

                new

                {
                    Id = new Guid("dc880eb2-4eae-4cb4-92cc-64432a250c16"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(994),

                    Description = "Health Physical Category",

                    GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Health",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(995)
                },

                new

                {
                    Id = new Guid("6c5808fd-8b4b-438f-9610-0b89bc4e22b0"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1000),

                    Description = "Ceramics Material Category",

                    GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Ceramics",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1001)
                },

                new

                {
                    Id = new Guid("cae2a705-1fd6-4e7e-a0cf-7dd9cf5d86c8"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1006),

                    Description = "Metals Material Category",

                    GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png",

                    IsActive = true,

                    IsDefaultImage = true,

                    Name = "Metals",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1008)
                });
            });
            // Nothing in the schema keeps EndDate at or after StartDate.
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
                // In the seeded rows EndDate is a few ticks after StartDate, so both dates fall on
                // the same instant.
                b.HasData(

                new

                {
                    Id = new Guid("df54f7ee-e3b2-4e29-9149-809a137f5531"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1093),

                    Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",

                    EndDate = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1082),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",

                    IsActive = true,

                    Name = "Morning mindset mastery",

                    StartDate = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1081),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1095),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("efc70da7-c6fa-4fa5-ab64-9bfc3b9f8ec4"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1101),

                    Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",

                    EndDate = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1097),

                    Image = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",

                    IsActive = true,

                    Name = "Reflective journaling",

                    StartDate = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1096),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1102),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                });
            });
            // DefaultImages has no key to any user or category. Categories copy a Path into their
            // own Image column rather than referencing it.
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

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(841),

                    Path = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(842)
                },

                new

                {
                    Id = new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(846),

                    Path = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/music.png",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(848)
                },

                new

                {
                    Id = new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(852),

                    Path = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(852)
                },

                new

                {
                    Id = new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(855),

                    Path = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(856)
                },

                new

                {
                    Id = new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(860),

                    Path = "https://eu2.contabostorage.com/YOUR_TENANT_ID:ez-goal-tracker-images/category-images/moneyfinance.png",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(861)
                });
            });
            // Answer and Question are both required, so an FAQ with only one of them cannot be
            // saved.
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
                    Id = new Guid("80766dbd-44e6-4fee-a030-3b0e08d304c2"),

                    Answer = "Lorem Ipsum is simply dummy text of the printing.",

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1234),

                    IsActive = true,

                    Question = "How can I use time management app?",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1236),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("a434580f-58f7-4539-83e8-bc056ce0a860"),

                    Answer = "Lorem Ipsum is simply dummy text of the printing.",

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1246),

                    IsActive = true,

                    Question = "How to add goal?",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1248),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("02bb2acf-8656-4023-b500-0ddefee823c1"),

                    Answer = "Lorem Ipsum is simply dummy text of the printing.",

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1252),

                    IsActive = true,

                    Question = "How do I pause/resume my task?",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1253),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                });
            });
            // Goal is the one entity here whose UserId is not nullable, and the relation below is
            // required. Every goal must belong to an existing user.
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
                // These int columns store enum-like codes with no check constraint. Any int the
                // app writes is accepted.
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
                // IsCompleted is an int, not a bit, so it can hold more than two states.
                b.Property<int>("IsCompleted")

                 .HasColumnType("int");
                b.Property<bool>("IsDeleted")

                 .HasColumnType("bit");
                b.Property<string>("Name")

                 .IsRequired()

                 .HasColumnType("nvarchar(max)");
                // The time column stores only a time of day, with no date and no offset.
                b.Property<TimeSpan?>("Reminder")

                 .HasColumnType("time");
                // These day lists are stored as free text. Their format depends on the code that
                // writes and parses them.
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
            // GoalType Ids are referenced by seeded Categories, so they must stay fixed.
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

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(335),

                    Description = "Spiritual Goal Type",

                    IsActive = true,

                    Name = "Spiritual",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(336)
                },

                new

                {
                    Id = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(341),

                    Description = "Mental Goal Type",

                    IsActive = true,

                    Name = "Mental",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(341)
                },

                new

                {
                    Id = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(345),

                    Description = "Physical Goal Type",

                    IsActive = true,

                    Name = "Physical",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(346)
                },

                new

                {
                    Id = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(350),

                    Description = "Material Goal Type",

                    IsActive = true,

                    Name = "Material",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(351)
                });
            });
            // GoalId is nullable, so a task can exist with no goal.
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
                // This value is required even though ICatgorytype is an int code. Insert an empty
                // string rather than null when there is nothing to store.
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
                // The lower-case column name is kept as-is. Renaming the property renames the
                // column in the next migration.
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
                // decimal(18,2) keeps two fractional digits, so SQL Server rounds a third one. For
                // example, 9.999 is stored as 10.00.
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
                // The spelling of this property is also the column name, so correcting it means a
                // rename migration.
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
                // The Payment relation below has no inverse collection, so a Payment cannot
                // navigate to its logs.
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
            // Card fields are plain nvarchar columns. The schema applies no encryption or masking.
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

                // The filtered unique index allows at most one payment method per user while still
                // allowing many rows with a null UserId. Without the filter, SQL Server would
                // treat a second null as a duplicate.
                b.HasIndex("UserId")

                 .IsUnique()

                 .HasFilter("[UserId] IS NOT NULL");

                b.ToTable("PaymentMethods", (string)null);
            });
            // Both foreign keys are required with Restrict. An AppService or Role that still has
            // permissions cannot be deleted until those permissions are removed.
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
                // Duration 0 on the Free plan goes with the description "Lifetime". Any code that
                // adds Duration days to a date will get the same date back for this plan.
                b.HasData(

                new

                {
                    Id = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    Amount = 100m,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(432),

                    Description = "30 days subscription",

                    Duration = 30,

                    Name = "Premium",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(434),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),

                    Amount = 0.0m,

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(439),

                    Description = "Lifetime",

                    Duration = 0,

                    Name = "Free",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(440),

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

                // The table name starts with a lower-case letter, unlike the others. SQL Server's
                // default collation is case-insensitive, but a case-sensitive collation would make
                // the exact name matter.
                b.ToTable("planDetails", (string)null);
                // Each row's PlanId must match a seeded Plan Id. There are eight feature lines for
                // Premium and five for Free.
                b.HasData(

                new

                {
                    Id = new Guid("0fcd7bf6-d40a-4449-96ca-9cd29c0d8d68"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(511),

                    Description = "Track unlimited goals and tasks",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(512)
                },

                new

                {
                    Id = new Guid("ed8dc797-1f7c-4ac3-80b3-e70b0a5e51a8"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(517),

                    Description = "Create goals and tasks with sub-items",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(519)
                },

                new

                {
                    Id = new Guid("77bf9ee2-7098-4933-b4dd-79ed466181e3"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(523),

                    Description = "Created unlimited custom categories",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(524)
                },

                new

                {
                    Id = new Guid("61447942-9ea5-485c-b190-f22986e55d45"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(529),

                    Description = "Premium accent colors",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(530)
                },

                new

                {
                    Id = new Guid("3cd788bb-81e6-4ed9-96f3-c22811688952"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(535),

                    Description = "Schedule unlimited tasks",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(536)
                },

                new

                {
                    Id = new Guid("9d89916b-931b-4a43-a946-f3b15dc28a0b"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(559),

                    Description = "Export as PDF/Excel",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(560)
                },

                new

                {
                    Id = new Guid("559df270-74c4-4e1d-86e8-b53eef0564f7"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(565),

                    Description = "Cloud Backups",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(565)
                },

                new

                {
                    Id = new Guid("cc202b2a-22a5-441d-b5e0-294ad8d7d5e9"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(570),

                    Description = "Support",

                    PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(570)
                },

                new

                {
                    Id = new Guid("6afba793-b99c-4a15-8efe-6f6fac307636"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(574),

                    Description = "Track 5 goals and tasks",

                    PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(575)
                },

                new

                {
                    Id = new Guid("b7927414-cf68-4308-b66d-b376ae9d3d94"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(580),

                    Description = "Create 3 goals and 3 tasks with sub-items",

                    PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(580)
                },

                new

                {
                    Id = new Guid("8c8a7f5e-38f8-4cd0-a63f-2abcf4baba77"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(588),

                    Description = "Create 10 categories",

                    PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(588)
                },

                new

                {
                    Id = new Guid("08b302b5-4b1a-4b44-b175-85cca495bf18"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(593),

                    Description = "5 colors",

                    PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(594)
                },

                new

                {
                    Id = new Guid("8493e684-7453-47d6-ad57-bdf8fe893aa6"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(598),

                    Description = "Support",

                    PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(599)
                });
            });
            // Role is separate from UserRole. A user has a nullable key to each, and only Role
            // carries Permissions.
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
            // Deletion is restricted, so a task with completion records cannot be deleted until
            // the records are removed.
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
                // PublishTime is required and seeded as midnight, which is separate from the time
                // part of PublishDate.
                b.Property<TimeSpan>("PublishTime")

                 .HasColumnType("time");
                b.Property<DateTime>("UpdatedAt")

                 .HasColumnType("datetime2");
                b.Property<Guid?>("UserId")

                 .HasColumnType("uniqueidentifier");
                b.HasKey("Id");

                b.HasIndex("UserId");

                b.ToTable("Tips", (string)null);
                // Image is set to an empty string, not null. Code that checks only for null will
                // treat these tips as having an image.
                b.HasData(

                new

                {
                    Id = new Guid("8084b343-2913-4796-ac36-c0e768df3746"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1164),

                    Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",

                    Image = "",

                    IsActive = true,

                    Name = "Prioritize tasks",

                    PublishDate = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1156),

                    PublishTime = new TimeSpan(0, 0, 0, 0, 0),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1165),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                },

                new

                {
                    Id = new Guid("0c5a80f5-9bd0-4f7d-8412-faa03f4a1323"),

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1174),

                    Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",

                    Image = "",

                    IsActive = true,

                    Name = "Use a system",

                    PublishDate = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1167),

                    PublishTime = new TimeSpan(0, 0, 0, 0, 0),

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1175),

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
            // ParentId points back to Users, so accounts can form a tree. Nothing in the schema
            // prevents a cycle.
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
                // Status and UserRegisteredFrom are capped at 60 characters. Longer values fail on
                // insert.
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

                // Password holds a bcrypt hash in the $2a$12$ format, which means cost factor 12.
                // The login code must verify with bcrypt, not compare strings.
                b.HasData(

                new

                {
                    Id = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),

                    Address = "",

                    City = "",

                    Country = "",

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(3327),

                    DeviceToken = "",

                    Email = "superadmin@yopmail.com",

                    Name = "SuperAdmin",

                    Password = "$2a$12$YQtd2KpNDBTWqa4crvF97ui9IAAqoU14r3XiRh6fgbM2M8XqnUkmS",

                    PasswordOTP = "",

                    Status = "Active",

                    TimeZone = "(UTC+05:00) Islamabad, Karachi",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(3328),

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

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(2741),

                    Name = "SuperAdmin",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 186, DateTimeKind.Utc).AddTicks(2742)
                });
            });
            // The unique index on UserId together with the one-to-one relation allows exactly one
            // settings row per user.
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

                // Unlike PaymentMethods, there is no null filter here because UserId is not
                // nullable.
                b.HasIndex("UserId")

                 .IsUnique();

                b.ToTable("UserSettings", (string)null);
                b.HasData(

                new

                {
                    Id = new Guid("88d87a99-560a-4578-a768-5974a7c416a0"),

                    AboutApp = "License",

                    AppColor = "#007B83",

                    ApplciationName = "Ez Goal Tracker",

                    CreatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1310),

                    DailyTipsStatus = false,

                    LicenseDetails = "",

                    OnlineSupport = false,

                    PersonalCoachingStatus = false,

                    SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Alex Sample\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",

                    ThemeStatus = true,

                    Title = "About the app",

                    UpdatedAt = new DateTime(2024, 7, 2, 18, 2, 30, 656, DateTimeKind.Utc).AddTicks(1311),

                    UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                });
            });
            // Relations without OnDelete use EF's defaults. For optional keys this means SetNull
            // handled by the context on tracked entities; the database itself gets no cascade.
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
                // With Restrict, a user who owns goals cannot be deleted until those goals are
                // removed.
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
                // WithMany() with no argument gives a one-way relation. Payment has no collection
                // of logs.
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
                // A one-to-one relation needs the dependent type named in HasForeignKey. Here
                // PaymentMethod holds the key.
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
            // The self-reference uses an optional key, so root users have a null ParentId.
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
                // This relation is required with Restrict, so a user's settings row blocks
                // deletion of that user.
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
            // These inverse navigations must match the names used in the HasOne calls above. A
            // mismatch creates a second, duplicate relation.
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
#pragma warning restore 612, 618
