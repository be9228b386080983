using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace EzGoalTracker.Migrations
{
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240301121030_UpdateTipsImagesToNull")]
    partial class UpdateTipsImagesToNull
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.12")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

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
                            Id = new Guid("0420da73-119f-48bc-a9d2-d38df08edaf5"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(957),
                            Name = "Dashboard",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(959),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("2cf0c9d0-2c90-45f3-be46-7be71f87223b"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(963),
                            Name = "Goals",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(963),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("a4759701-2160-4bb8-b2c7-4d3104ed584d"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(966),
                            Name = "Goals Category",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(967),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("da608401-7dd3-4372-aa95-d7de1b690918"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(969),
                            Name = "Coachings",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(970),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("dd521901-e6a3-482e-b7f7-705c27d770ea"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(973),
                            Name = "Daily Tips",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(973),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("97c4aa04-318f-4cce-bf55-03d29b6d5a01"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(976),
                            Name = "Users",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(977),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("7e5f8dc3-1513-4ab9-9afd-b33a4bd6d75d"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(980),
                            Name = "Billings",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(981),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("d3d42940-3b6d-4d77-b61b-27c98341f369"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(986),
                            Name = "Staffs",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(987),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("e5b3e693-9fe3-4f89-a0cc-388ef00049f1"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(990),
                            Name = "Faqs",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(990),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("f106fd88-891a-4ca9-9dc5-1046c0ee38b4"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(994),
                            Name = "App Settings",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(994),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("87ec7b65-b9c6-4f64-b97e-cc78c20559a9"),
                            AppServiceType = 0,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(997),
                            Name = "Supports",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(998),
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
                            Id = new Guid("fbcdd64c-ef75-4374-830f-6b3274ce15f9"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1105),
                            Description = "Prayers Spiritual Category",
                            GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/prayer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Prayers",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1106)
                        },
                        new
                        {
                            Id = new Guid("dfeabc18-d6e6-4858-ae2c-60ba5bb53ddd"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1110),
                            Description = "Rituals Spiritual Category",
                            GoalTypeId = new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Rituals",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1111)
                        },
                        new
                        {
                            Id = new Guid("c0e9dd6a-a6fb-4b11-a0f8-6bf3b4c55891"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1115),
                            Description = "Rest Mental Category",
                            GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/music.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Rest",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1116)
                        },
                        new
                        {
                            Id = new Guid("a7f55e30-664c-4873-a96c-da713b2e7747"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1120),
                            Description = "Rituals Mental Category",
                            GoalTypeId = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/music.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Think",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1121)
                        },
                        new
                        {
                            Id = new Guid("e7b52dec-3d26-40f9-aadd-54fc400a7c5e"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1129),
                            Description = "Exercise Physical Category",
                            GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Exercise",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1130)
                        },
                        new
                        {
                            Id = new Guid("430a33c5-5627-4b8d-a05d-27d5d801f204"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1134),
                            Description = "Health Physical Category",
                            GoalTypeId = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Health",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1135)
                        },
                        new
                        {
                            Id = new Guid("128e3a0c-b2bd-45ed-b5f6-42f5776ad4e1"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1138),
                            Description = "Ceramics Material Category",
                            GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Ceramics",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1139)
                        },
                        new
                        {
                            Id = new Guid("a2693ce7-91cb-44b1-87eb-95f99f3424b3"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1144),
                            Description = "Metals Material Category",
                            GoalTypeId = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png",
                            IsActive = true,
                            IsDefaultImage = true,
                            Name = "Metals",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1144)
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
                            Id = new Guid("09de9cbc-ce43-4e3d-9d34-e367b92ba699"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1175),
                            Description = "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.",
                            EndDate = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1171),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Morning mindset mastery",
                            StartDate = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1171),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1176),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("1b0671f1-4baa-4041-acd8-2dc21554f980"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1180),
                            Description = "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.",
                            EndDate = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1177),
                            Image = "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            IsActive = true,
                            Name = "Reflective journaling",
                            StartDate = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1177),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1181),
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
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1059),
                            Path = "https://storage.example/ez-goal-tracker-images/category-images/loverelationship.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1061)
                        },
                        new
                        {
                            Id = new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1067),
                            Path = "https://storage.example/ez-goal-tracker-images/category-images/music.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1068)
                        },
                        new
                        {
                            Id = new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1070),
                            Path = "https://storage.example/ez-goal-tracker-images/category-images/healthwellness.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1071)
                        },
                        new
                        {
                            Id = new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1074),
                            Path = "https://storage.example/ez-goal-tracker-images/category-images/workcareer.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1075)
                        },
                        new
                        {
                            Id = new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1078),
                            Path = "https://storage.example/ez-goal-tracker-images/category-images/moneyfinance.png",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1079)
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
                            Id = new Guid("78fecaa4-6e59-4c80-ad67-5536adae53fa"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1238),
                            IsActive = true,
                            Question = "How can I use time management app?",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1240),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("83b98d7a-1eaf-48a0-b2da-90be2fb7c0e5"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1244),
                            IsActive = true,
                            Question = "How to add goal?",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1244),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("9d64b861-984c-4f7b-9fd2-8d35fa5ffb18"),
                            Answer = "Lorem Ipsum is simply dummy text of the printing.",
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1247),
                            IsActive = true,
                            Question = "How do I pause/resume my task?",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1248),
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
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(749),
                            Description = "Spiritual Goal Type",
                            IsActive = true,
                            Name = "Spiritual",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(750)
                        },
                        new
                        {
                            Id = new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(753),
                            Description = "Mental Goal Type",
                            IsActive = true,
                            Name = "Mental",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(753)
                        },
                        new
                        {
                            Id = new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(755),
                            Description = "Physical Goal Type",
                            IsActive = true,
                            Name = "Physical",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(756)
                        },
                        new
                        {
                            Id = new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(758),
                            Description = "Material Goal Type",
                            IsActive = true,
                            Name = "Material",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(759)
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
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(800),
                            Description = "30 days subscription",
                            Duration = 30,
                            Name = "Premium",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(802),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            Amount = 0m,
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(805),
                            Description = "Lifetime",
                            Duration = 0,
                            Name = "Free",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(806),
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
                            Id = new Guid("244b525d-65b3-4985-90bb-3bc6a3b3d8fd"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(864),
                            Description = "Track unlimited goals and tasks",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(865)
                        },
                        new
                        {
                            Id = new Guid("782c4ee1-f220-48b5-a311-43c66a64d4c3"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(869),
                            Description = "Create goals and tasks with sub-items",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(870)
                        },
                        new
                        {
                            Id = new Guid("52ce577a-cdef-4227-b153-0c91a8bef907"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(873),
                            Description = "Created unlimited custom categories",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(874)
                        },
                        new
                        {
                            Id = new Guid("9f12ab3b-7b9a-4da3-ba0c-1a154b323379"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(876),
                            Description = "Premium accent colors",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(877)
                        },
                        new
                        {
                            Id = new Guid("dd9e32e8-5cdb-4430-ad68-98c9435113fb"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(891),
                            Description = "Schedule unlimited tasks",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(891)
                        },
                        new
                        {
                            Id = new Guid("70a9208d-fbe4-48eb-9367-2e6e97421adc"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(894),
                            Description = "Export as PDF/Excel",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(895)
                        },
                        new
                        {
                            Id = new Guid("a5673196-3269-4d5b-a5ad-9d5eacb50c52"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(898),
                            Description = "Cloud Backups",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(898)
                        },
                        new
                        {
                            Id = new Guid("da7e57c6-8fcd-426e-9510-fcf2f75e88b8"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(902),
                            Description = "Support",
                            PlanId = new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(902)
                        },
                        new
                        {
                            Id = new Guid("6003a4d0-6e81-476c-8d7a-b3f00c16d318"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(905),
                            Description = "Track 5 goals and tasks",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(905)
                        },
                        new
                        {
                            Id = new Guid("1caf388b-78f1-438d-833a-f8ee0fb93cb5"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(909),
                            Description = "Create 3 goals and 3 tasks with sub-items",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(909)
                        },
                        new
                        {
                            Id = new Guid("dd78ce29-d51c-4fe3-a479-2cedaf470407"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(912),
                            Description = "Create 10 categories",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(913)
                        },
                        new
                        {
                            Id = new Guid("bd696fde-edf4-405d-b391-4feaf316e414"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(915),
                            Description = "5 colors",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(915)
                        },
                        new
                        {
                            Id = new Guid("ad6dfd9d-f42e-484a-8cc6-f86b8092f296"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(921),
                            Description = "Support",
                            PlanId = new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(921)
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
                            Id = new Guid("29827996-795f-4a08-9eba-989a7a53ba69"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1203),
                            Description = "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.",
                            Image = "",
                            IsActive = true,
                            Name = "Prioritize tasks",
                            PublishDate = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1198),
                            PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1204),
                            UserId = new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7")
                        },
                        new
                        {
                            Id = new Guid("8c827e54-bc0e-4dad-9b0c-32d4b0b66f58"),
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1209),
                            Description = "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.",
                            Image = "",
                            IsActive = true,
                            Name = "Use a system",
                            PublishDate = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1206),
                            PublishTime = new TimeSpan(0, 0, 0, 0, 0),
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1210),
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
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(4040),
                            DeviceToken = "",
                            Email = "superadmin@mail.example",
                            Name = "SuperAdmin",
                            Password = "<ADMIN_PASSWORD_HASH>",
                            PasswordOTP = "",
                            Status = "Active",
                            TimeZone = "(UTC+05:00) Islamabad, Karachi",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(4040),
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
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(3535),
                            Name = "SuperAdmin",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 128, DateTimeKind.Utc).AddTicks(3536)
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
                            Id = new Guid("63e51664-5db8-43a3-aac6-0cd09e36f51b"),
                            AboutApp = "License",
                            AppColor = "#007B83",
                            ApplciationName = "Ez Goal Tracker",
                            CreatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1271),
                            DailyTipsStatus = false,
                            LicenseDetails = "",
                            OnlineSupport = false,
                            PersonalCoachingStatus = false,
                            SubTitle = "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Alex Morgan\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.",
                            ThemeStatus = true,
                            Title = "About the app",
                            UpdatedAt = new DateTime(2024, 3, 1, 12, 10, 29, 591, DateTimeKind.Utc).AddTicks(1272),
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
#pragma warning restore 612, 618
        }
    }
}
#pragma warning restore CA1814 // Prefer jagged arrays over multidimensional
