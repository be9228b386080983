using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using EzGoalTracker.Utils.Config;

#nullable disable

namespace EzGoalTracker.Migrations
{
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240301114658_UpdatePlansDescription")]
    partial class UpdatePlansDescription
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // BuildTargetModel records the model as it stands after this migration. EF compares
            // the next migration against it, so every value here must match what Up leaves in the
            // database, or the next migration will re-delete and re-insert seed rows.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Identity columns are enabled model-wide. Every key in this model is a Guid, though,
            // so no column here actually uses an identity seed.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            modelBuilder.Entity("EzGoalTracker.Models.AppService", b =>
                {
                    // Guid keys marked ValueGeneratedOnAdd get a Guid from EF when none is set.
                    // Seed rows always supply an explicit Id so they stay stable across
                    // migrations.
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

                    // UserId is nullable, so a menu entry can exist without an owner. The index on
                    // it backs the User.AppServices navigation.
                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId");

                    b.ToTable("AppServices");

                    // These Ids and timestamps must equal the values inserted in Up. Changing one
                    // here without a matching migration makes EF generate a delete and insert for
                    // that row.
                    b.HasData(
                        new
                        {
                            Id = new Guid("40f0ebc8-d663-4e2b-9213-03c7d3b677ff"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7369),
                            Name = "Dashboard",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7370),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("e06c8454-7db7-4641-9afb-0dfbc751edbe"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7377),
                            Name = "Goals",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7378),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("64ca3f83-e7c5-438e-a626-1a277cf63597"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7383),
                            Name = "Goals Category",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7384),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("ed386e88-2772-4624-b072-33e41b7b3690"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7389),
                            Name = "Coachings",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7390),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("9b33060a-3806-4b27-9eea-090061c7db4c"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7397),
                            Name = "Daily Tips",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7398),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("e559efd8-07f0-40fa-b9bd-3a8ff1b18535"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7410),
                            Name = "Users",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7411),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("53eed58e-9189-4b12-b3cc-9db0a26962bc"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7415),
                            Name = "Billings",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7416),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("733bec61-040c-4ee4-aca5-dacaef72dd48"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7421),
                            Name = "Staffs",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7422),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("79b08e60-cbc5-453c-9ce8-177134ec2ac1"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7427),
                            Name = "Faqs",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7428),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("8230105e-d898-49ba-ac9f-edbe183db2ee"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7433),
                            Name = "App Settings",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7434),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("a678c6d8-8d8a-4438-b3e6-e1878c721ba6"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7438),
                            Name = "Supports",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7439),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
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

                    // GoalTypeId is optional, so a category may have no goal type. Every seeded
                    // category does set one.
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

                    // No UserId appears in these anonymous objects, so the seeded categories are
                    // stored with a null owner. Up's insert matches this.
                    b.HasData(
                        new
                        {
                            Id = new Guid("e4f601f6-1e38-4800-b6aa-50f2465b91bd"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7574),
                            Description = "Prayers Spiritual Category",
                            GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/prayer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Prayers",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7576)
                        },
                        new
                        {
                            Id = new Guid("ac6d4532-a6e0-499f-805e-d5792ed27ceb"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7582),
                            Description = "Rituals Spiritual Category",
                            GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Rituals",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7583)
                        },
                        new
                        {
                            Id = new Guid("90a93a17-fa14-44fc-8125-ce82a43c56cd"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7593),
                            Description = "Rest Mental Category",
                            GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Rest",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7593)
                        },
                        new
                        {
                            Id = new Guid("501ab00d-c7dc-4fb9-80a3-7dc12ab1aa18"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7601),
                            Description = "Rituals Mental Category",
                            GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Think",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7602)
                        },
                        new
                        {
                            Id = new Guid("aa94fdf6-dcb6-422b-8718-4f8c5a08b823"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7607),
                            Description = "Exercise Physical Category",
                            GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Exercise",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7608)
                        },
                        new
                        {
                            Id = new Guid("2c9ee338-4bf6-4d83-9360-05625c9a1742"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7613),
                            Description = "Health Physical Category",
                            GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Health",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7614)
                        },
                        new
                        {
                            Id = new Guid("7e0b8fd5-dc73-4956-9fa3-dade68cb93da"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7705),
                            Description = "Ceramics Material Category",
                            GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Ceramics",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7706)
                        },
                        new
                        {
                            Id = new Guid("dea5ea37-4901-4ad6-a1e0-def9ef44ef4c"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7711),
                            Description = "Metals Material Category",
                            GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Metals",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7712)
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

                    // EndDate and StartDate are non-nullable on Coaching. Every row needs both,
                    // even the seeded ones whose range is a single tick.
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

                    // The order of the seed rows here differs from the order in Up's insert. EF
                    // matches seed rows by Id, not by position.
                    b.HasData(
                        new
                        {
                            Id = new Guid("f79765ad-9e1b-4422-8ab0-0f91b47a11b3"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7769),
                            Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",
                            EndDate = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7763),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Morning mindset mastery",
                            StartDate = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7762),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7771),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("05962ac2-7d95-4678-a5c1-6d13777faaec"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7777),
                            Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",
                            EndDate = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7773),
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Reflective journaling",
                            StartDate = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7772),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7778),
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

                    // Path is required. Categories and Tips copy these same path strings into
                    // their own Image column instead of referencing a DefaultImages Id.
                    b.Property<string>("Path")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.ToTable("DefaultImages");

                    // These five Ids survive the migration; only their timestamps move. Code that
                    // looks a default image up by Id is unaffected.
                    b.HasData(
                        new
                        {
                            Id = new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7498),
                            Path = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7499)
                        },
                        new
                        {
                            Id = new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7504),
                            Path = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/music.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7505)
                        },
                        new
                        {
                            Id = new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7509),
                            Path = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/healthwellness.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7510)
                        },
                        new
                        {
                            Id = new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7514),
                            Path = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/workcareer.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7514)
                        },
                        new
                        {
                            Id = new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7517),
                            Path = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/moneyfinance.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7518)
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
                            Id = new Guid("b73685df-acef-455d-8065-546aff19609e"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7876),
                            IsActive = true,
                            Question = "How can I use time management app?",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7877),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("712cb9e9-136d-499e-bbf8-06b5f37127dd"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7883),
                            IsActive = true,
                            Question = "How to add goal?",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7884),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("f9f7e976-c8bc-48c9-b0ca-119358cfe6aa"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7888),
                            IsActive = true,
                            Question = "How do I pause/resume my task?",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7889),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        });
                });

            modelBuilder.Entity("EzGoalTracker.Models.Goal", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // CategoryId is optional with no configured delete behaviour. A category that
                    // still has goals cannot be deleted until those goals are detached or removed.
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

                    // These int columns hold enum-like codes; the model fixes only their storage
                    // type, not their allowed range. ICatgorytype is required, and IGoalMode is
                    // nullable.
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

                    // IsCompleted is stored as an int, not a bit, so it can hold values other than
                    // 0 and 1.
                    b.Property<int>("IsCompleted")
                        .HasColumnType("int");

                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Reminder maps to SQL time, which holds a time of day below 24 hours.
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

                    // UserId is required here, unlike on most other tables. The relationship below
                    // cascades, so deleting a user deletes that user's goals.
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

                    // GoalTypes seed rows keep their Ids across migrations, because seeded
                    // categories point at them.
                    b.HasData(
                        new
                        {
                            Id = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7061),
                            Description = "Spiritual Goal Type",
                            IsActive = true,
                            Name = "Spiritual",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7062)
                        },
                        new
                        {
                            Id = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7066),
                            Description = "Mental Goal Type",
                            IsActive = true,
                            Name = "Mental",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7067)
                        },
                        new
                        {
                            Id = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7070),
                            Description = "Physical Goal Type",
                            IsActive = true,
                            Name = "Physical",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7070)
                        },
                        new
                        {
                            Id = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7074),
                            Description = "Material Goal Type",
                            IsActive = true,
                            Name = "Material",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7075)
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

                    // Task completion is recorded in one of four nullable columns: checklist,
                    // duration, numeric text, or yes/no. Each may be null.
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

                    // ICatgorytypeValue is required, so a task must carry a value string even when
                    // ICatgorytype is its default.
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

                    // The lower-case name "status" is the actual column name used in the database.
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

                    // decimal(18,2) keeps two fractional digits. A value such as 10.005 is rounded
                    // to two places on save.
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

                    // The PayementType column name is spelled exactly as shown, and queries must
                    // use it that way.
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

                    // Days is nullable, so a log entry need not carry a day count.
                    b.Property<int?>("Days")
                        .HasColumnType("int");

                    // PaymentId has no inverse navigation on Payment (WithMany() further below).
                    // Payments therefore cannot list their logs directly.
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

                    // The unique index is filtered to non-null UserId. A user has at most one
                    // payment method, while any number of rows may have no user at all.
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

                    // AppServiceId and RoleId are both required and cascade. Deleting a menu entry
                    // or a role removes its permission rows.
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

                    // Duration is an int with no unit in the model. Both seeded plans hold 30,
                    // matching the "30 days" wording.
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

                    // The descriptions here must equal the values set in Up: "30 days
                    // subscription" for the 100 plan and "Lifetime" for the 0 plan.
                    b.HasData(
                        new
                        {
                            Id = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            Amount = 100m,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7134),
                            Description = "30 days subscription",
                            Duration = 30,
                            Name = "Premium",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7136),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            Amount = 0m,
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7142),
                            Description = "Lifetime",
                            Duration = 30,
                            Name = "Free",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7143),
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

                    // PlanId is optional. A feature row can outlive or precede its plan reference
                    // only when it is null.
                    b.Property<Guid?>("PlanId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("UpdatedAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    b.HasIndex("PlanId");

                    // The lower-case table name "planDetails" is the real table name; migrations
                    // address it that way.
                    b.ToTable("planDetails");

                    // There are eight rows for the paid plan and five for the free plan. Each must
                    // keep the Id Up inserted for the snapshot to stay in step.
                    b.HasData(
                        new
                        {
                            Id = new Guid("2cc0aa6a-3c99-4a7f-ae7d-e568a0650969"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7216),
                            Description = "Track unlimited goals and tasks",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7217)
                        },
                        new
                        {
                            Id = new Guid("471d370e-2775-403a-a571-871b6a4727a9"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7223),
                            Description = "Create goals and tasks with sub-items",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7224)
                        },
                        new
                        {
                            Id = new Guid("3db18e81-14bc-4d0b-98b5-0a0fd94b6fe1"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7241),
                            Description = "Created unlimited custom categories",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7242)
                        },
                        new
                        {
                            Id = new Guid("2868c811-0c41-466a-ab38-a016a081cb91"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7247),
                            Description = "Premium accent colors",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7247)
                        },
                        new
                        {
                            Id = new Guid("0a30c7ca-a2ae-4a27-ac02-ebe40e27e7df"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7252),
                            Description = "Schedule unlimited tasks",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7253)
                        },
                        new
                        {
                            Id = new Guid("5f908596-3540-4300-9389-fff485dc98e1"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7257),
                            Description = "Export as PDF/Excel",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7258)
                        },
                        new
                        {
                            Id = new Guid("21d522e6-f6d6-4355-8d3c-654c002db33c"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7263),
                            Description = "Cloud Backups",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7263)
                        },
                        new
                        {
                            Id = new Guid("d9524497-122d-4019-9271-ea83f168765d"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7268),
                            Description = "Support",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7268)
                        },
                        new
                        {
                            Id = new Guid("6fb5980e-7e42-4b4d-b520-4114d0342fef"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7275),
                            Description = "Track 5 goals and tasks",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7275)
                        },
                        new
                        {
                            Id = new Guid("b0885ee2-7f9a-46c1-9aaa-314bf904d27c"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7280),
                            Description = "Create 3 goals and 3 tasks with sub-items",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7281)
                        },
                        new
                        {
                            Id = new Guid("120f3cc4-6c52-43bd-ae9d-7e656b325131"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7289),
                            Description = "Create 10 categories",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7290)
                        },
                        new
                        {
                            Id = new Guid("f2fe64e2-e488-4ff9-abf3-a5fcfad2e8ef"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7294),
                            Description = "5 colors",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7294)
                        },
                        new
                        {
                            Id = new Guid("8be071e7-d3fd-4c89-a0ab-07ff8ace8f4f"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7298),
                            Description = "Support",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7299)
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

                    // MyTaskId is required and cascades. Deleting a task removes its completion
                    // records.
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

                    // PublishTime is non-nullable. Seeded tips use a zero span, which is midnight.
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
                            Id = new Guid("7503f2a0-1a7a-4325-a548-fc7fa25b9fe8"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7828),
                            Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Prioritize tasks",
                            PublishDate = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7814),
                            PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7830),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("1058e3c1-0955-4c4f-b541-2855ceb8dec0"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7836),
                            Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",
                            Image = "https://storage.goaltracker.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Use a system",
                            PublishDate = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7831),
                            PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7836),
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

                    // ParentId points back at Users, so one user can own others through the
                    // Children navigation. It is optional, and deleting a parent has no configured
                    // cascade.
                    b.Property<Guid?>("ParentId")
                        .HasColumnType("uniqueidentifier");

                    // Password is required. The seed row's value must match the one written by
                    // Up's Users update.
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

                    // Status and UserRegisteredFrom are capped at 60 characters. Longer values are
                    // rejected by the column type.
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

                    // A user has two separate role links, RoleId to Roles and UserRoleId to
                    // UserRoles. The seeded admin sets only UserRoleId.
                    b.Property<Guid?>("UserRoleId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ZipCode")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.HasIndex("ParentId");

                    b.HasIndex("RoleId");

                    b.HasIndex("UserRoleId");

                    b.ToTable("Users");

                    // This is the user every seeded owned row points at. Its Id must stay fixed,
                    // because AppServices, Coachings, FAQs, Plans, Tips and UserSettings seeds
                    // reference it.
                    b.HasData(
                        new
                        {
                            Id = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                            Address = "",
                            City = "",
                            Country = "",
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(6311),
                            DeviceToken = "",
                            Email = "superadmin@goaltracker.example",
                            Name = "SuperAdmin",
                            Password = "<ADMIN_PASSWORD_HASH>",
                            PhoneNumber = "",
                            Status = "Active",
                            TimeZone = "(UTC+05:00) Islamabad, Karachi",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(6312),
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

                    // The seeded admin's UserRoleId refers to this row. Up only refreshes its
                    // timestamps, and the Id stays the same.
                    b.HasData(
                        new
                        {
                            Id = new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(5647),
                            Name = "SuperAdmin",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 476, DateTimeKind.Utc).AddTicks(5648)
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

                    // UserId is required and uniquely indexed, so each user has exactly zero or
                    // one settings row.
                    b.Property<Guid>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    b.HasIndex("UserId")
                        .IsUnique();

                    b.ToTable("UserSettings");

                    // The value-to-column layout here must match Up's insert exactly, including
                    // AboutApp holding "License" and SubTitle holding the long text.
                    b.HasData(
                        new
                        {
                            Id = new Guid("7f2de099-9e5c-4482-88c0-1698453c764e"),
                            AboutApp = "License",
                            AppColor = "#007B83",
                            ApplciationName = "Ez Goal Tracker",
                            CreatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7931),
                            DailyTipsStatus = false,
                            LicenseDetails = "",
                            OnlineSupport = false,
                            PersonalCoachingStatus = false,
                            SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Example\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                            ThemeStatus = true,
                            Title = "About the app",
                            UpdatedAt = new DateTime(2024, 3, 1, 11, 46, 57, 969, DateTimeKind.Utc).AddTicks(7933),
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

                    // Only the Goal-to-User relationship cascades. Most other user-owned tables
                    // have optional keys with no cascade.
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
                    // WithMany() without a name means Payment exposes no collection of its logs.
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
                    // This is a one-to-one relationship with no cascade. Deleting a user with a
                    // payment method has no configured delete behaviour.
                    b.HasOne("EzGoalTracker.Models.User", "User")
                        .WithOne("PaymentMethod")
                        .HasForeignKey("EzGoalTracker.Models.PaymentMethod", "UserId");

                    b.Navigation("User");
                });

            modelBuilder.Entity("EzGoalTracker.Models.Permission", b =>
                {
                    // These cascades are what make the AppServices deletes in Up and Down also
                    // remove matching Permissions.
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
                    // This is a required one-to-one relationship that cascades. Deleting a user
                    // removes that user's settings row, and the unique index keeps it single.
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

            // These are the inverse navigations on User. Each name must match the WithMany or
            // WithOne name declared in the relationships above.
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
