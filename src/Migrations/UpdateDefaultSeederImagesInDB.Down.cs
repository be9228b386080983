/*
 * Reverts this migration's seed data by deleting rows picked out by fixed Guid keys, then
 * restoring an earlier set of seed rows and timestamps. The single Down override queues operations
 * on the MigrationBuilder, and EF Core turns them into SQL and runs them in the order of the
 * calls. It starts with 42 DeleteData calls over nine tables. It then runs InsertData for those
 * same nine tables with different Guid keys, mixed with UpdateData calls that rewrite CreatedAt
 * and UpdatedAt on DefaultImages, GoalTypes, Plans, UserRoles and Users. Restored Categories point
 * at the four GoalTypes rows updated here, restored planDetails point at the two Plans rows, and
 * AppServices, Coachings, FAQs, Tips and UserSettings rows carry the Id of the one Users row
 * updated near the end.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace EzGoalTracker.Migrations
{
    /// <inheritdoc />
    public partial class UpdateDefaultSeederImagesInDB : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // All deletes are queued before any insert, so the rows being removed and the rows
            // being restored never exist side by side. Each DeleteData call becomes a DELETE
            // filtered on Id equal to the given Guid. Only that one seeded row is targeted, and
            // any other row in the same table is left alone. The Guid literals have to match the
            // stored keys exactly.
            migrationBuilder.DeleteData(
                table: "AppImages",
                keyColumn: "Id",
                keyValue: new Guid("a0ae2b46-8b92-4ad5-84a3-dbaa19bb545a"));

            // Eleven AppServices keys are deleted in this run of calls, and eleven rows with
            // different keys are inserted further down. The table's seeded service list is
            // therefore swapped one for one, not merged with it. Dropping or adding a call on
            // either side would leave the two counts unequal.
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

            // AppUrls gets one seeded row deleted here and one inserted below under another key.
            // This swaps the single seeded configuration row and does not leave two next to each
            // other.
            migrationBuilder.DeleteData(
                table: "AppUrls",
                keyColumn: "Id",
                keyValue: new Guid("33ee8108-1f14-424a-92af-4b2db7c6b3f2"));

            // Eight Categories keys are deleted, matching the eight category rows inserted below.
            // The restored rows point at GoalTypes rows that are only updated in this method and
            // never deleted, so removing categories here does not touch the goal types they
            // reference.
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

            // Two Coachings rows are removed. The two coaching rows restored below use different
            // keys, so the order delete-then-insert cannot collide on Id.
            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("df54f7ee-e3b2-4e29-9149-809a137f5531"));

            migrationBuilder.DeleteData(
                table: "Coachings",
                keyColumn: "Id",
                keyValue: new Guid("efc70da7-c6fa-4fa5-ab64-9bfc3b9f8ec4"));

            // Three FAQs rows are removed here, and three rows with different keys are restored
            // further down with the same column layout.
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

            // Two Tips rows are removed. The replacements inserted below are also two rows, each
            // with an empty Image and a zero PublishTime.
            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("0c5a80f5-9bd0-4f7d-8412-faa03f4a1323"));

            migrationBuilder.DeleteData(
                table: "Tips",
                keyColumn: "Id",
                keyValue: new Guid("8084b343-2913-4796-ac36-c0e768df3746"));

            // UserSettings holds one seeded row on each side of this swap. The old key is deleted
            // here and a single row under another key is inserted below.
            migrationBuilder.DeleteData(
                table: "UserSettings",
                keyColumn: "Id",
                keyValue: new Guid("88d87a99-560a-4578-a768-5974a7c416a0"));

            // Thirteen planDetails rows are deleted, one call per key. The Plans rows they belong
            // to are only updated in this method, so the restored planDetails below can point at
            // the same two PlanId values without recreating the plans.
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

            // Restores the single image-settings row. The columns array has 27 names, Id plus 26
            // image columns, and the values array must list 27 values in exactly that order
            // because InsertData pairs them by position. One column, GoalTracker_Images_Bucket,
            // holds only the storage location, and each of the other 25 holds a full path to one
            // file inside that same location. Column names such as GoalTracker_HudrationIcon are
            // the schema's own spelling and must match it as written.
            migrationBuilder.InsertData(
                table: "AppImages",
                columns: new[] { "Id", "GoalTracker_Angry", "GoalTracker_Bad", "GoalTracker_Blessed", "GoalTracker_Fabulous", "GoalTracker_FacebookIcon", "GoalTracker_GoalCompletedImage", "GoalTracker_Happy", "GoalTracker_HudrationIcon", "GoalTracker_Images_Bucket", "GoalTracker_Instaicon", "GoalTracker_LinkedInIcon", "GoalTracker_Logo", "GoalTracker_Material", "GoalTracker_MaterialImg", "GoalTracker_Mental", "GoalTracker_MentalImg", "GoalTracker_Normal", "GoalTracker_Physical", "GoalTracker_PhysicalImg", "GoalTracker_Prayer", "GoalTracker_PrayerIcon", "GoalTracker_RepeatOne", "GoalTracker_Spiritual", "GoalTracker_SpiritualImg", "GoalTracker_TickIcon", "GoalTracker_TwitterIcon" },
                values: new object[] { new Guid("8e9c3f9f-de4e-429f-babe-fd5b569b3c88"), "https://storage.googleapis.com/ez-goal-tracker-public-bucket/angry.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/bad.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/blessed.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/Fabulous.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/facebook-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/goal-completed-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/happy.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/hudration-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/insta-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/linkedin-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/logo.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/material-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/mental-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/normal.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/physical-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/prayer-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/repeateone.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spiritual.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/spirtual-img.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/tick-icon.png", "https://storage.googleapis.com/ez-goal-tracker-public-bucket/twiter-icon.png" });

            // Restores eleven service rows, each with six positional values: Id, AppServiceType,
            // CreatedAt, Name, UpdatedAt, UserId. AppServiceType is 0 on every row. Times are
            // built as a DateTime to the millisecond plus AddTicks, where one tick is 100 ns. For
            // example, AddTicks(616) adds 61.6 µs, and the matching UpdatedAt with AddTicks(617)
            // lands one tick, 100 ns, later. Rows are listed in Guid order, not time order.
            // Dashboard carries the smallest tick count, 537, and Supports the largest, 655.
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

            // Restores the single URL and theme row with seven positional values. ThemeColor is a
            // hex color string and ThemeColorBlend an rgb(...) string, both stored as plain text.
            // The same hex value is also written as AppColor in the UserSettings row further down,
            // so changing the theme color means editing both literals.
            migrationBuilder.InsertData(
                table: "AppUrls",
                columns: new[] { "Id", "AdminBaseURL", "AdminURL", "AppName", "AppURL", "ThemeColor", "ThemeColorBlend" },
                values: new object[] { new Guid("29b0b8a4-0f0b-4454-a991-a39d115ad61e"), "https://staging-portal.example", "https://staging-portal.example/auth/login", "EZ Goal Tracker", "https://app-link.example/goal", "#007B83", "rgb(178, 215, 217)" });

            // Restores eight categories with ten positional values each. Every row has IsActive
            // and IsDefaultImage set to true and UserId set to null, so none of these categories
            // belongs to a user. They pair up two per GoalTypeId, and each GoalTypeId is the key
            // of a GoalTypes row updated below. For example, the rows with GoalTypeId 45f76dd7-…
            // are Ceramics (tick 950) and Metals (tick 957). Rows sharing a goal type also share
            // one Image value.
            migrationBuilder.InsertData(
                table: "Categories",
                columns: new[] { "Id", "CreatedAt", "Description", "GoalTypeId", "Image", "IsActive", "IsDefaultImage", "Name", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("0d32e6c2-4b8c-401e-b248-c93da75ac0ba"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(957), "Metals Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Metals", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(958), null },
                    { new Guid("31116e4b-f55e-41ec-820b-67b976f4eee6"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(912), "Rest Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Rest", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(913), null },
                    { new Guid("37fcc850-971b-4e3d-9b25-5f7e1e2627da"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(921), "Rituals Mental Category", new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/music.png", true, true, "Think", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(921), null },
                    { new Guid("5b942353-dc04-49ba-9768-c30d2d1c70f9"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(937), "Health Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Health", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(937), null },
                    { new Guid("9423504a-eb94-48f2-b43f-ccd98c47bfed"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(926), "Exercise Physical Category", new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/healthwellness.png", true, true, "Exercise", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(929), null },
                    { new Guid("c22b4242-4e74-4873-bf40-19c16a5a4421"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(901), "Rituals Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, true, "Rituals", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(902), null },
                    { new Guid("e12bc4e7-59c4-4468-9fa4-07908ccc7731"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(888), "Prayers Spiritual Category", new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/prayer.png", true, true, "Prayers", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(890), null },
                    { new Guid("f405c8c0-35ba-42b8-a122-2c7c5c90e994"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(950), "Ceramics Material Category", new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/workcareer.png", true, true, "Ceramics", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(951), null }
                });

            // Restores two coaching rows. The column order is Id, CreatedAt, Description, EndDate,
            // Image, IsActive, Name, StartDate, UpdatedAt, UserId, so EndDate comes before
            // StartDate in each value row. Tracing the first row: StartDate is tick 1233 and
            // EndDate tick 1234, only 100 ns apart. Both fall before CreatedAt at tick 1249, about
            // 1.6 µs earlier, so each coaching period spans a single tick.
            migrationBuilder.InsertData(
                table: "Coachings",
                columns: new[] { "Id", "CreatedAt", "Description", "EndDate", "Image", "IsActive", "Name", "StartDate", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("6bca7460-6bdf-4f1f-a0f5-a31dd9e59615"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1249), "Reflecting on the things you're grateful for can help shift your focus towards the positive aspects of your life.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1234), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Morning mindset mastery", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1233), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1251), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8a0d917e-bf0d-4155-bb13-fbbf011fe53c"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1258), "Recording your thoughts and feelings about events, interactions, and situations you encountered during the day.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1254), "https://eu2.contabostorage.com/YOUR_STORAGE_TENANT_ID:ez-goal-tracker-images/category-images/loverelationship.png", true, "Reflective journaling", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1253), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1259), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // UpdateData changes only the two listed columns on the DefaultImages row with this
            // Id. Other columns, and any other rows, keep their current values. Nothing is
            // inserted, so the call only has an effect if a row with this key is already present.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("1d05ae34-da34-4660-a18c-0bd2df506015"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(816), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(817) });

            // Same two-column rewrite for another DefaultImages row. Its CreatedAt at tick 796 and
            // UpdatedAt at tick 797 are one tick, 100 ns, apart.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("b9850955-7693-4300-a6f4-9f40b3de51ab"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(796), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(797) });

            // Rewrites only the timestamps of a third DefaultImages row, setting them to ticks 809
            // and 810 on the same base second and millisecond.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("becc8332-c14f-4477-9cb5-ec4a4ac96d2e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(809), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(810) });

            // This DefaultImages row gets the earliest ticks of the five, 778 and 779. The order
            // of these updates has no effect on the result, because each one targets a different
            // key.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("dc51468e-4c96-465e-a331-d8c812b657f8"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(778), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(779) });

            // Last DefaultImages timestamp rewrite. Here UpdatedAt is two ticks, 200 ns, after
            // CreatedAt (804 to 806), not one.
            migrationBuilder.UpdateData(
                table: "DefaultImages",
                keyColumn: "Id",
                keyValue: new Guid("ec69bc57-76e1-4969-98a9-894e34fd688e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(804), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(806) });

            // Restores three FAQ rows with seven positional values: Id, Answer, CreatedAt,
            // IsActive, Question, UpdatedAt, UserId. All three are active, share the same Answer
            // text, and carry the UserId of the Users row updated below. The last row has
            // CreatedAt and UpdatedAt both at tick 1427.
            migrationBuilder.InsertData(
                table: "FAQs",
                columns: new[] { "Id", "Answer", "CreatedAt", "IsActive", "Question", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("08362949-9370-4bc6-a214-fab077733f41"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1410), true, "How can I use time management app?", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1412), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("efb81789-a9e6-492b-95b3-3deb85c4f4b3"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1421), true, "How to add goal?", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1422), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("f3183e14-7bc0-48ea-83f4-3174b032e4d3"), "Lorem Ipsum is simply dummy text of the printing.", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1427), true, "How do I pause/resume my task?", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1427), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // Only timestamps are rewritten on this goal type; its Id stays the same. That matters
            // because the Exercise and Health categories inserted above use this Id as their
            // GoalTypeId. Because the key never changes, those inserts can run before this update.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("1d2bc4f4-e573-4507-aaf3-71b8b18bac69"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(109), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(112) });

            // Timestamp rewrite for the goal type that the Ceramics and Metals categories restored
            // above point to.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("45f76dd7-bf14-4dec-8b6f-0e8208b8375e"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(115), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(116) });

            // Timestamp rewrite for the goal type referenced by the Rest and Think categories
            // restored above. Its CreatedAt is tick 104, 10.4 µs past the base millisecond.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("498b4e97-6f6f-4db6-87bd-383465170bf1"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(104), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(106) });

            // Timestamp rewrite for the goal type referenced by the Prayers and Rituals
            // categories. AddTicks(91) adds 9.1 µs, the smallest offset among the four goal types.
            migrationBuilder.UpdateData(
                table: "GoalTypes",
                keyColumn: "Id",
                keyValue: new Guid("aded8bc8-ffeb-4971-bf69-5d283590f2f5"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(91), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(92) });

            // Only the timestamps of this plan change. Its Id is the PlanId of eight of the
            // planDetails rows inserted at the end of the method.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("1ce5f5a2-fe26-4119-9f9f-a67b9d74234f"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(209), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(212) });

            // Timestamp rewrite for the second plan, the PlanId of the other five restored
            // planDetails rows. Together with the eight above, that accounts for all thirteen.
            migrationBuilder.UpdateData(
                table: "Plans",
                keyColumn: "Id",
                keyValue: new Guid("467c22e1-77fb-4214-9bd8-33779c40c262"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(217), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(220) });

            // Restores two tips with ten positional values. Image is an empty string, not null.
            // PublishTime is new TimeSpan(0, 0, 0, 0, 0), which is days, hours, minutes, seconds
            // and milliseconds all zero. PublishDate comes slightly before CreatedAt: in the first
            // row, tick 1331 against 1340, which is 0.9 µs earlier.
            migrationBuilder.InsertData(
                table: "Tips",
                columns: new[] { "Id", "CreatedAt", "Description", "Image", "IsActive", "Name", "PublishDate", "PublishTime", "UpdatedAt", "UserId" },
                values: new object[,]
                {
                    { new Guid("5a6e4bc7-f0fd-4f35-9723-bf5579b84a1d"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1340), "Start your day by identifying the most important tasks you need to accomplish. Prioritize tasks based on urgency and importance to ensure you're focusing on what matters most.", "", true, "Prioritize tasks", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1331), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1342), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") },
                    { new Guid("8d83d6a1-1683-427d-8cd2-f87f5737a60a"), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1349), "Whether it's a to-do list app, a digital calendar, or a physical planner, use a task management system that suits your preferences. Stick to a single system for consistency.", "", true, "Use a system", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1344), new TimeSpan(0, 0, 0, 0, 0), new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1350), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") }
                });

            // The UserRoles timestamps use second 44 and millisecond 691, while nearly every other
            // row here uses second 45 and millisecond 340. That puts them about 0.649 s earlier;
            // only the Users row below uses the same earlier base. Only CreatedAt and UpdatedAt
            // are written.
            migrationBuilder.UpdateData(
                table: "UserRoles",
                keyColumn: "Id",
                keyValue: new Guid("6002c3c9-a2aa-4a14-acaf-e0aebbdf1c36"),
                columns: new[] { "CreatedAt", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5458), new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5459) });

            // Restores one settings row with fourteen values matched to the columns by position.
            // ApplciationName is the schema's own spelling. Tracing the positions: AboutApp gets
            // the short word, LicenseDetails an empty string, SubTitle the long text with its \r\n
            // line breaks stored as they are, and Title the heading. Of the four flags,
            // DailyTipsStatus, OnlineSupport and PersonalCoachingStatus are false and ThemeStatus
            // is true.
            migrationBuilder.InsertData(
                table: "UserSettings",
                columns: new[] { "Id", "AboutApp", "AppColor", "ApplciationName", "CreatedAt", "DailyTipsStatus", "LicenseDetails", "OnlineSupport", "PersonalCoachingStatus", "SubTitle", "ThemeStatus", "Title", "UpdatedAt", "UserId" },
                values: new object[] { new Guid("2f537782-a0d3-43b9-8de5-670c549c3a69"), "License", "#007B83", "Ez Goal Tracker", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1495), false, "", false, false, "Ez Goal Tracker app is a digital tool designed to help individuals and teams organize, prioritize, and track their goals and tasks efficiently. This app typically offer features such as goal creation,  task creation, and categorization options. Users can easily manage their workload, stay on top of deadlines, and enhance productivity by using Ez Goal Tracker app.\r\n\r\n Copyright 2023, Jordan Blake\r\n\r\nLicensed under the Apache License, version 2.0 (the “License”); you may not use this file expect in compliance with the License. You may obtain a copy of the License at https://www.apache.org/licenses/LICENSE-2.0\r\n\r\nUnless required by applicable lay or agreed to in writing, software distributed under the License is distributed on an “AS Is” BASIS, WITHOUT WARRANTIES OR CONDITIONS OF ANY KIND, either express or implied. See the License for the specific language governing permissions and limitations under the License.", true, "About the app", new DateTime(2024, 7, 2, 16, 45, 45, 340, DateTimeKind.Utc).AddTicks(1497), new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7") });

            // Writes CreatedAt, Password and UpdatedAt on the user whose Id appears as UserId in
            // the AppServices, Coachings, FAQs, Tips and UserSettings rows restored here.
            // MigrationBuilder stores the Password literal exactly as given and does no hashing.
            // Whatever form the application compares passwords against must therefore already be
            // in this literal.
            migrationBuilder.UpdateData(
                table: "Users",
                keyColumn: "Id",
                keyValue: new Guid("8a96f558-a7d5-4d8e-8124-7f88b2cbeae7"),
                columns: new[] { "CreatedAt", "Password", "UpdatedAt" },
                values: new object[] { new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5881), "BCRYPT_PASSWORD_HASH_PLACEHOLDER", new DateTime(2024, 7, 2, 16, 45, 44, 691, DateTimeKind.Utc).AddTicks(5882) });

            // Restores thirteen plan feature lines with five positional values: Id, CreatedAt,
            // Description, PlanId, UpdatedAt. Eight rows point at plan 1ce5f5a2-… and five at
            // 467c22e1-…, both of which are updated above and never deleted. Ticks run from 344 to
            // 447, and the rows are listed in Guid order, not in the order of their ticks.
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
