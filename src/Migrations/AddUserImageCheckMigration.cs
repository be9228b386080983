/*
 * Reseeds reference data in one Entity Framework Core migration. Up first deletes fixed seed rows
 * by their Id keys, then inserts replacement rows under new keys and rewrites columns on rows it
 * keeps. For each of the nine tables it deletes from, it inserts exactly as many rows as it
 * removes. The inserted rows carry GoalTypeId, PlanId and UserId values that match keys of
 * GoalTypes, Plans and Users rows this method only updates, so those rows must already be present.
 * Every timestamp is a fixed UTC literal, so each database the migration runs on receives
 * identical values.
 */
using System;
using EzGoalTracker.Utils.Config;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(DatabaseContext))]
    [Migration("20240703095611_AddUserImageCheckMigration")]
    public partial class AddUserImageCheckMigration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every delete runs before every insert, and each delete matches one row through the
            // Id column. Each key is built with new Guid(string), which throws FormatException
            // when the text is not a well-formed GUID, so a mistyped literal stops Up at that
            // call. The AppImages table loses this single row here and gets one new row, under a
            // different key, in the first insert below.
            migrationBuilder.DeleteData(
                table: "AppImages",
                keyColumn: "Id",
                keyValue: new Guid("a0ae2b46-8b92-4ad5-84a3-dbaa19bb545a"));

            // Eleven AppServices deletes start here, one key each. The insert further down adds
            // eleven AppServices rows, and none of them reuses one of these keys. Any stored
            // reference to an old key will therefore match no row after this migration runs.
            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("287d3f9c-6fe4-4da1-98f0-847a9144c948"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("393eab63-960d-4177-bf79-eb85820778fd"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("3d5b60c1-169e-4faa-bc68-11ae96f218b6"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8cd25233-d24c-439c-87d5-0f36c1741c51"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("8da65586-3d20-4bce-85b1-8a864d853b7f"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("903b931d-9fff-4130-becc-0fef419ce8ea"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("c378c9fa-25fb-4327-a7d9-cf455575453e"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("c8bf50bf-9c77-4a3c-9e25-20ee00b6507c"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d65224a4-db96-4820-9915-667838cf5971"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("d80ed744-0909-4a1c-8255-a4c9e74d3d41"));

            migrationBuilder.DeleteData(
                table: "AppServices",
                keyColumn: "Id",
                keyValue: new Guid("f76b7e81-a092-4f17-b0e8-9f5347c89692"));

            // The single AppUrls row is dropped here. Its replacement, inserted further down, has
            // a different key.
            migrationBuilder.DeleteData(
                table: "AppUrls",
                keyColumn: "Id",
                keyValue: new Guid("33ee8108-1f14-424a-92af-4b2db7c6b3f2"));

            // Eight Categories rows are removed from here on. The insert further down restores
            // eight rows, two for each of four GoalTypeId values, all under new keys.
            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("1f4d97da-7a89-4d3f-ab99-fe1b1044f270"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("3dffa9b3-1eb6-4f9a-8543-6182701e86e2"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("6c5808fd-8b4b-438f-9610-0b89bc4e22b0"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("70bf8ad7-674d-4e85-9a66-fccc99030e1c"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("711618f0-b9b3-467a-a99f-cc388c2ebba0"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("cae2a705-1fd6-4e7e-a0cf-7dd9cf5d86c8"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("d5e15497-f848-4b32-83d7-0a43dcf0eb13"));

            migrationBuilder.DeleteData(
                table: "Categories",
                keyColumn: "Id",
                keyValue: new Guid("dc880eb2-4eae-4cb4-92cc-64432a250c16"));

            // Both Coachings deletes sit here. Neither key comes back among the two Coachings rows
            // inserted later.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("df54f7ee-e3b2-4e29-9149-809a137f5531"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("efc70da7-c6fa-4fa5-ab64-9bfc3b9f8ec4"));

            // Three FAQs rows are deleted here. Three are inserted later with new keys, all tied
            // to the same user key as the other seeded rows.
            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("02bb2acf-8656-4023-b500-0ddefee823c1"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("80766dbd-44e6-4fee-a030-3b0e08d304c2"));

            migrationBuilder.DeleteData(
                table: "FAQs",
                keyColumn: "Id",
                keyValue: new Guid("a434580f-58f7-4539-83e8-bc056ce0a860"));

            // The two Tips deletes pair with the two Tips inserts further down, which carry
            // different keys.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("0c5a80f5-9bd0-4f7d-8412-faa03f4a1323"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("8084b343-2913-4796-ac36-c0e768df3746"));

            // One UserSettings row is removed. A single replacement with fourteen column values is
            // inserted later under a new key.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("88d87a99-560a-4578-a768-5974a7c416a0"));

            // Thirteen planDetails rows are deleted from here on. The Plans rows referenced by the
            // new detail rows are only updated in this method, never deleted. The thirteen
            // planDetails inserted at the end therefore attach through PlanId to plans that
            // already exist.
            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("08b302b5-4b1a-4b44-b175-85cca495bf18"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("0fcd7bf6-d40a-4449-96ca-9cd29c0d8d68"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("3cd788bb-81e6-4ed9-96f3-c22811688952"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("559df270-74c4-4e1d-86e8-b53eef0564f7"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("61447942-9ea5-485c-b190-f22986e55d45"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("6afba793-b99c-4a15-8efe-6f6fac307636"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("77bf9ee2-7098-4933-b4dd-79ed466181e3"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8493e684-7453-47d6-ad57-bdf8fe893aa6"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("8c8a7f5e-38f8-4cd0-a63f-2abcf4baba77"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("9d89916b-931b-4a43-a946-f3b15dc28a0b"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("b7927414-cf68-4308-b66d-b376ae9d3d94"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("cc202b2a-22a5-441d-b5e0-294ad8d7d5e9"));

            migrationBuilder.DeleteData(
                table: "planDetails",
                keyColumn: "Id",
                keyValue: new Guid("ed8dc797-1f7c-4ac3-80b3-e70b0a5e51a8"));

            // Inserts one AppImages row. Passing a one-dimensional object array makes EF treat the
            // values as a single row, and it matches them to columns by position. The columns
            // array holds twenty-seven names, Id plus twenty-six image columns, and the values
            // array holds twenty-seven entries in the same order. Adding or removing a column
            // means changing both arrays at the same index. GoalTracker_Images_Bucket stores only
            // the bucket root URL, while every other image column adds a file name to that same
            // root.
            migrationBuilder.InsertData(
                table: "AppImages",
                columns: new[] { "Id", "GoalTracker_Angry", "GoalTracker_Bad", "GoalTracker_Blessed", "GoalTracker_Fabulous", "GoalTracker_FacebookIcon", "GoalTracker_GoalCompletedImage", "GoalTracker_Happy", "GoalTracker_HudrationIcon", "GoalTracker_Images_Bucket", "GoalTracker_Instaicon", "GoalTracker_LinkedInIcon", "GoalTracker_Logo", "GoalTracker_Material", "GoalTracker_MaterialImg", "GoalTracker_Mental", "GoalTracker_MentalImg", "GoalTracker_Normal", "GoalTracker_Physical", "GoalTracker_PhysicalImg", "GoalTracker_Prayer", "GoalTracker_PrayerIcon", "GoalTracker_RepeatOne", "GoalTracker_Spiritual", "GoalTracker_SpiritualImg", "GoalTracker_TickIcon", "GoalTracker_TwitterIcon" },
                values: new object[] { new Guid("ee9aff86-c746-4050-a060-8a4cbf43bb5a"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/angry.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/bad.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/blessed.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/Fabulous.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/facebook-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/goal-completed-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/happy.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/hudration-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/insta-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/linkedin-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/logo.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/normal.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/repeateone.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spirtual-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/tick-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/twiter-icon.png" });

            // Inserts eleven AppServices rows, one per inner brace group of the two-dimensional
            // array. Each row has AppServiceType 0 and the UserId of the Users row updated further
            // down. CreatedAt and UpdatedAt share the same millisecond and differ only in
            // AddTicks. A tick is 100 nanoseconds, so the Users service's 5960 and 5963 ticks are
            // 300 ns apart. The rows are listed in key order, but sorting by CreatedAt puts
            // Dashboard first at 5916 ticks and Supports last at 5994.
            migrationBuilder.InsertData(
                table: "AppServices",
                columns: new[] { "Id", "AppServiceType", "CreatedAt", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0fce2bdb-4af7-4354-8d66-ef9b899fa44b"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5987), "App Settings", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5988), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("3672a9c0-c549-4f2f-a4b3-5af3ed658ea7"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5960), "Users", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5963), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("5ed8d23e-66fb-4b9a-a7b0-fc9c158549da"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5974), "Staffs", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5977), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("655cc35f-27f2-46e4-bfa8-d75c5d94b90b"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5981), "Faqs", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5982), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("82914adc-c299-4712-88b7-d9535f385e50"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5949), "Daily Tips", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5949), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("83e0c92a-192c-4721-93f6-bfc2d348231b"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5934), "Goals Category", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5935), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8ab2199d-8801-4f81-9a8a-6322d9e3e85e"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5994), "Supports", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5995), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8c1b0bd0-e8f4-4d3c-94df-ca757680481b"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5941), "Coachings", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5942), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a3386a92-7acb-4130-a66d-a3cb266f691b"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5916), "Dashboard", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5919), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("b603672a-eb6d-4f61-930a-2c9c7f59434b"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5969), "Billings", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5970), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("eb08fcc2-b77f-4eb9-b557-51af125ecc49"), 0, new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5927), "Goals", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5928), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Inserts the one AppUrls row, again as a single-row object array. Its ThemeColor
            // string equals the AppColor written to the UserSettings row inserted further down, so
            // changing one color without the other leaves the two tables holding different values.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("ae992592-8758-441d-a651-e81ab63081ef"), "https://staging-goaltracker-portal.example", "https://staging-goaltracker-portal.example/auth/login", "EZ Goal Tracker", "https://goaltracker-app.example/ezgoal", "#007B83", "rgb(178, 215, 217)" });

            // Inserts eight Categories, two per GoalTypeId. Each GoalTypeId equals the key of one
            // of the four GoalTypes rows updated further down. Every row has IsActive and
            // IsDefaultImage set to true and a null UserId, so unlike the other seeded rows these
            // belong to no user. Exercise and Health share one Image path, as do Rest and Think,
            // and Metals and Ceramics. Four of the five distinct paths are also among the paths
            // written to DefaultImages below.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0918b94f-ff40-4b9d-9ed6-5afde8d485b3"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6148), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png", true, true, "Rituals", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6149), null },
                    { new Guid("2dfd7287-0a1f-461f-b034-139aac3d9e29"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6141), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", true, true, "Prayers", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6142), null },
                    { new Guid("3698d706-0bcf-4f23-a4aa-83280e9aa2cf"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6188), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/workcareer.png", true, true, "Metals", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6190), null },
                    { new Guid("77175734-e418-43f4-92f1-a87602b6165f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6160), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/music.png", true, true, "Rest", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6161), null },
                    { new Guid("7f5eba0a-91f1-4f08-ad5e-02ea75375152"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6176), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/healthwellness.png", true, true, "Health", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6177), null },
                    { new Guid("ba4d3cc3-bd4d-444c-99a2-89ffcb0398b9"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6171), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/healthwellness.png", true, true, "Exercise", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6172), null },
                    { new Guid("c3171e99-4e16-4e75-8955-790cf32f74ee"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6165), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/music.png", true, true, "Think", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6166), null },
                    { new Guid("d9d36653-1f77-46d5-b206-f40143792f0e"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6182), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/workcareer.png", true, true, "Ceramics", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6184), null }
                });

            // Inserts two Coachings rows. The columns array is alphabetical, so EndDate is the
            // fourth value and StartDate the eighth. In each row both get the same tick value, for
            // example 6250 ticks for the journaling row, so start and end coincide. That row's
            // CreatedAt, at 6254 ticks, falls 400 ns later. UserId ties both rows to the seeded
            // Users key.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("95461944-8151-422f-a590-5c1d9f9daabf"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6254), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6250), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6250), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6256), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("ebc81788-bba8-48fc-83b4-bb675d0f5dbd"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6247), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6241), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6241), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6248), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Updates five DefaultImages rows in place rather than reinserting them. Their keys
            // survive, and only Path, CreatedAt and UpdatedAt are overwritten. The column list and
            // the value list must stay the same length, three entries each here. These stamps,
            // 6079 to 6095 ticks, fall between those of AppServices and Categories.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6095), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/moneyfinance.png", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6095) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6086), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/music.png", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6086) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6092), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/workcareer.png", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6093) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6079), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/loverelationship.png", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6081) });

            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "Path", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6089), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/healthwellness.png", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6090) });

            // Inserts three FAQs rows, all with IsActive true and the seeded user's key. Each row
            // has its own Question text, and all three share one Answer string. They are listed by
            // key, but CreatedAt order (6354, 6360 and 6365 ticks) puts the time-management
            // question first.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("308b289d-c6b2-43fe-aa98-f39cc177d7ed"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6365), true, "How do I pause/resume my task?", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6366), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("6324e547-81c4-4799-8e54-89d8180cd4bd"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6360), true, "How to add goal?", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6361), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("802fbc08-0c14-4c4b-8a4e-350384fa35d3"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6354), true, "How can I use time management app?", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6355), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only CreatedAt and UpdatedAt change on the four GoalTypes rows. Their keys stay
            // fixed because the Categories inserted above use them as GoalTypeId, two categories
            // per key. Each row's two stamps differ by one tick, 100 ns, for example 5434 and
            // 5435.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5434), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5435) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5440), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5441) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5428), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5429) });

            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5422), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5423) });

            // Refreshes the timestamps of two Plans rows without changing their keys. The
            // planDetails inserted at the end use these keys as PlanId: the first plan updated
            // here receives eight detail rows and the second receives five. The second plan's
            // stamps are 5521 and 5523 ticks, 200 ns apart.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5512), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5513) });

            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5521), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5523) });

            // Inserts two Tips rows. PublishTime is new TimeSpan(0, 0, 0, 0, 0), whose five
            // arguments are days, hours, minutes, seconds and milliseconds, so it is a zero
            // duration. PublishDate comes slightly before CreatedAt: 6293 against 6305 ticks in
            // the first row, a gap of 12 ticks or 1.2 microseconds.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("9856ab33-bd4a-4452-8875-1a0283107d0f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6305), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6293), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6306), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("a2320455-91c2-4948-b532-7ab8cd555e50"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6313), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6308), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6313), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // The UserRoles row keeps its key and gets new stamps at 10 seconds and 698 ms. That
            // is about 0.498 seconds before the 11 seconds and 196 ms stamps on the other seed
            // rows in this method. The Users update below uses the same earlier instant.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9267), new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9268) });

            // Inserts one UserSettings row whose fourteen values map to the alphabetical column
            // list by position. As a result, AboutApp receives the short text, SubTitle receives
            // the long description and license text, and Title receives the heading.
            // DailyTipsStatus, OnlineSupport and PersonalCoachingStatus are false, and ThemeStatus
            // is true. Inserting a column name without inserting its value at the same index
            // shifts every later value into the wrong column.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("e0c93084-46af-4d36-8468-097cc4e88393"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6420), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Vale\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(6421), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Keeps the Users row whose key is the UserId on every AppServices, Coachings, FAQs,
            // Tips and UserSettings row inserted here. The update overwrites its Password column
            // with a fixed stored string, along with both stamps. Because the value is a literal,
            // every database that applies this migration ends with the same Password for that
            // user, replacing whatever was stored before.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9711), "$2a$12$48nG.WKv68xy76UwTBl7DOma4G5nRq5BzvIYx49QBleftFl5779gC", new DateTime(2024, 7, 3, 9, 56, 10, 698, DateTimeKind.Utc).AddTicks(9711) });

            // Inserts thirteen planDetails rows, each with a PlanId that is one of the two Plans
            // keys updated earlier. Listing the rows by key interleaves the two plans, but their
            // CreatedAt ticks do not. The eight rows of the first plan run from 5711 to 5784 ticks
            // and the five of the second from 5794 to 5833. Sorting by CreatedAt therefore groups
            // each plan's details together, starting with the row created at 5711.
            migrationBuilder.InsertData(
                table: "planDetails",
                columns: new[] { "Id", "CreatedAt", "Description", "PlanId", "UpdatedAt" },
                values: new object[,]
                {
                    { new Guid("064959d9-601e-4195-aa58-30f02719232a"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5812), "Create 10 categories", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5813) },
                    { new Guid("1bf553cf-f611-420e-9001-1ee3fafbb79d"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5833), "Support", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5834) },
                    { new Guid("1fcabf45-2ab4-4a5a-947d-4ac366fa1af0"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5757), "Premium accent colors", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5758) },
                    { new Guid("232c27ca-568a-4e1d-b28c-0cc3fb989646"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5719), "Create goals and tasks with sub-items", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5720) },
                    { new Guid("60de829d-caf5-4fc9-99ef-c4d8227ea2f4"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5750), "Created unlimited custom categories", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5750) },
                    { new Guid("7340a496-44a9-494d-90a2-d7d008d8d0fc"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5775), "Cloud Backups", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5776) },
                    { new Guid("78d49b3f-7f4a-41da-972d-b8e90cbf6db6"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5784), "Support", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5787) },
                    { new Guid("9b26195f-1394-40b8-9b8d-a90e31fadeaf"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5764), "Schedule unlimited tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5765) },
                    { new Guid("a526c440-5ee1-4e1f-bca6-cae2ad3b7396"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5798), "Create 3 goals and 3 tasks with sub-items", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5801) },
                    { new Guid("a621f90b-8945-4822-9dc6-df4c2dd8dc8a"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5829), "5 colors", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5829) },
                    { new Guid("af8c5031-c7ca-4df0-9006-544694e3d571"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5769), "Export as PDF/Excel", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5770) },
                    { new Guid("bf0e2e93-bdd5-4158-b010-642ebd4ab8a4"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5711), "Track unlimited goals and tasks", new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5713) },
                    { new Guid("d6294285-ce5b-4eb9-abb2-213e598748e8"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5794), "Track 5 goals and tasks", new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"), new DateTime(2024, 7, 3, 9, 56, 11, 196, DateTimeKind.Utc).AddTicks(5794) }
                });
        }
    }
}
