/*
 * Moves the database forward by one Entity Framework Core migration step that uses SQL Server
 * column types. Up adds an AppImages table holding one seeded row of image URLs, and replaces seed
 * rows in several existing tables. It first deletes rows by Id from AppServices, AppUrls,
 * Categories, Coachings, FAQs, Tips, UserSettings and planDetails. It then creates and fills
 * AppImages, and inserts into each of those eight tables as many rows as it removed, under GUIDs
 * that match none of the deleted ones. Between the inserts it rewrites CreatedAt and UpdatedAt on
 * existing DefaultImages, GoalTypes, Plans, UserRoles and Users rows, plus Password on the Users
 * row. The GUIDs link the batches: new Categories point at the four updated GoalTypes keys, new
 * planDetails at the two updated Plans keys, and new AppServices, Coachings, FAQs, Tips and
 * UserSettings rows at the one updated Users key.
 */
using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240702164546_AddedAppImagesToDB")]
    public partial class AddedAppImagesToDB : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // First of 11 AppServices deletes. Each DeleteData call removes the rows whose Id
            // equals one fixed GUID. The AppServices insert further down adds 11 rows under GUIDs
            // that differ from all 11 removed here. Running the deletes before any insert means
            // the table never holds the old and new seed sets together while Up runs.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("1bd84248-94d5-4033-a5bb-d5f594e35c88"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("4a00bde0-0205-475a-b5f3-74d0bd84714e"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("731a7e44-909f-47b8-91ae-86247633e0a3"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("777e2ad3-c0e3-47b3-ba39-c7532297f3e7"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("92800680-e1a8-4e15-9841-b572176ce2ab"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("9ddbd876-0b94-41d6-8237-be0e63c65beb"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("dc2e001a-1da5-4faa-aaeb-541b6c4386f0"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("ee0f56c3-81c5-485b-8c4b-6dc10ba0a27f"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("efb0c894-02df-4ead-a406-4b2fa26772bb"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("f5049526-fc21-439b-a93e-b4fd01987e65"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("fea9d80b-7454-4080-9ba6-12ca2c7677d0"));

            // Removes the single seeded AppUrls row. The AppUrls insert below adds exactly one row
            // under a different GUID, so the seeded row count for this table stays at one.
            migrationBuilder.DeleteData(
                table: "AppUrls",
                keyColumn: "Id",
                keyValue: new Guid("94145894-c832-4af9-989e-c47a0267b5b1"));

            // First of eight Categories deletes, matched by eight inserts further down. The
            // replacements refer to GoalTypes through GoalTypeId, and this method only updates
            // GoalTypes timestamps and never deletes GoalTypes rows. Those parent keys therefore
            // stay in place through the whole swap.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("4b45187f-b496-43e6-b795-58ce1d1fad8b"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("53a29195-1b24-4b63-8191-cff68d13b691"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("74643722-7283-49df-a3c9-a075ea4002df"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("7867f727-5beb-4418-8b86-8d88fa0a8018"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("8092db33-93d1-468c-9492-fcae49b57c96"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("993ca37f-27d5-4102-bb52-c9d75668b220"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("9afd3047-83fc-4528-9863-5a3e2942986d"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("d78660d2-8f1e-45d1-bef2-215e6f45e62b"));

            // Removes two Coachings rows. The Coachings insert below adds two rows under new keys,
            // so the count is unchanged after Up.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("3238720b-87cb-45b1-8696-8f861c9c00e0"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("8004a22b-1715-4220-a5fd-afa1b67e6d20"));

            // First of three FAQs deletes. The FAQs insert below restores the count to three with
            // fresh GUIDs.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("0d83b38e-e1e8-4370-8048-b93a9dc5de1d"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("34c6265d-0a2b-4b89-b21f-1e45aabd9bd7"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("3793203b-8b18-40c3-85c8-5afd5149725d"));

            // Removes two Tips rows. The two Tips inserted later use different Ids, so a key
            // reused here could not collide with them.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("9e8e1a84-05a5-4550-b3a4-ceceaf198adf"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("d1c6dea5-e275-4323-a3ca-2eec79f5311e"));

            // Removes the one seeded UserSettings row before its single replacement is inserted.
            // Doing the delete first keeps the table at one seeded settings row rather than two.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("61e95503-c8b9-4c26-9aa5-c93b2db27742"));

            // First of 13 planDetails deletes. The 13 replacements at the end of Up point at two
            // Plans keys through PlanId: eight rows at one plan and five at the other. Both Plans
            // rows are only updated in this method, so the parent rows persist while their detail
            // rows are swapped.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("00138cae-8b71-4d41-bf49-a4ec15da1539"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("152005b2-c7eb-4bb9-a0ed-e6a6b51b18d9"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("314bad3c-5ff9-4ecb-be54-818e8f1d3f00"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("3552fd7f-8ba2-4867-bda7-600b58f50436"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("53730b62-ea11-44fa-84b1-05494761653a"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("71c72f18-48d4-409e-9213-11856a1cafec"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("820052ea-f0e3-4f10-a92a-151551a8a216"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8ca2d19d-b2e4-4abe-9a74-c13c51275616"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8df1f60f-e399-463f-93db-f897ab0b4165"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a2a22801-f2f1-4a1b-977c-6b50ff1009bb"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("a548ca44-ffb1-442e-ae31-823dcfc0d9c8"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b9ee9ecc-ebc9-4c6b-9337-260665b67771"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("e6bb36ca-b7d1-49d4-a07b-1395ebc9ecf7"));

            // Creates AppImages with a GUID key and 26 string columns. Every string column is
            // declared nvarchar(max) and not nullable, so any row written to it must supply all 27
            // values, as the insert below does. The design is one wide row with a named column per
            // image slot, so adding a new kind of image means adding a column through a schema
            // change, not inserting a row.
            migrationBuilder.CreateTable(
                name: "AppImages",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    GoalTracker_Logo = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Images_Bucket = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Fabulous = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Blessed = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Happy = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Normal = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Bad = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Angry = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_GoalCompletedImage = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_PhysicalImg = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_MentalImg = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_SpiritualImg = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_MaterialImg = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Physical = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Mental = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Spiritual = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Material = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_HudrationIcon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_PrayerIcon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Instaicon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_TwitterIcon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_FacebookIcon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_LinkedInIcon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_RepeatOne = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_TickIcon = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    GoalTracker_Prayer = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // Declares Id as the only key column, under the constraint name PK_AppImages.
                    // The one seeded row below depends on its GUID being unique in this table.
                    table.PrimaryKey("PK_AppImages", x => x.Id);
                });

            // Seeds exactly one AppImages row. The column list puts Id first and the other names
            // in alphabetical order, and values bind strictly by position. The second value
            // therefore lands in GoalTracker_Angry and the tenth in GoalTracker_Images_Bucket, and
            // reordering either array shifts every URL into the wrong column.
            // GoalTracker_Images_Bucket holds the bare storage prefix. Every other value in the
            // row is that prefix followed by a slash and a file name.
            migrationBuilder.InsertData(
                table: "AppImages",
                columns: new[] { "Id", "GoalTracker_Angry", "GoalTracker_Bad", "GoalTracker_Blessed", "GoalTracker_Fabulous", "GoalTracker_FacebookIcon", "GoalTracker_GoalCompletedImage", "GoalTracker_Happy", "GoalTracker_HudrationIcon", "GoalTracker_Images_Bucket", "GoalTracker_Instaicon", "GoalTracker_LinkedInIcon", "GoalTracker_Logo", "GoalTracker_Material", "GoalTracker_MaterialImg", "GoalTracker_Mental", "GoalTracker_MentalImg", "GoalTracker_Normal", "GoalTracker_Physical", "GoalTracker_PhysicalImg", "GoalTracker_Prayer", "GoalTracker_PrayerIcon", "GoalTracker_RepeatOne", "GoalTracker_Spiritual", "GoalTracker_SpiritualImg", "GoalTracker_TickIcon", "GoalTracker_TwitterIcon" },
                values: new object[] { new Guid("8e9c3f9f-de4e-429f-babe-fd5b569b3c88"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/angry.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/bad.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/blessed.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/Fabulous.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/facebook-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/goal-completed-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/happy.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/hudration-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/insta-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/linkedin-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/logo.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/normal.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/repeateone.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spirtual-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/tick-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/twiter-icon.png" });

            // Each timestamp is a constant UTC DateTime at millisecond precision, adjusted by
            // AddTicks. One tick is 100 ns, so AddTicks(616) puts the Users row 61.6 µs past the
            // millisecond. Because these are literals, every database that applies this step gets
            // identical stamps. All 11 rows have AppServiceType 0 and the same UserId, and they
            // are listed in GUID order. Sorting by CreatedAt instead gives Dashboard (537), Goals,
            // Goals Category, Coachings, Daily Tips, Users, Billings, Staffs, Faqs, App Settings,
            // Supports (655). UpdatedAt runs 0 to 6 ticks after CreatedAt; Goals has 547 against
            // 553.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("048d008a-f5bc-4db7-a2f7-33f259b65f97"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(616), "Users", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(617), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("32496563-b0e6-48a0-aa91-790664cbee1f"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(640), "Faqs", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(642), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("3ab80674-fbcc-45c4-90a2-35b71320a4f5"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(579), "Daily Tips", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(580), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("3beaa117-3bac-496f-97d7-70b71ee96e5b"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(655), "Supports", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(656), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("58e97e0e-b822-43ed-bf0e-83d4dcdc9869"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(631), "Staffs", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(632), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5a98d3a1-97fe-4713-baf1-d0c38b325197"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(570), "Coachings", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(571), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("6773fff4-6087-4c27-ad67-ffd15216c1b8"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(648), "App Settings", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(649), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("6b8ce653-8a6a-4c59-a19b-0a0da978f076"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(624), "Billings", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(625), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("71d156f2-a499-44f9-9cc7-f600a0ed9098"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(547), "Goals", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(553), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a29d1374-f600-402e-97e2-4cfc11d8226c"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(558), "Goals Category", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(558), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b3d0d636-8203-4302-953f-931bff9c783d"), 0, new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(537), "Dashboard", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(538), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Inserts the single AppUrls row, with values bound by position to the seven columns.
            // AdminURL is AdminBaseURL with a login path appended. ThemeColor is the same hex
            // value as AppColor in the UserSettings row inserted later, so changing the colour in
            // one place leaves the two rows out of step.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("29b0b8a4-0f0b-4454-a991-a39d115ad61e"), "https://staging-goaltracker-portal.example", "https://staging-goaltracker-portal.example/auth/login", "EZ Goal Tracker", "https://goaltracker-link.example/ezgoal", "#007B83", "rgb(178, 215, 217)" });

            // Eight categories, two for each GoalTypes key updated below. Prayers and Rituals use
            // aded8bc8, Rest and Think use 498b4e97, Exercise and Health use 1d2bc4f4, and
            // Ceramics and Metals use 45f76dd7. UserId is null on every row, unlike the other
            // seeded tables, which carry the seeded user's key. IsActive and IsDefaultImage are
            // true on all eight. Image URLs come from a different storage host than AppImages, and
            // pairs share one file: Exercise and Health both use the same wellness image.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0d32e6c2-4b8c-401e-b248-c93da75ac0ba"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(957), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(958), null },
                    { new Guid("31116e4b-f55e-41ec-820b-67b976f4eee6"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(912), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(913), null },
                    { new Guid("37fcc850-971b-4e3d-9b25-5f7e1e2627da"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(921), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(921), null },
                    { new Guid("5b942353-dc04-49ba-9768-c30d2d1c70f9"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(937), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(937), null },
                    { new Guid("9423504a-eb94-48f2-b43f-ccd98c47bfed"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(926), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(929), null },
                    { new Guid("c22b4242-4e74-4873-bf40-19c16a5a4421"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(901), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(902), null },
                    { new Guid("e12bc4e7-59c4-4468-9fa4-07908ccc7731"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(888), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(890), null },
                    { new Guid("f405c8c0-35ba-42b8-a122-2c7c5c90e994"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(950), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(951), null }
                });

            // Two coaching rows, each active and owned by the seeded user. In the column order,
            // StartDate is the eighth value and EndDate the fourth. For the first row, StartDate
            // is AddTicks(1233) and EndDate AddTicks(1234), a window of one tick (100 ns). The
            // second row has the same one-tick gap, from 1253 to 1254. CreatedAt on each row falls
            // a few ticks after both dates.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("6bca7460-6bdf-4f1f-a0f5-a31dd9e59615"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1249), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1234), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1233), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1251), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8a0d917e-bf0d-4155-bb13-fbbf011fe53c"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1258), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1254), "https://eu2.contabostorage.com/14675c7bde1e4f55a5b3c2d42a2efe75:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1253), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1259), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // First of five DefaultImages updates, running through the next four calls. Each one
            // changes only CreatedAt and UpdatedAt on an existing row chosen by Id; no other
            // column changes and no DefaultImages row is added or removed. Here UpdatedAt is one
            // tick after CreatedAt (816 against 817, so 81.7 µs past the millisecond).
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(816), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(817) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(796), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(797) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(809), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(810) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(778), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(779) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(804), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(806) });

            // Three FAQ rows, all active and owned by the seeded user. All three share one Answer
            // string and differ only in Question. Their CreatedAt ticks (1410, 1421, 1427) come
            // after those of the Coachings and Tips rows.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("08362949-9370-4bc6-a214-fab077733f41"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1410), true, "How can I use time management app?", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1412), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("efb81789-a9e6-492b-95b3-3deb85c4f4b3"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1421), true, "How to add goal?", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1422), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f3183e14-7bc0-48ea-83f4-3174b032e4d3"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1427), true, "How do I pause/resume my task?", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1427), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // First of four GoalTypes updates, which change only the timestamps. These four keys
            // are exactly the GoalTypeId values used by the Categories insert above, so renaming
            // or removing any of them elsewhere would orphan two categories each. Ordered by
            // CreatedAt ticks, aded8bc8 is first (91), then 498b4e97 (104), 1d2bc4f4 (109) and
            // 45f76dd7 (115).
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(109), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(112) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(115), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(116) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(104), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(106) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(91), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(92) });

            // Updates timestamps on the first of two Plans rows. Key 1ce5f5a2 is the PlanId of
            // eight planDetails rows inserted at the end of Up, and 467c22e1 in the next call owns
            // the other five. UpdatedAt is three ticks after CreatedAt here: 209 against 212.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(209), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(212) });

            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(217), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(220) });

            // Two tips, both active and owned by the seeded user. PublishTime is a zero TimeSpan
            // on both. PublishDate sits a few ticks before CreatedAt: 1331 against 1340 is 9
            // ticks, or 0.9 µs, on the first row, and 1344 against 1349 on the second.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("5a6e4bc7-f0fd-4f35-9723-bf5579b84a1d"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1340), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1331), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1342), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8d83d6a1-1683-427d-8cd2-f87f5737a60a"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1349), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1344), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1350), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Rewrites the timestamps of one UserRoles row. Its stamps, like those of the Users
            // row below, are at 44.691 s instead of 45.340 s, so they come about 0.649 s before
            // every other timestamp written by this method.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5458), new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5459) });

            // Inserts one UserSettings row. Values bind by position to the 14 columns, so AboutApp
            // receives the short word License and ApplciationName the app name. SubTitle, the
            // tenth column, receives the long description with embedded CRLF line breaks, and
            // Title receives About the app. DailyTipsStatus, OnlineSupport and
            // PersonalCoachingStatus are false, and ThemeStatus is true. LicenseDetails is given
            // an empty string rather than null.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("2f537782-a0d3-43b9-8de5-670c549c3a69"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1495), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Vale\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1497), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // The only update here that touches more than timestamps: it also rewrites Password on
            // the Users row whose key is the UserId of the AppServices, Coachings, FAQs, Tips and
            // UserSettings inserts. This call creates no row. Any foreign key from those columns
            // to Users can therefore only be satisfied by a row that exists before Up starts, even
            // though the update runs after the inserts.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5881), "<BCRYPT_PASSWORD_HASH>", new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5882) });

            // Thirteen plan feature rows. They have no UserId and link to Plans only through
            // PlanId: eight rows to 1ce5f5a2 and five to 467c22e1. The rows are listed in GUID
            // order, so CreatedAt ticks are the only field giving a sequence. For 1ce5f5a2 that
            // sequence runs from Track unlimited goals and tasks (344) to Support (399), and for
            // 467c22e1 from Track 5 goals and tasks (414) to Support (446). Each plan has its own
            // Support row, and the two differ only in Id, PlanId and timestamps.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("24ebc95b-bec8-4a60-af96-c5b4b969b026"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(414), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(417) },
                    { new Guid("36c4db9d-e534-47ff-b05d-cb59364a2cfd"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(361), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(361) },
                    { new Guid("46e46366-2b81-407a-94d1-1908ea021d78"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(355), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(356) },
                    { new Guid("5b458221-659e-426b-8d3d-bee74d60caa3"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(429), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(430) },
                    { new Guid("64d13fc3-c398-479c-a278-d1a3dbe44c76"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(344), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(346) },
                    { new Guid("71424fdb-af5d-4dcc-acc4-09b1121cc8ae"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(366), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(367) },
                    { new Guid("82ad2003-6020-41b9-bc56-d71e161bc81e"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(441), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(442) },
                    { new Guid("86dd7e5a-dad4-42e1-88d0-779fdc26d2fd"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(399), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(399) },
                    { new Guid("d9cdd287-61c1-4029-b4cd-0304969fe5d8"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(385), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(386) },
                    { new Guid("de91fbc9-4144-4e35-ad15-ef3c89db63a3"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(446), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(447) },
                    { new Guid("e3be9078-4b50-4838-b8ab-649581329f80"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(380), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(381) },
                    { new Guid("fb974af2-bd38-4481-be1b-b9327de82a1a"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(392), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(393) },
                    { new Guid("ffa18ca3-6a5a-4af4-bad9-bf0a22323e95"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(422), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(422) }
                });
        }
    }
}
